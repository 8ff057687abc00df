using System;
using System.Windows.Forms;
using PLC_Sharp;
using Xunit;

/// <summary>
/// Drives each properties dialog through Form1's edit item. Propriedades selects a cell and opens
/// the dialog, the action fills boxes and presses buttons found by name, and the assertions then
/// read the elements in the ladder. UmDeCada builds one element of each dialog's kind, so every
/// dialog class is reached.
/// </summary>
public class DialogosTests
{
    /// <summary>
    /// Rung 0: contact, TON, CTU and a coil; rung 1: a set coil; rung 2: RES; rung 3: OSR.
    /// </summary>
    static Form1 UmDeCada()
    {
        Form1 f = Janela.Abre();
        f.Clica("toolStripButton5_Click");
        f.Clica("btnContatoNA_ButtonClick");
        f.Seleciona(0, 1); f.Clica("btnTON_ButtonClick");
        f.Seleciona(0, 2); f.Clica("btnCTU_ButtonClick");
        f.Clica("btnBobina_ButtonClick");
        // Each pass adds a rung below the one above it and places one element at its column 0: a
        // set coil on rung 1, RES on rung 2 and OSR on rung 3.
        for (int linha = 1; linha <= 3; linha++)
        {
            f.Seleciona(linha - 1, 0);
            f.Clica("toolStripButton1_Click_1");
            f.Seleciona(linha, 0);
            f.Clica(new[] { "btnBobinaS_ButtonClick", "btnRES_ButtonClick", "btnOSR_ButtonClick" }[linha - 1]);
        }
        return f;
    }

    static string Propriedades(Form1 f, int linha, int coluna, Action<Form> acao)
    {
        f.Seleciona(linha, coluna);
        return f.ComDialogo("editarNomeToolStripMenuItem_Click", acao);
    }

    /// <summary>
    /// Finds the radio button anywhere in the dialog, nested group boxes included, and takes the
    /// first match.
    /// </summary>
    static void Marca(Form d, string radio) { ((RadioButton)d.Controls.Find(radio, true)[0]).Checked = true; }

    [Fact]
    public void CadaDialogoGravaNoSeuElemento()
    {
        using (Form1 f = UmDeCada())
        {
            var serie = f.Ladder().circuito[0].Serie;
            // The typed rest gets the element's prefix, so "botao" becomes "Xbotao"; likewise
            // "empo", "pecas" and "motor" below become "Tempo", "Cpecas" and "Ymotor".
            Propriedades(f, 0, 0, d => { d.Escreve("txtNome", "botao"); Marca(d, "rbE3"); d.Botao("btnGravar"); });
            Assert.Equal("Xbotao", ((Contato)serie[0]).Nome);
            Assert.Equal("E3", ((Contato)serie[0]).Endereço);

            Propriedades(f, 0, 1, d => { d.Escreve("txtNome", "empo"); d.Escreve("txtTempo", "250"); ((ComboBox)d.Controls.Find("cmbBaseDeTempo", true)[0]).SelectedIndex = 1; d.Botao("btnGravar"); });
            Temporizador t = (Temporizador)serie[1];
            Assert.Equal("Tempo", t.Nome);
            // 250 in seconds gives BaseDeTempo 1000000, and ConverteTempo must return 250000000,
            // that is 250 × 1000000.
            Assert.Equal(250000000, t.ConverteTempo());

            Propriedades(f, 0, 2, d => { d.Escreve("txtNome", "pecas"); d.Escreve("txtContagem", "12"); d.Botao("btnGravar"); });
            Assert.Equal("Cpecas", ((Contador)serie[2]).Nome);
            Assert.Equal(12, ((Contador)serie[2]).Contagem);

            // Coils are opened at column 7 of the grid, although this one is Serie[3].
            Propriedades(f, 0, 7, d => { d.Escreve("txtNome", "motor"); Marca(d, "rbS2"); d.Botao("btnGravar"); });
            Assert.Equal("Ymotor", ((Bobina)serie[3]).Nome);
            Assert.Equal("S2", ((Bobina)serie[3]).Endereço);

            // A set coil may drive S2 too, so S2 stays selectable there; its name, not retyped,
            // stays.
            bool s2Livre = false;
            Propriedades(f, 1, 7, d => { s2Livre = d.Controls.Find("rbS2", true)[0].Enabled; Marca(d, "rbS2"); d.Botao("btnGravar"); });
            Assert.True(s2Livre);
            Assert.Equal("Ynovo", ((Bobina)f.Ladder().circuito[1].Serie[0]).Nome);
            Assert.Equal("S2", ((Bobina)f.Ladder().circuito[1].Serie[0]).Endereço);

            // The RES dialog stores the name as typed, with no prefix, so the full "Cpecas" is
            // entered.
            Propriedades(f, 2, 7, d => { d.Escreve("txtNome", "Cpecas"); d.Botao("btnGravar"); });
            Assert.Equal("Cpecas", ((BobinaReset)f.Ladder().circuito[2].Serie[0]).Nome);
        }
    }

    [Fact]
    public void CancelarNaoMudaNadaEInformacoesDescreveOElemento()
    {
        using (Form1 f = UmDeCada())
        {
            string info = null;
            Propriedades(f, 0, 2, d =>
            {
                d.Escreve("txtNome", "pecas");
                Func<string> visto = Janela.AoAbrirDialogo(i => i.Close());
                // Informações reads the element, not the unsaved box, so its text holds "Cnovo",
                // as checked below.
                d.Botao("btnInfo");
                info = visto();
                d.Botao("btnCancelar");
            });
            Assert.Equal("Cnovo", ((Contador)f.Ladder().circuito[0].Serie[2]).Nome);
            Assert.Contains("contador crescente", info);
            // A count that is not a number is refused, and the counter keeps its name.
            string aviso = null;
            // Gravar refuses "doze" before writing anything, so the name typed with it is not
            // stored either.
            Propriedades(f, 0, 2, d =>
            {
                d.Escreve("txtNome", "pecas");
                d.Escreve("txtContagem", "doze");
                Func<string> visto = Janela.AoAbrirDialogo(m => m.Close());
                d.Botao("btnGravar");
                aviso = visto();
                d.Botao("btnCancelar");
            });
            Assert.Contains("Contagem inválida", aviso);
            Assert.Equal("Cnovo", ((Contador)f.Ladder().circuito[0].Serie[2]).Nome);
            Assert.Contains("Cnovo", info);
            // The text returned for the OSR contact on rung 3 carries its Descricao entry.
            Assert.Contains("contato OSR", Propriedades(f, 3, 0, d => d.Close()));
        }
    }
}
