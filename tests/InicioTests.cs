using System.Linq;
using PLC_Sharp;
using Xunit;

public class InicioTests
{
    [Fact]
    public void AJanelaAbreComALinhaEND()
    {
        using (Form1 f = Janela.Abre())
        {
            Assert.Equal(1, f.Grade().RowCount);
            Assert.NotNull(f.Grade().CurrentCell);
            Assert.Empty(f.Ladder().circuito);
        }
    }

    [Fact]
    public void GerarCircuitoConstroiEDesenhaAsCincoLinhas()
    {
        using (Form1 f = Janela.Abre())
        {
            f.Clica("mnuGerarCircuito_Click");
            Assert.Equal(5, f.Ladder().circuito.Count);
            Assert.Equal(new[] { 3, 4, 4, 3, 2 }, f.Ladder().circuito.Select(l => l.Serie.Count));
            // Each rung's branches take rows of their own; the END row comes last. Rung 3's last
            // branch, after a series branch, gets its corner on row 12, and rung 4 starts on row 13.
            Assert.Equal(18, f.Grade().RowCount);
            Assert.NotNull(f.Grade()[1, 12].Value);
            Assert.NotNull(f.Grade()[0, 13].Value);
            Assert.Equal(new[] { "Xnovo", "Ynovo" }, f.Campo<System.Windows.Forms.DataGridView>("grdEnderecos")
                .Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
        }
    }

    [Fact]
    public void SairFechaOPrograma()
    {
        Form1 f = Janela.Abre();
        f.Clica("sairToolStripMenuItem_Click");
        Assert.True(f.IsDisposed);
    }
}
