/*
 * Tests the export, simulate, compile and record handlers by reading the files that the programs
 * they start leave in the application folder. The constructor makes that folder current and
 * deletes earlier output, so Espera only sees files written by the test at hand. Diagrama builds
 * one rung, made of an NA contact named Xbotao and a coil. Espera polls a file while pumping
 * messages, and DadosDoHex pulls data bytes out of Intel HEX text. Tests run one at a time, as set
 * in Janela.cs, because they share these files.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PLC_Sharp;
using Xunit;

/// <summary>
/// Exportar, Simular, Compilar and Gravar from the program's own folder, as the README starts it,
/// reading what the stand-ins in stubs/ left there.
/// </summary>
public class ProgramasExternosTests
{
    public ProgramasExternosTests()
    {
        // The relative file names used below resolve against this folder.
        Environment.CurrentDirectory = Application.StartupPath;
        foreach (string f in new[] { "texto.ld", "compilado.hex", "notepad.log", "ldmicro-pt.log", "icprog.log" })
            File.Delete(f);
    }

    static Form1 Diagrama()
    {
        Form1 f = Janela.Abre();
        f.Clica("toolStripButton5_Click");
        f.Clica("btnContatoNA_ButtonClick");
        f.Clica("btnBobina_ButtonClick");
        ((Contato)f.Ladder().circuito[0].Serie[0]).Nome = "Xbotao";
        return f;
    }

    static string Espera(string arquivo, Func<string, bool> pronto)
    {
        // Makes 300 attempts 100 ms apart, about 30 seconds in all. DoEvents keeps the form
        // handling messages while waiting.
        for (int i = 0; i < 300; i++)
        {
            Application.DoEvents();
            if (File.Exists(arquivo))
            {
                string texto = File.ReadAllText(arquivo);
                if (pronto(texto)) return texto;
            }
            Thread.Sleep(100);
        }
        throw new TimeoutException(arquivo);
    }

    static byte[] DadosDoHex(string hex)
    {
        // Keeps Intel HEX records of type 00, read from characters 7–8. It takes the byte count
        // from characters 1–2 and reads that many byte pairs starting at character 9, so a count
        // of 03 reads characters 9 to 14.
        return hex.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 10 && l.Substring(7, 2) == "00")
            .SelectMany(l => Enumerable.Range(0, Convert.ToInt32(l.Substring(1, 2), 16)).Select(i => Convert.ToByte(l.Substring(9 + 2 * i, 2), 16)))
            .ToArray();
    }

    [Fact]
    public void ExportarAbreOTextoNoEditor()
    {
        using (Form1 f = Diagrama())
        {
            f.Clica("exportarNoFormatoLDmicroToolStripMenuItem_Click");
            // The editor's log must name the exported file.
            Assert.Contains("texto.ld", Espera("notepad.log", t => t.Length > 0));
            Assert.Contains("\tCONTACTS Xbotao 0", File.ReadAllLines("texto.ld"));
        }
    }

    [Fact]
    public void SimularPassaODiagramaAoSimulador()
    {
        using (Form1 f = Diagrama())
        {
            f.Clica("mnuSimular_Click");
            string log = Espera("ldmicro-pt.log", t => t.Contains("RUNGs"));
            Assert.Contains("  CONTACTS Xbotao 0", log);
            Assert.Contains("1 RUNGs", log);
        }
    }

    [Fact]
    public void CompilarDeixaOHexDoTexto()
    {
        using (Form1 f = Diagrama())
        {
            Assert.Contains("compilado com exito", f.ComDialogo("compilarToolStripMenuItem_Click", d => d.Close()));
            // Success is told once the compiler has ended.
            Assert.Equal(File.ReadAllBytes("texto.ld"), DadosDoHex(File.ReadAllText("compilado.hex")));
        }
    }

    [Fact]
    public void CompilarQueFalhaMostraOErro()
    {
        Directory.CreateDirectory("compilado.hex");     // the compiler cannot write its output
        try
        {
            using (Form1 f = Diagrama())
                Assert.Contains("Erro ao compilar. ldmicro-pt.exe terminou com o código 1", f.ComDialogo("compilarToolStripMenuItem_Click", d => d.Close()));
        }
        finally
        {
            Directory.Delete("compilado.hex");
        }
    }

    [Fact]
    public void GravarDepoisDeMudarODiagramaGravaONovoHex()
    {
        using (Form1 f = Diagrama())
        {
            f.ComDialogo("compilarToolStripMenuItem_Click", d => d.Close());
            // Waits for the Intel HEX end-of-file record, so the first compile has finished.
            Espera("compilado.hex", t => t.Contains(":00000001FF"));
            f.Seleciona(0, 0);
            // Changes the diagram after the compile, so recording has to use output of the new
            // diagram.
            f.Clica("btnContatoNF_ButtonClick");
            Assert.Contains("Gravado com sucesso", f.ComDialogo("gravarToolStripMenuItem_Click_1", d => d.Close()));
            long bytes = new FileInfo("texto.ld").Length;
            // The byte count logged must match the length of the newly exported texto.ld.
            Assert.StartsWith("Gravaria " + bytes + " bytes de compilado.hex", Espera("icprog.log", t => t.Length > 0));
        }
    }
}
