using System.IO;
using System.Linq;
using PLC_Sharp;
using Xunit;

/// <summary>
/// Tests Form1's file paths end to end. Each test builds a ladder by calling the form's handlers by
/// name, writes or reads a file in the temp folder, and compares the Descreve text or the file's
/// lines with a fixed expectation. Conhecido gives the export test a ladder with known names and
/// addresses.
/// </summary>
public class ArquivosTests
{
    /// <summary>
    /// Rung 0: Xbotao (E1), Xfim (NF, E5) in parallel with a TON, coil Ymotor (S1); rung 1 empty.
    /// </summary>
    static Form1 Conhecido()
    {
        Form1 f = Janela.Abre();
        f.Clica("toolStripButton5_Click");
        f.Clica("btnContatoNA_ButtonClick");
        f.Seleciona(0, 1); f.Clica("btnContatoNF_ButtonClick");
        f.Clica("emParaleloToolStripMenuItem6_Click");
        f.Clica("btnBobina_ButtonClick");
        f.Seleciona(0, 0); f.Clica("toolStripButton1_Click_1");
        // With (0, 1) selected for the NF contact and the parallel item clicked, the NF contact
        // lands at Paralelo[0] of Serie[1] and the coil at Serie[2], as the casts below require.
        var serie = f.Ladder().circuito[0].Serie;
        Contato botao = (Contato)serie[0], fim = (Contato)serie[1].Paralelo[0];
        Bobina motor = (Bobina)serie[2];
        botao.Nome = "Xbotao"; botao.Endereço = "E1";
        fim.Nome = "Xfim"; fim.Endereço = "E5";
        motor.Nome = "Ymotor"; motor.Endereço = "S1";
        f.Chama("ReconstroiInterface");
        return f;
    }

    static string Temporario() { return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()); }

    [Fact]
    public void SalvarEAbrirDevolvemAsMesmasLinhas()
    {
        string arquivo = Temporario();
        using (Form1 f = Janela.Abre())
        {
            f.Clica("mnuGerarCircuito_Click");
            f.Seleciona(0, 7);
            f.Clica("emParaleloToolStripMenuItem4_Click");   // a coil in parallel
            f.Seleciona(0, 0);
            f.Clica("toolStripButton5_Click");              // an empty rung
            f.Clica("toolStripButton5_Click");              // and a TON, CTD, OSF, set coil and RES
            f.Clica("btnTON_ButtonClick");
            f.Seleciona(0, 1); f.Clica("btnCTD_ButtonClick");
            f.Seleciona(0, 2); f.Clica("btnOSF_ButtonClick");
            f.Clica("btnBobinaS_ButtonClick");
            f.Clica("emParaleloToolStripMenuItem11_Click");
            ((Temporizador)f.Ladder().circuito[0].Serie[0]).Tempo = 2.5;
            ((Contador)f.Ladder().circuito[0].Serie[1]).Contagem = 7;
            string antes = f.Descreve();
            Assert.Contains("S(", antes);
            // Rungs are joined by \n, so the \n\n after rung 0 marks the empty rung. Elements of a
            // parallel branch appear as P[a | b], and 2.5 is the Tempo set just above.
            Assert.StartsWith("ELEM_TON Tnovo 2.5 1000, MAX_ELEMEN Cnovo 7, ELEM_OSF OSF, P[ELEM_BOB_SET Ynovo N/A | ELEM_RES Tnovo]\n\n", antes);
            f.Chama("SalvarComo", f.Campo<Programa>("p"), arquivo);
            f.Clica("novoToolStripMenuItem_Click");
            f.Chama("Abrir", arquivo);
            // Saving, clearing with Novo and opening again must rebuild the same description,
            // Tempo 2.5 and count 7 included.
            Assert.Equal(antes, f.Descreve());
            // The file opened is closed again, so it can be saved over.
            f.Chama("SalvarComo", f.Campo<Programa>("p"), arquivo);
        }
    }

    [Fact]
    public void ExportarEscreveOTextoLDmicro()
    {
        string arquivo = Temporario();
        using (Form1 f = Conhecido())
            f.Chama("ConverteTexto", f.Campo<Programa>("p"), arquivo);
        // The IO list pairs each name with a pin, here E1 as 15, E5 as 1 and S1 as 13. The NF
        // contact carries 1, the parallel branch is wrapped in PARALLEL…END, and the empty rung
        // becomes PLACEHOLDER.
        Assert.Equal(new[] {
            "LDmicro0.1", "MICRO=Microchip PIC16F628 18-PDIP or 18-SOIC", "CYCLE=10000", "CRYSTAL=4000000", "BAUD=2400",
            "IO LIST", "\tXbotao at 15", "\tXfim at 1", "\tYmotor at 13", "END",
            "PROGRAM",
            "RUNG", "\tCONTACTS Xbotao 0", "\tPARALLEL", "\tCONTACTS Xfim 1", "\tTON Tnovo 1000", "\tEND", "\tCOIL Ymotor 0 0 0", "END",
            "RUNG", "\tPLACEHOLDER", "END" }, File.ReadAllLines(arquivo));
    }

    [Fact]
    public void ImportarLeNomesETiposDosContatosEBobinas()
    {
        string arquivo = Temporario();
        // Only RUNG blocks are written, with no LDmicro header. The last field of CONTACTS picks
        // NA (0) or NF (1). Of the three COIL fields, "0 1 0" gives a set coil, "0 0 1" a reset
        // coil and "0 0 0" a plain coil, as the assertion below expects.
        File.WriteAllLines(arquivo, new[] {
            "RUNG", "\tCONTACTS Xa 0", "\tCONTACTS Xb 1", "\tCOIL Yliga 0 1 0", "END",
            "RUNG", "\tCOIL Ydesliga 0 0 1", "\tCOIL Ylampada 0 0 0", "END" });
        using (Form1 f = Janela.Abre())
        {
            string mensagens = null;
            System.Func<string> visto = Janela.AoAbrirDialogo(d => d.Close(), true);
            f.Chama("LerArquivoTexto", arquivo);
            mensagens = visto();
            // Split on the marker gives one more part than it has matches, so the two END lines
            // give three parts, and 3 − 1 = 2.
            Assert.Equal("ELEM_CONT_NA Xa N/A, ELEM_CONT_NF Xb N/A, ELEM_BOB_SET Yliga N/A\n" +
                "ELEM_BOB_RESET Ydesliga N/A, ELEM_BOB_NA Ylampada N/A", f.Descreve());
            // The END lines are not read yet, as the code says.
            Assert.Equal(2, mensagens.Split(new[] { "Ainda deve ser terminado" }, System.StringSplitOptions.None).Length - 1);
        }
    }
}
