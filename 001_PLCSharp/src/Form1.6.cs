/*
 * Event handlers for the ladder editor's buttons and menu items that insert one-shots, coils and
 * timers into the ladder model p.ladder at the grid's current cell. Most handlers ask
 * BuscaElemento for the element at that cell (el[0]) and for the element whose list holds it
 * (el[1]). They then use el[1].Classe to choose between adding to a parallel connector, a series
 * connector or the rung itself. The coil handlers and the coil-in-parallel items skip that lookup
 * and work by rung and column index. Grid rows are turned into rung indexes through relacaoLinha
 * before circuito is written, each new element draws an id from p.ladder.GetId, each successful
 * change ends with ReconstroiInterface, and exceptions are shown as warning boxes inside each
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace PLC_Sharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Inserts a one-shot contact (variant 0) at the selected grid cell. Handlers below repeat
        /// this pattern and differ only in the element built. The cell and the lookup are read
        /// inside the try block, so a missing current cell also ends in the warning box.
        /// </summary>
        private void btnOSR_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                // These are grid coordinates, not model indexes. BuscaElemento takes them as they
                // are, and the rung index is looked up through relacaoLinha only where circuito is
                // written.
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                // el[0] is the element at the cell and el[1] the element whose Serie or Paralelo
                // holds it; the branches below bear this out by removing el[0] from el[1]'s list.
                // When both are null, the cell is treated as empty.
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                OneShot n;
                // Empty cell: the one-shot is appended to the end of the rung's Serie rather than
                // placed at the clicked column. Example: a rung holding [A, B] and a click on
                // empty column 5 gives [A, B, OneShot].
                if ((el[1] == null) && (el[0] == null))
                {
                    n = new OneShot(0);
                    n.id = p.ladder.GetId();
                    // The last grid column is where the coil handlers place coils. In this branch
                    // nothing is added there and no message is shown.
                    if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                    {
                        // From here iLinha holds the rung index from relacaoLinha, not the grid
                        // row it held before.
                        iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[iLinha].Serie.Add(n);
                        ReconstroiInterface();
                    }
                }
                else
                {
                    // This branch is reached when either el entry is non-null. el[1] is read
                    // without a null check, so an el[0] with a null el[1] throws here and ends in
                    // the catch.
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        // The selected element sits in a parallel connector. It leaves that list
                        // and goes, followed by the new one-shot, into a new series connector,
                        // which then joins the list at its end. Example: Paralelo [A, B] with A
                        // selected becomes [B, S], where S.Serie is [A, OneShot].
                        Elemento cs = new ConectorSerie();
                        cs.id = p.ladder.GetId();
                        // el[0] is added to cs before it is removed from the parallel list, so one
                        // list or the other always holds it.
                        cs.Serie.Add(el[0]);
                        ((ConectorParalelo)el[1]).Paralelo.Remove(el[0]);
                        cs.Serie.Add(new OneShot(0));
                        // Serie.Last() is the one-shot just added, so the id lands on it and not
                        // on el[0].
                        cs.Serie.Last().id = p.ladder.GetId();
                        el[1].Paralelo.Add(cs);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // The selected element sits inside a series connector. The one-shot goes
                        // to the end of that connector's Serie, whatever position was clicked.
                        // Example: [A, B] with A selected becomes [A, B, OneShot].
                        if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                        {
                            el[1].Serie.Add(new OneShot(0));
                            el[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else
                        {
                            // In any other case the one-shot goes into the rung's own Serie in
                            // circuito, not into el[1], and is inserted in front of whatever sits
                            // at that grid column. Example: rung Serie [A, B, C] with a click on
                            // column 1 gives [A, OneShot, B, C].
                            n = new OneShot(0);
                            n.id = p.ladder.GetId();
                            if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                            {
                                iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                // The grid column is used directly as the index into the rung's
                                // Serie, while the rung itself comes from relacaoLinha.
                                p.ladder.circuito[iLinha].Serie.Insert(iColuna, n);
                                ReconstroiInterface();
                            }
                            else
                            {
                                // A filled cell in the last column gets this message instead of an
                                // insert.
                                MessageBox.Show("Nao se coloca contatos no final da linha!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the block, such as from a null el[1] or an index outside the
                // rung, ends here with its message appended to the fixed text.
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same steps as btnOSR_ButtonClick, with OneShot(1) built in every branch. Each copy holds
        /// its own placement rules, so a change to one has to be repeated in the other.
        /// </summary>
        private void btnOSF_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                OneShot n;
                // Both lookup results null sends the element to the end of the rung, as in
                // btnOSR_ButtonClick.
                if ((el[1] == null) && (el[0] == null))
                {
                    n = new OneShot(1);
                    n.id = p.ladder.GetId();
                    if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                    {
                        iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[iLinha].Serie.Add(n);
                        ReconstroiInterface();
                    }
                }
                else
                {
                    // Here the selected element and the new OneShot(1) are wrapped in a new series
                    // connector, which is appended to the end of the parallel list.
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        Elemento cs = new ConectorSerie();
                        cs.id = p.ladder.GetId();
                        cs.Serie.Add(el[0]);
                        ((ConectorParalelo)el[1]).Paralelo.Remove(el[0]);
                        cs.Serie.Add(new OneShot(1));
                        cs.Serie.Last().id = p.ladder.GetId();
                        el[1].Paralelo.Add(cs);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // Inside a series connector, the one-shot is added after the connector's
                        // last item.
                        if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                        {
                            el[1].Serie.Add(new OneShot(1));
                            el[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else
                        {
                            // Otherwise the grid column is the insertion index into the rung's
                            // Serie.
                            n = new OneShot(1);
                            n.id = p.ladder.GetId();
                            if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                            {
                                iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                p.ladder.circuito[iLinha].Serie.Insert(iColuna, n);
                                ReconstroiInterface();
                            }
                            else
                            {
                                MessageBox.Show("Nao se coloca contatos no final da linha!");
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Places a Bobina(0) on the current row's rung at the last grid column, without calling
        /// BuscaElemento. Both branches make the same AdicionaElemento call and differ only in
        /// whether the selection is moved first.
        /// </summary>
        private void btnBobina_ButtonClick(object sender, EventArgs e)
        {
            // The coil is built before the try, so only the placement steps are covered by the
            // warning box.
            Bobina bobina = new Bobina(0);
            try
            {
                // Outside the last column, the last cell of the row is made the current cell
                // first, so the column passed to AdicionaElemento is the rung's end.
                if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                {
                    // Setting CurrentCell first means the next line reads the new cell. Only the
                    // column changes, so relacaoLinha still maps the same row, and the column
                    // passed becomes ColumnCount - 1.
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[dataGridView1.ColumnCount - 1];
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, bobina);
                    ReconstroiInterface();
                }
                else
                {
                    // When the selection is already in the last column, the same call is made
                    // without moving it.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, bobina);
                    ReconstroiInterface();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao inserir bobina. " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as btnBobina_ButtonClick, but with Bobina(1). The selection is moved to the last
        /// column before the insert.
        /// </summary>
        private void btnBobinaS_ButtonClick(object sender, EventArgs e)
        {
            Bobina bobina = new Bobina(1);
            try
            {
                // Outside the last column, the selection jumps to the row's last cell first.
                if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[dataGridView1.ColumnCount - 1];
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, bobina);
                    ReconstroiInterface();
                }
                else
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, bobina);
                    ReconstroiInterface();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao inserir bobina. " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as btnBobina_ButtonClick, but with Bobina(2).
        /// </summary>
        private void btnBobinaR_ButtonClick(object sender, EventArgs e)
        {
            Bobina bobina = new Bobina(2);
            try
            {
                // The selection is moved so that the column handed to AdicionaElemento is always
                // the grid's last one.
                if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[dataGridView1.ColumnCount - 1];
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, bobina);
                    ReconstroiInterface();
                }
                else
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, bobina);
                    ReconstroiInterface();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao inserir bobina. " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same placement rules as btnOSR_ButtonClick, applied to Temporizador(0): end of the rung
        /// for an empty cell, a new series wrapper inside a parallel connector, the end of a series
        /// connector, or an insert at the grid column.
        /// </summary>
        private void btnTON_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                Temporizador t;
                // Empty cell: the timer is appended to the rung's end, except in the last column,
                // where nothing happens.
                if ((el[1] == null) && (el[0] == null))
                {
                    t = new Temporizador(0);
                    t.id = p.ladder.GetId();
                    if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                    {
                        iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[iLinha].Serie.Add(t);
                        ReconstroiInterface();
                    }
                }
                else
                {
                    // Parallel container: the selected element and the timer are joined in series,
                    // and that pair is appended as a new branch.
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        Elemento cs = new ConectorSerie();
                        cs.id = p.ladder.GetId();
                        cs.Serie.Add(el[0]);
                        ((ConectorParalelo)el[1]).Paralelo.Remove(el[0]);
                        cs.Serie.Add(new Temporizador(0));
                        cs.Serie.Last().id = p.ladder.GetId();
                        el[1].Paralelo.Add(cs);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // Series container: the timer goes after that connector's last item.
                        if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                        {
                            el[1].Serie.Add(new Temporizador(0));
                            el[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else
                        {
                            // Rung level: the timer is inserted at the grid column index in
                            // circuito's Serie.
                            t = new Temporizador(0);
                            t.id = p.ladder.GetId();
                            if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                            {
                                iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                p.ladder.circuito[iLinha].Serie.Insert(iColuna, t);
                                ReconstroiInterface();
                            }
                            else
                            {
                                MessageBox.Show("Nao se coloca contatos no final da linha!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as btnTON_ButtonClick, but every branch builds Temporizador(1).
        /// </summary>
        private void btnTOF_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                Temporizador t;
                if ((el[1] == null) && (el[0] == null))
                {
                    t = new Temporizador(1);
                    t.id = p.ladder.GetId();
                    if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                    {
                        iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[iLinha].Serie.Add(t);
                        ReconstroiInterface();
                    }
                }
                else
                {
                    // Example: Paralelo [A, B] with B selected becomes [A, S], where S.Serie is
                    // [B, Temporizador(1)].
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        Elemento cs = new ConectorSerie();
                        cs.id = p.ladder.GetId();
                        cs.Serie.Add(el[0]);
                        ((ConectorParalelo)el[1]).Paralelo.Remove(el[0]);
                        cs.Serie.Add(new Temporizador(1));
                        cs.Serie.Last().id = p.ladder.GetId();
                        el[1].Paralelo.Add(cs);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // Example: series connector [A, B] becomes [A, B, Temporizador(1)],
                        // whichever item was clicked.
                        if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                        {
                            el[1].Serie.Add(new Temporizador(1));
                            el[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else
                        {
                            t = new Temporizador(1);
                            t.id = p.ladder.GetId();
                            if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                            {
                                iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                // Example: rung [A, B] with a click on column 0 gives
                                // [Temporizador(1), A, B].
                                p.ladder.circuito[iLinha].Serie.Insert(iColuna, t);
                                ReconstroiInterface();
                            }
                            else
                            {
                                MessageBox.Show("Nao se coloca contatos no final da linha!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as btnTON_ButtonClick, but every branch builds Temporizador(2).
        /// </summary>
        private void btnRTO_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                Temporizador t;
                // Both lookup results null is the empty-cell case, and the timer is appended at
                // the rung's end.
                if ((el[1] == null) && (el[0] == null))
                {
                    t = new Temporizador(2);
                    t.id = p.ladder.GetId();
                    if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                    {
                        iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[iLinha].Serie.Add(t);
                        ReconstroiInterface();
                    }
                }
                else
                {
                    // The selected element is moved out of the parallel list into a new series
                    // connector that ends with the timer.
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        Elemento cs = new ConectorSerie();
                        cs.id = p.ladder.GetId();
                        cs.Serie.Add(el[0]);
                        ((ConectorParalelo)el[1]).Paralelo.Remove(el[0]);
                        cs.Serie.Add(new Temporizador(2));
                        cs.Serie.Last().id = p.ladder.GetId();
                        el[1].Paralelo.Add(cs);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // The timer is appended to the series connector that holds the selected
                        // element.
                        if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                        {
                            el[1].Serie.Add(new Temporizador(2));
                            el[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else
                        {
                            // At rung level the insert index is the grid column, so the timer
                            // lands in front of the element now there.
                            t = new Temporizador(2);
                            t.id = p.ladder.GetId();
                            if (dataGridView1.CurrentCell.ColumnIndex != dataGridView1.ColumnCount - 1)
                            {
                                iLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                p.ladder.circuito[iLinha].Serie.Insert(iColuna, t);
                                ReconstroiInterface();
                            }
                            else
                            {
                                MessageBox.Show("Nao se coloca contatos no final da linha!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or the insert is reported here with the exception's
                // message.
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Puts a OneShot(0) in parallel with the element at the current cell, choosing how by the
        /// kind of el[1]. There is no empty-cell branch: with nothing at the cell, el[1] is null,
        /// so reading Classe throws and the catch shows its warning.
        /// </summary>
        private void emParaleloToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    // The selection is already inside a parallel connector, so the one-shot joins
                    // that connector's Paralelo as one more branch and no new connector is made.
                    // Example: Paralelo [A, B] becomes [A, B, OneShot].
                    el[1].Paralelo.Add(new OneShot(0));
                    el[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        // Inside a series connector, the element is replaced by a new parallel
                        // connector holding it and the new contact. That connector takes the
                        // element's place in the series.
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new OneShot(0));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        // IndexOf runs before Remove because the position is lost once the element
                        // is out. Example: Serie [A, B, C] with B selected gives indice 1, then
                        // [A, C], then [A, cp, C], where cp.Paralelo is [B, OneShot].
                        int indice = el[1].Serie.IndexOf(el[0]);
                        ((ConectorSerie)el[1]).Serie.Remove(el[0]);
                        el[1].Serie.Insert(indice, cp);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // Any other container is cast to Linha, so a container of another type
                        // throws InvalidCastException, which the catch reports.
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new OneShot(0));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)el[1]).Serie.Remove(el[0]);
                        // el[0] leaves the rung before AdicionaElemento runs, so from here only cp
                        // holds it. The column passed is the raw grid column, unlike the
                        // ColunaNaSerie index used by the coil items.
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, cp);
                        ReconstroiInterface();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as emParaleloToolStripMenuItem2_Click, with OneShot(1) as the new parallel branch.
        /// </summary>
        private void emParaleloToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    // An existing parallel connector simply gains OneShot(1) as a further branch.
                    el[1].Paralelo.Add(new OneShot(1));
                    el[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    // Inside a series connector, a new parallel connector pairing el[0] and
                    // OneShot(1) takes el[0]'s index.
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new OneShot(1));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        int indice = el[1].Serie.IndexOf(el[0]);
                        ((ConectorSerie)el[1]).Serie.Remove(el[0]);
                        el[1].Serie.Insert(indice, cp);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // At rung level, el[0] is taken out of the Linha and cp is added through
                        // AdicionaElemento at the current grid column.
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new OneShot(1));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)el[1]).Serie.Remove(el[0]);
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, cp);
                        ReconstroiInterface();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Index in the rung's Serie of the element at the current cell. The output column shows
        /// the rung's last element, whatever its index.
        /// </summary>
        private int ColunaNaSerie()
        {
            int coluna = dataGridView1.CurrentCell.ColumnIndex;
            // Example: a rung with 3 elements in a 10-column grid. A click on column 9 returns 2,
            // and a click on column 1 returns 1 unchanged.
            return coluna == dataGridView1.ColumnCount - 1 ? p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].Serie.Count - 1 : coluna;
        }

        /// <summary>
        /// Puts a Bobina(0) in parallel with the element at the cell. It reads straight from the
        /// rung's Serie by its index, with no BuscaElemento, so an index past the end throws and
        /// is reported below.
        /// </summary>
        private void emParaleloToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ConectorParalelo cp = new ConectorParalelo();
            try
            {
                int coluna = ColunaNaSerie();
                // The element is put into cp before RemoverElemento, so cp still holds it once the
                // rung lets it go.
                cp.Paralelo.Add(p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].Serie[coluna]);
                cp.Paralelo.Add(new Bobina(0));
                cp.Paralelo.Last().id = p.ladder.GetId();
                // Removal and insertion both use coluna, so cp is handed to AdicionaElemento at
                // the index the element was taken from. Example: Serie [A, B, K] with the output
                // column clicked gives coluna 2, so K and the new Bobina go into cp, and cp is
                // passed in with index 2.
                p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].RemoverElemento(coluna);
                p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], coluna, cp);
                ReconstroiInterface();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as emParaleloToolStripMenuItem4_Click, but with Bobina(1). This catch takes no
        /// exception variable, so the warning carries no exception text.
        /// </summary>
        private void emParaleloToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ConectorParalelo cp = new ConectorParalelo();
            try
            {
                // ColunaNaSerie maps a click in the output column to the rung's last element.
                int coluna = ColunaNaSerie();
                cp.Paralelo.Add(p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].Serie[coluna]);
                cp.Paralelo.Add(new Bobina(1));
                cp.Paralelo.Last().id = p.ladder.GetId();
                p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].RemoverElemento(coluna);
                p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], coluna, cp);
                ReconstroiInterface();
            }
            catch
            {
                MessageBox.Show("Erro ao adicionar conector paralelo!", "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as emParaleloToolStripMenuItem4_Click, but with Bobina(2) as the second branch.
        /// </summary>
        private void emParaleloToolStripMenuItem12_Click(object sender, EventArgs e)
        {
            ConectorParalelo cp = new ConectorParalelo();
            try
            {
                int coluna = ColunaNaSerie();
                cp.Paralelo.Add(p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].Serie[coluna]);
                cp.Paralelo.Add(new Bobina(2));
                cp.Paralelo.Last().id = p.ladder.GetId();
                // The element at coluna is already in cp at this point, so removing it from the
                // rung keeps it in the model.
                p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].RemoverElemento(coluna);
                p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], coluna, cp);
                ReconstroiInterface();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as emParaleloToolStripMenuItem2_Click, with Temporizador(0) as the new parallel
        /// branch.
        /// </summary>
        private void emParaleloToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                // An existing parallel connector gains the timer as one more branch.
                if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    el[1].Paralelo.Add(new Temporizador(0));
                    el[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    // Inside a series connector, a new parallel connector holding el[0] and the
                    // timer replaces el[0] at the same index.
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new Temporizador(0));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        int indice = el[1].Serie.IndexOf(el[0]);
                        ((ConectorSerie)el[1]).Serie.Remove(el[0]);
                        el[1].Serie.Insert(indice, cp);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // At rung level, the container is cast to Linha and el[0] is removed
                        // before cp is added at the grid column.
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new Temporizador(0));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)el[1]).Serie.Remove(el[0]);
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, cp);
                        ReconstroiInterface();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as emParaleloToolStripMenuItem2_Click, with Temporizador(1) as the new parallel
        /// branch.
        /// </summary>
        private void emParaleloToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    el[1].Paralelo.Add(new Temporizador(1));
                    el[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new Temporizador(1));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        // The index is taken before removal so that the new connector goes back
                        // where el[0] was.
                        int indice = el[1].Serie.IndexOf(el[0]);
                        ((ConectorSerie)el[1]).Serie.Remove(el[0]);
                        el[1].Serie.Insert(indice, cp);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // An empty cell never reaches this branch, because a null el[1] throws at
                        // the first Classe check.
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new Temporizador(1));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)el[1]).Serie.Remove(el[0]);
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, cp);
                        ReconstroiInterface();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as emParaleloToolStripMenuItem2_Click, with Temporizador(2) as the new parallel
        /// branch.
        /// </summary>
        private void emParaleloToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                int iLinha, iColuna;
                iLinha = dataGridView1.CurrentCell.RowIndex;
                iColuna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] el;
                el = BuscaElemento(iLinha, iColuna, p.ladder);
                if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    el[1].Paralelo.Add(new Temporizador(2));
                    el[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    if (el[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new Temporizador(2));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        // Example: Serie [A, B] with A selected gives indice 0 and ends as [cp,
                        // B], where cp.Paralelo is [A, Temporizador(2)].
                        int indice = el[1].Serie.IndexOf(el[0]);
                        ((ConectorSerie)el[1]).Serie.Remove(el[0]);
                        el[1].Serie.Insert(indice, cp);
                        ReconstroiInterface();
                    }
                    else
                    {
                        ConectorParalelo cp = new ConectorParalelo();
                        cp.id = p.ladder.GetId();
                        cp.Paralelo.Add(el[0]);
                        cp.Paralelo.Add(new Temporizador(2));
                        cp.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)el[1]).Serie.Remove(el[0]);
                        // cp now holds el[0], and AdicionaElemento receives it with the rung index
                        // from relacaoLinha and the current grid column.
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, cp);
                        ReconstroiInterface();
                    }
                }

            }
            catch (Exception ex)
            {
                // Failed lookups, casts or inserts are all reported here with the exception's
                // message.
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message, "Alerta!",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
