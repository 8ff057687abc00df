/*
 * Tests editing of the ladder diagram by running Form1's own handlers by name and then checking
 * both the rung model (Ladder().circuito and each rung's Serie) and the grid drawn from it. Each
 * test opens its own window, which is empty, built by DoisContatos or filled by mnuGerarCircuito.
 * Seleciona(row, column) places the cursor before a handler runs, and each handler acts at the
 * current cell, so the order of steps matters. Handlers that open a modal window go through
 * ComDialogo, which closes that window and returns its text. The last test calls Linha directly,
 * with no form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PLC_Sharp;
using Xunit;

public class EdicaoTests
{
    /// <summary>
    /// Returns the live list of rung linha, so the result reflects every handler run so far.
    /// </summary>
    static List<Elemento> Serie(Form1 f, int linha) { return f.Ladder().circuito[linha].Serie; }

    /// <summary>A rung of two contacts, the cursor on the first.</summary>
    static Form1 DoisContatos()
    {
        Form1 f = Janela.Abre();
        // Adds the rung that the two contacts go into.
        f.Clica("toolStripButton5_Click");
        f.Clica("btnContatoNA_ButtonClick");
        // Moves to column 1, past the NA contact, so that the NF contact is added after it and the
        // rung reads NA, NF.
        f.Seleciona(0, 1);
        f.Clica("btnContatoNF_ButtonClick");
        // Puts the cursor back on the NA contact, where the tests expect it to start.
        f.Seleciona(0, 0);
        return f;
    }

    [Fact]
    public void NovoLimpaODiagramaComOCursorNumaLinhaDeBaixo()
    {
        using (Form1 f = Janela.Abre())
        {
            f.Clica("mnuGerarCircuito_Click");
            // Places the cursor on a row far below the first one, which no longer exists once the
            // diagram is cleared.
            f.Seleciona(9, 2);
            f.Clica("novoToolStripMenuItem_Click");
            Assert.Empty(f.Ladder().circuito);
            // Only the END row remains in the grid.
            Assert.Equal(1, f.Grade().RowCount);
        }
    }

    [Fact]
    public void LinhasSaoAdicionadasAntesEDepoisERemovidas()
    {
        using (Form1 f = DoisContatos())
        {
            f.Clica("toolStripButton5_Click");              // +Linha: before the rung
            Assert.Empty(Serie(f, 0));
            // The cursor is still on grid row 0, which is now the new empty rung, so the added
            // rung becomes rung 1 and the contacts move to rung 2.
            f.Clica("adicionarLinhaDepoisToolStripMenuItem_Click");
            Assert.Equal(3, f.Ladder().circuito.Count);
            Assert.Empty(Serie(f, 1));
            f.Seleciona(2, 0);
            f.Clica("removerLinhaToolStripMenuItem_Click");
            Assert.Equal(2, f.Ladder().circuito.Count);
            Assert.All(f.Ladder().circuito, l => Assert.Empty(l.Serie));
        }
    }

    [Fact]
    public void LinhaDepoisSemLinhaAlgumaSoAvisa()
    {
        using (Form1 f = Janela.Abre())
        {
            // With no rungs, this handler only shows a message box; the lambda closes it so that
            // Clica can return.
            string visto = f.ComDialogo("toolStripButton1_Click_1", d => d.Close());
            Assert.Contains("voce não tem linha alguma", visto);
            Assert.Empty(f.Ladder().circuito);
        }
    }

    [Fact]
    public void ElementoEmSerieEntraAntesDoSelecionado()
    {
        using (Form1 f = DoisContatos())
        {
            // With the cursor on column 0, the TON is inserted before the NA contact.
            f.Clica("btnTON_ButtonClick");
            Assert.Equal(new[] { (int)constantes.ELEM_TON, (int)constantes.ELEM_CONT_NA, (int)constantes.ELEM_CONT_NF },
                Serie(f, 0).Select(e => e.Classe));
        }
    }

    [Fact]
    public void ElementoEmSerieDentroDeUmParaleloDesenhadoMaisAbaixo()
    {
        using (Form1 f = Janela.Abre())
        {
            f.Clica("mnuGerarCircuito_Click");
            // Rung 1 starts on grid row 3; its first parallel's second branch is on row 4.
            f.Seleciona(4, 2);
            f.Clica("btnContatoNA_ButtonClick");
            // Rung 1's second element is a parallel, and its last branch is a series that gains
            // the new contact.
            ConectorParalelo par = (ConectorParalelo)Serie(f, 1)[1];
            ConectorSerie ramo = (ConectorSerie)par.Paralelo.Last();
            Assert.Equal(2, ramo.Serie.Count);
            // The parallel still holds exactly one direct contact, which shows the new one went
            // into the branch rather than beside it.
            Assert.Single(par.Paralelo.OfType<Contato>());
        }
    }

    [Fact]
    public void ParaleloDentroDeUmRamoSerieEDesenhado()
    {
        using (Form1 f = DoisContatos())
        {
            f.Seleciona(0, 1);
            f.Clica("emParaleloToolStripMenuItem1_Click");   // Shift+F beside the NF contact
            f.Seleciona(1, 2);
            f.Clica("btnCTU_ButtonClick");                   // in series inside the branch, twice
            f.Clica("btnCTU_ButtonClick");
            f.Seleciona(1, 3);                               // and a CTD beside the first CTU
            // ComDialogo returns null when no modal window appeared, so the next assertion checks
            // that no message was shown.
            string visto = f.ComDialogo("emParaleloToolStripMenuItem10_Click", d => d.Close());
            Assert.Null(visto);
            ConectorSerie ramo = (ConectorSerie)((ConectorParalelo)Serie(f, 0)[1]).Paralelo[1];
            Assert.Equal("S(ELEM_CONT_NF Xnovo N/A P[ELEM_CTU Cnovo 0 | MAX_ELEMEN Cnovo 0] ELEM_CTU Cnovo 0)", Janela.Descreve(ramo));
            // relacaoLinha must still hold one entry per grid row after the redraw.
            Assert.Equal(f.Grade().RowCount, f.Campo<List<int>>("relacaoLinha").Count);
        }
    }

    [Fact]
    public void SaidasVaoParaOFimDaLinhaETambemEmParalelo()
    {
        using (Form1 f = DoisContatos())
        {
            // The cursor is on column 0, yet the coil is placed last.
            f.Clica("btnBobina_ButtonClick");
            Assert.IsType<Bobina>(Serie(f, 0).Last());
            // The cursor moves to column 7, the output column.
            Assert.Equal(7, f.Grade().CurrentCell.ColumnIndex);
            f.Clica("emParaleloToolStripMenuItem12_Click");  // Shift+R on the coil
            ConectorParalelo saidas = (ConectorParalelo)Serie(f, 0).Last();
            Assert.Equal(new[] { (int)constantes.ELEM_BOB_NA, (int)constantes.ELEM_BOB_RESET }, saidas.Paralelo.Select(e => e.Classe));
            f.Seleciona(0, 0);
            // With the cursor back on column 0, the reset coil also goes to the end of the rung,
            // after the parallel of outputs.
            f.Clica("btnRES_ButtonClick");
            Assert.IsType<BobinaReset>(Serie(f, 0).Last());
        }
    }

    [Fact]
    public void RemoverElementoRemoveODaCelulaAtual()
    {
        using (Form1 f = DoisContatos())
        {
            f.Seleciona(0, 1);
            f.Clica("removerElementoToolStripMenuItem_Click");
            Assert.Equal(constantes.ELEM_CONT_NA, (constantes)Serie(f, 0).Single().Classe);
        }
    }

    [Fact]
    public void ConexaoDesenhaUmaLinhaNaCelula()
    {
        using (Form1 f = Janela.Abre())
        {
            f.Clica("btnConexao_Click");
            Assert.IsAssignableFrom<Image>(f.Grade().CurrentCell.Value);
        }
    }

    [Fact]
    public void ExibirIDEscreveOIdNaCelula()
    {
        using (Form1 f = DoisContatos())
        {
            // Counts the dark pixels of the first cell before and after; the ID text adds dark
            // pixels. Setting Checked alone is enough to trigger the redraw.
            int antes = Escuros((Bitmap)f.Grade()[0, 0].Value);
            f.Campo<CheckBox>("ckbExibirID").Checked = true;
            Assert.True(Escuros((Bitmap)f.Grade()[0, 0].Value) > antes);
        }
    }

    /// <summary>
    /// Counts the pixels whose brightness is below 0.5, reading every pixel with GetPixel.
    /// </summary>
    static int Escuros(Bitmap b)
    {
        int n = 0;
        for (int x = 0; x < b.Width; x++)
            for (int y = 0; y < b.Height; y++)
                if (b.GetPixel(x, y).GetBrightness() < 0.5) n++;
        return n;
    }

    [Fact]
    public void BuscarElementoELinhaReal()
    {
        using (Form1 f = Janela.Abre())
        {
            f.Clica("mnuGerarCircuito_Click");
            // Grid row 4, column 2 lies in a parallel branch of rung 1.
            f.Seleciona(4, 2);
            Assert.Contains("id_pai = 10", f.ComDialogo("buscarElementoToolStripMenuItem_Click", d => d.Close()));
            // The real-line message ends with the rung index of grid row 4.
            Assert.EndsWith(" 1", f.ComDialogo("buscarLinhaRealToolStripMenuItem_Click", d => d.Close()));
        }
    }

    [Fact]
    public void BuscaElementoDentroDeParalelosESeriesAninhados()
    {
        using (Form1 f = Janela.Abre())
        {
            f.Clica("mnuGerarCircuito_Click");
            // Calls BuscaElemento(row, column, ladder) through reflection. Element [0] of the
            // result is the element found and element [1] is the parallel that contains it.
            System.Func<int, int, Elemento[]> busca = (l, c) => (Elemento[])f.Chama("BuscaElemento", l, c, f.Ladder());
            // Rung 4 (from row 13): P[C | C | S(C, P[C | C])]; the inner parallel's second
            // contact is drawn on row 16, column 3.
            ConectorParalelo interno = (ConectorParalelo)Serie(f, 4)[0].Paralelo[2].Serie[1];
            Assert.Same(interno.Paralelo[1], busca(16, 3)[0]);
            Assert.Same(interno, busca(16, 3)[1]);
            // Rung 3 (from row 9): the branch after a series branch starts in the same column.
            Assert.Same(Serie(f, 3)[1].Paralelo[3], busca(12, 2)[0]);
            // Rung 1 (from row 3) has two parallels; its coil is in the output column.
            Assert.Same(Serie(f, 1)[3], busca(3, 7)[0]);
            // An empty cell yields null at index 0.
            Assert.Null(busca(17, 5)[0]);
        }
    }

    [Fact]
    public void AdicionaElementoAlemDoFimFicaAntesDaBobina()
    {
        Linha l = new Linha();
        l.AdicionaElemento(0, new Contato(0), 1);
        l.AdicionaElemento(1, new Bobina(0), 2);
        // Position 7 is past both elements, yet the contact lands before the coil. The third
        // argument shows up as the id, giving 1, 3, 2.
        l.AdicionaElemento(7, new Contato(1), 3);
        Assert.Equal(new[] { 1, 3, 2 }, l.Serie.Select(e => e.id));
    }
}
