/*
 * Handles the editor's menu, toolbar and keyboard commands that change the ladder model p.ladder
 * and then redraw it, along with the save, open, export, compile and program commands. Insert
 * commands first find the selected grid cell's element and the element whose list holds it,
 * through BuscaElemento. They then branch on that holder's Classe: a parallel connector, a series
 * connector or, otherwise, the rung. relacaoLinha maps a grid row to its rung index in
 * p.ladder.circuito, and successful edits end with ReconstroiInterface so the grid is rebuilt from
 * the changed model. Compile and program commands regenerate texto.ld with ConverteTexto and run
 * external tools one after another through Executa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace PLC_Sharp
{
    public partial class Form1 : Form
    {

        #region isto

        /// <summary>
        /// Puts a new Contador(0), the same argument btnCTU_ButtonClick uses, in parallel with the
        /// selected element. On an empty cell both array entries can be null, as btnCTU_ButtonClick
        /// tests. Reading ElemAux[1].Classe then throws, and the catch turns that into the warning.
        /// </summary>
        private void emParaleloToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            try
            {
                // colCurr gets the row index and rowCurr the column index; BuscaElemento receives
                // them in that order.
                int colCurr = dataGridView1.CurrentCell.RowIndex;
                int rowCurr = dataGridView1.CurrentCell.ColumnIndex;

                // This array is replaced by BuscaElemento's result: entry 0 is the selected
                // element and entry 1 the connector or rung whose list holds it.
                Elemento[] ElemAux = new Elemento[2];

                ElemAux = BuscaElemento(colCurr, rowCurr, p.ladder);
                // Already inside a parallel connector: the counter becomes one more branch,
                // appended after the existing ones, with a fresh id.
                if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    ElemAux[1].Paralelo.Add(new Contador(0));
                    ElemAux[1].Paralelo.Last().id = p.ladder.GetId();

                    ReconstroiInterface();
                }
                else if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    // Inside a series connector, a new parallel connector gets the selected
                    // element as its first branch and the counter as its second. The element keeps
                    // its id; only the wrapper and the counter draw new ones.
                    ConectorParalelo conecAux = new ConectorParalelo();
                    conecAux.id = p.ladder.GetId();
                    conecAux.Paralelo.Add(ElemAux[0]);
                    conecAux.Paralelo.Add(new Contador(0));
                    conecAux.Paralelo.Last().id = p.ladder.GetId();
                    // The wrapper goes back in the element's place in the series.
                    int indice = ElemAux[1].Serie.IndexOf(ElemAux[0]);
                    ((ConectorSerie)ElemAux[1]).Serie.Remove(ElemAux[0]);
                    // indice was read before the Remove, while the element could still be found.
                    // With x at index 2 of [a, b, x, c], removal gives [a, b, c] and this insert
                    // gives [a, b, wrapper, c].
                    ElemAux[1].Serie.Insert(indice, conecAux);

                    ReconstroiInterface();
                }

                else
                {
                    // Otherwise the holder is cast to Linha, and the cast throws into the catch if
                    // it is anything else. The element is taken off the rung and the wrapper goes
                    // in through p.ladder.AdicionaElemento.
                    ConectorParalelo conecAux = new ConectorParalelo();
                    conecAux.id = p.ladder.GetId();
                    conecAux.Paralelo.Add(ElemAux[0]);
                    conecAux.Paralelo.Add(new Contador(0));
                    conecAux.Paralelo.Last().id = p.ladder.GetId();
                    ((Linha)ElemAux[1]).Serie.Remove(ElemAux[0]);
                    // The position is the selected grid column on the rung that relacaoLinha gives
                    // for the selected row.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, conecAux);
                    ReconstroiInterface();

                }

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + erro.Message,
           "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Same three cases as the handler above, but with Contador(1), the argument
        /// btnCTD_ButtonClick uses.
        /// </summary>
        private void emParaleloToolStripMenuItem10_Click(object sender, EventArgs e)
        {
            try
            {
                int colCurr = dataGridView1.CurrentCell.RowIndex;
                int rowCurr = dataGridView1.CurrentCell.ColumnIndex;

                Elemento[] ElemAux = new Elemento[2];

                ElemAux = BuscaElemento(colCurr, rowCurr, p.ladder);
                if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    ElemAux[1].Paralelo.Add(new Contador(1));
                    ElemAux[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();

                }
                else if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    ConectorParalelo conecAux = new ConectorParalelo();
                    conecAux.id = p.ladder.GetId();
                    conecAux.Paralelo.Add(ElemAux[0]);
                    conecAux.Paralelo.Add(new Contador(1));
                    conecAux.Paralelo.Last().id = p.ladder.GetId();
                    int indice = ElemAux[1].Serie.IndexOf(ElemAux[0]);
                    ((ConectorSerie)ElemAux[1]).Serie.Remove(ElemAux[0]);
                    ElemAux[1].Serie.Insert(indice, conecAux);

                    ReconstroiInterface();
                }

                else
                {
                    ConectorParalelo conecAux = new ConectorParalelo();
                    conecAux.id = p.ladder.GetId();
                    conecAux.Paralelo.Add(ElemAux[0]);
                    conecAux.Paralelo.Add(new Contador(1));
                    conecAux.Paralelo.Last().id = p.ladder.GetId();
                    ((Linha)ElemAux[1]).Serie.Remove(ElemAux[0]);
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, conecAux);
                    ReconstroiInterface();

                }

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + erro.Message,
           "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Puts a new BobinaReset in parallel with the entry at ColunaNaSerie() of the selected
        /// rung. It indexes the rung's own Serie directly instead of calling BuscaElemento, so it
        /// always takes a top-level entry of that rung.
        /// </summary>
        private void emParaleloToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            ConectorParalelo conecAux = new ConectorParalelo();


            try
            {
                int coluna = ColunaNaSerie();
                // The entry is added to the wrapper before RemoverElemento takes it off the rung.
                // The wrapper is then added at the same column, in its place. Only the coil is
                // given a new id here.
                conecAux.Paralelo.Add(p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].Serie[coluna]);
                conecAux.Paralelo.Add(new BobinaReset());
                conecAux.Paralelo.Last().id = p.ladder.GetId();
                p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].RemoverElemento(coluna);

                p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                            coluna, conecAux);


                ReconstroiInterface();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + erro.Message,
                           "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Inserts a Contador(0) in series with the selection. An empty cell appends it to the
        /// rung, and a parallel holder gets the element replaced by a new series connector. A
        /// series holder gets the counter appended, and otherwise the counter is inserted into the
        /// rung at the selected column.
        /// </summary>
        private void btnCTU_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int colCurr = dataGridView1.CurrentCell.RowIndex;
                int rowCurr = dataGridView1.CurrentCell.ColumnIndex;

                Elemento[] ElemAux = new Elemento[2];

                ElemAux = BuscaElemento(colCurr, rowCurr, p.ladder);
                // Empty cell: the counter is appended at the end of the rung's Serie, not at the
                // cell's column. On the last grid column nothing is added and no message is shown.
                if ((ElemAux[1] == null) && (ElemAux[0] == null))
                {

                    Contador aux = new Contador(0);
                    aux.id = p.ladder.GetId();

                    if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount) - 1)
                    {
                        // colCurr is reused here for the rung index read from relacaoLinha.
                        colCurr = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[colCurr].Serie.Add(aux);
                        ReconstroiInterface();
                    }

                }

                else if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {

                    // Inside a parallel connector, the element and the counter become a new series
                    // connector. That connector is appended as the last branch, so the element's
                    // branch moves to the end of Paralelo. The element is removed only after it
                    // has been added to the series connector.
                    Elemento conecAux = new ConectorSerie();
                    conecAux.id = p.ladder.GetId();
                    conecAux.Serie.Add(ElemAux[0]);
                    ((ConectorParalelo)ElemAux[1]).Paralelo.Remove(ElemAux[0]);
                    conecAux.Serie.Add(new Contador(0));

                    conecAux.Serie.Last().id = p.ladder.GetId();
                    ElemAux[1].Paralelo.Add(conecAux);

                    ReconstroiInterface();

                }
                else if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    // Inside a series connector, the counter goes to the end of that series,
                    // whatever position the element has in it.
                    ElemAux[1].Serie.Add(new Contador(0));

                    ElemAux[1].Serie.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    Contador aux = new Contador(0);
                    aux.id = p.ladder.GetId();
                    // Rung level: the counter is inserted at the grid column index of the rung's
                    // Serie. Insert throws when that index exceeds the Serie's count, and the
                    // catch reports it.
                    if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount) - 1)
                    {
                        colCurr = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[colCurr].Serie.Insert(rowCurr, aux);
                        ReconstroiInterface();
                    }
                    else
                    {
                        MessageBox.Show("Nao se coloca contatos no final da linha!");
                    }
                }

            }
            catch (Exception erro)
            {
                // Any exception in this handler, whatever its cause, shows this same text followed
                // by its own message.
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + erro.Message,
                   "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same placement rules as btnCTU_ButtonClick, with Contador(1) in place of Contador(0).
        /// </summary>
        private void btnCTD_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int colCurr = dataGridView1.CurrentCell.RowIndex;
                int rowCurr = dataGridView1.CurrentCell.ColumnIndex;

                Elemento[] ElemAux = new Elemento[2];

                ElemAux = BuscaElemento(colCurr, rowCurr, p.ladder);
                if ((ElemAux[1] == null) && (ElemAux[0] == null))
                {
                    Contador aux = new Contador(1);
                    aux.id = p.ladder.GetId();
                    if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount) - 1)
                    {
                        colCurr = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[colCurr].Serie.Add(aux);
                        ReconstroiInterface();
                    }
                }
                else if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {

                    Elemento conecAux = new ConectorSerie();
                    conecAux.id = p.ladder.GetId();
                    conecAux.Serie.Add(ElemAux[0]);
                    ((ConectorParalelo)ElemAux[1]).Paralelo.Remove(ElemAux[0]);
                    conecAux.Serie.Add(new Contador(1));
                    conecAux.Serie.Last().id = p.ladder.GetId();
                    ElemAux[1].Paralelo.Add(conecAux);

                    ReconstroiInterface();

                }
                else if (ElemAux[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    ElemAux[1].Serie.Add(new Contador(1));

                    ElemAux[1].Serie.Last().id = p.ladder.GetId();
                    ReconstroiInterface();

                }
                else
                {
                    Contador aux = new Contador(1);
                    aux.id = p.ladder.GetId();
                    if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount) - 1)
                    {
                        colCurr = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[colCurr].Serie.Insert(rowCurr, aux);
                        ReconstroiInterface();
                    }
                    else
                    {
                        MessageBox.Show("Nao se coloca contatos no final da linha!");
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + erro.Message,
                          "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Both branches insert at the last grid column, so the reset coil goes at the rung's end
        /// whichever cell was selected. In the first branch, the selection stays on that last cell
        /// afterwards.
        /// </summary>
        private void btnRES_ButtonClick(object sender, EventArgs e)
        {
            BobinaReset bobAux = new BobinaReset();
            try
            {

                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount) - 1)
                {
                    // Makes the last-column cell of the row current before insertion, so the
                    // column read from CurrentCell is the rung's end.
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[dataGridView1.ColumnCount - 1];
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, bobAux);
                    ReconstroiInterface();

                }
                else
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, bobAux);
                    ReconstroiInterface();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao inserir bobina. " + erro.Message,
                           "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Diagnostic command: shows the selected element and the element holding it, with their
        /// ids. An empty cell gives null entries, and the resulting exception shows the NULO!
        /// message.
        /// </summary>
        private void buscarElementoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int colCurr = dataGridView1.CurrentCell.RowIndex;
                int rowCurr = dataGridView1.CurrentCell.ColumnIndex;

                Elemento[] ElemAux = new Elemento[2];

                ElemAux = BuscaElemento(colCurr, rowCurr, p.ladder);
                MessageBox.Show(ElemAux[0].ToString() + " id = " + ElemAux[0].id + " pai = " + ElemAux[1].ToString() + "id_pai = " + ElemAux[1].id);
            }
            catch (Exception erro)
            {
                MessageBox.Show("NULO! " + erro.Message);
            }

        }

        #endregion

        #region eventos Form

        /// <summary>
        /// lbltecla shows the key's name, then a letter inserts an element in series and Shift with
        /// the same letter inserts it in parallel. The test is e.Modifiers == Keys.Shift exactly,
        /// so both Ctrl+B and Ctrl+Shift+B fall to btnBobina_ButtonClick. The KeyEventArgs is
        /// passed on as the handlers' EventArgs.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            lbltecla.Text = e.KeyCode.ToString();
            switch (e.KeyCode)
            {
                case Keys.B: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem4_Click(sender, e);
                    else btnBobina_ButtonClick(sender, e); break;
                case Keys.C: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem_Click(sender, e);
                    else btnContatoNA_ButtonClick(sender, e); break;
                case Keys.F: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem1_Click(sender, e);
                    else btnContatoNF_ButtonClick(sender, e); break;
                case Keys.T: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem6_Click(sender, e);
                    else btnTON_ButtonClick(sender, e); break;
                case Keys.Y: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem7_Click(sender, e);
                    else btnTOF_ButtonClick(sender, e); break;
                case Keys.U: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem8_Click(sender, e);
                    else btnRTO_ButtonClick(sender, e); break;
                case Keys.S: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem5_Click(sender, e);
                    else btnBobinaS_ButtonClick(sender, e); break;
                case Keys.R: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem12_Click(sender, e);
                    else btnBobinaR_ButtonClick(sender, e); break;
                case Keys.Q: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem2_Click(sender, e);
                    else btnOSR_ButtonClick(sender, e); break;
                case Keys.W: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem3_Click(sender, e);
                    else btnOSF_ButtonClick(sender, e); break;
                case Keys.E: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem11_Click(sender, e);
                    else btnRES_ButtonClick(sender, e); break;
                case Keys.O: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem10_Click(sender, e);
                    else btnCTD_ButtonClick(sender, e); break;
                case Keys.I: if (e.Modifiers == Keys.Shift) emParaleloToolStripMenuItem9_Click(sender, e);
                    else btnCTU_ButtonClick(sender, e); break;

                case Keys.L: if (e.Modifiers == Keys.Shift) toolStripButton5_Click(sender, e);
                    else toolStripButton1_Click_1(sender, e); break;

                case Keys.Delete: if (e.Modifiers == Keys.Shift) removerLinhaToolStripMenuItem_Click(sender, e);
                    else removerElementoToolStripMenuItem_Click(sender, e); break;
                // F5 changes no model state and only rebuilds the grid.
                case Keys.F5: ReconstroiInterface(); break;
                case Keys.Space: editarNomeToolStripMenuItem_Click(sender, e); break;
            }
        }


        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Changes no model state; the grid is only rebuilt.
        /// </summary>
        private void ckbExibirID_CheckedChanged(object sender, EventArgs e)
        {
            ReconstroiInterface();
        }

        #endregion

        #region vazios
        /// <summary>
        /// The handlers in this region have empty bodies, so raising their events changes nothing.
        /// </summary>
        private void btnAdicionaLinha_Click(object sender, EventArgs e)
        {

        }

        private void btnLinhaDepois_Click(object sender, EventArgs e)
        {

        }

        private void btnContatoNA_ButtonClick_1(object sender, EventArgs e)
        {

        }


        private void emParaleloToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }


        #endregion

        /// <summary>
        /// Shows the rung index relacaoLinha holds for the selected grid row, the index the other
        /// handlers use into p.ladder.circuito.
        /// </summary>
        private void buscarLinhaRealToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int colCurr = dataGridView1.CurrentCell.RowIndex;
                int rowCurr = dataGridView1.CurrentCell.ColumnIndex;
                MessageBox.Show(relacaoLinha[colCurr].ToString());
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro. " + erro.Message);
            }
        }
        #region botões formulario

        /// <summary>
        /// ConverteTexto runs before the try, so an exception from it is not caught here. If
        /// Notepad++ cannot be started at its fixed path, Process.Start throws and the file opens
        /// in Notepad instead.
        /// </summary>
        private void exportarNoFormatoLDmicroToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ConverteTexto(p);
            try
            {
                // The path is quoted, as for the simulator.
                Process.Start("C:\\Program Files\\Notepad++\\notepad++.exe", "\"" + Application.StartupPath.ToString() + "\\texto.ld\"");
            }
            catch
            {
                Process.Start("notepad", "\"" + Application.StartupPath.ToString() + "\\texto.ld\"");
            }
        }

        /// <summary>
        /// Runs a program that sits beside this one, in this program's folder, where texto.ld and
        /// compilado.hex are, and waits for it to end. An exit code other than 0 throws, so the
        /// caller shows its error message instead of success.
        /// </summary>
        private void Executa(string programa, string argumentos)
        {
            // The working directory is set so that relative file names in the arguments, such as
            // texto.ld and compilado.hex, resolve in the program's folder.
            ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath.ToString() + "\\" + programa, argumentos);
            info.WorkingDirectory = Application.StartupPath;
            Process processo = Process.Start(info);
            // WaitForExit blocks the calling thread, here the UI thread, until the tool ends;
            // ExitCode can be read only after that.
            processo.WaitForExit();
            if (processo.ExitCode != 0)
                throw new Exception(programa + " terminou com o código " + processo.ExitCode + ".");
        }

        /// <summary>
        /// The message appears once the compiler has ended, and only if it ended well.
        /// </summary>
        private void compilarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // ConverteTexto is called before the try, so its exceptions are not caught here. A
            // compiler failure, including a nonzero exit code reported by Executa, shows the error
            // message.
            ConverteTexto(p);
            try
            {
                Executa("ldmicro-pt.exe", "/c texto.ld compilado.hex");
                MessageBox.Show("Arquivo compilado com exito, agora utilize o botão gravar para  enviar para o microcontrolador","Compilado", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao compilar. " + erro.Message);
            }

        }



        /// <summary>
        /// Regenerates texto.ld, compiles it, and starts the programmer once the compiler has
        /// ended well, so icprog reads the compilado.hex just written. Success is shown once the
        /// programmer has ended well too.
        /// </summary>
        private void gravarToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

            try
            {

                // Here ConverteTexto is inside the try, so its failures also show the error
                // message and stop before any tool runs.
                ConverteTexto(p);

                Executa("ldmicro-pt.exe", "/c texto.ld compilado.hex");
                Executa("icprog.exe", "-lcompilado.hex -p -i -f3f10 -q");

                MessageBox.Show("Gravado com sucesso.", "Compilado", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao gravar. " + erro.Message);
            }
        }

        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog skips saving and shows nothing.
            DialogResult result = dlgSalvar.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // The message is shown once SalvarComo has written the file.
                try
                {
                    SalvarComo(p, dlgSalvar.FileName);
                    MessageBox.Show("Arquivo salvo no endereço: " + dlgSalvar.FileName, "Endereço do arquivod");
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Erro ao salvar. " + erro.Message);
                }
            }
        }

        /// <summary>
        /// Abrir runs outside any try, so its exceptions are not caught in this handler.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DialogResult result = dlgAbrir.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                Abrir(dlgAbrir.FileName);

            }

        }

        /// <summary>
        /// dlgAbrir is shared with abrirToolStripMenuItem_Click; here the chosen file goes to
        /// LerArquivoTexto instead of Abrir.
        /// </summary>
        private void importarFormatoLDmicroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = dlgAbrir.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                LerArquivoTexto(dlgAbrir.FileName);

            }
        }
        #endregion

    }
}
