/*
 * Lets the user build a ladder diagram in a grid and writes it out as text in two formats. Each
 * toolbar handler reads the current grid cell and maps its row to a rung through relacaoLinha. It
 * then changes the rung list in p.ladder.circuito and calls ReconstroiInterface. That method
 * clears the grid and redraws it from the list, rebuilds relacaoLinha, and refills CLP with the
 * names and addresses of contacts and coils. ConverteTexto and SalvarComo walk the same rung tree,
 * recursing through parallel and series blocks, to write an export file and a project file. The
 * export's IO list comes from CLP, so it reflects the last redraw, and the grid must have a
 * current cell before any redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using PLC_Sharp;

namespace PLC_Sharp
{
    public partial class Form1 : Form
    {
        //Dados básicos do projeto
        #region
        private IContainer components = null;
        /// <summary>
        /// Program model shared by every handler. Its ladder.circuito list of rungs is what the
        /// grid redraw and both file writers read.
        /// </summary>
        Programa p = new Programa();
        /// <summary>
        /// Collects name and address pairs of contacts and coils. Each redraw clears it and fills
        /// it again, and the export reads it as its IO list.
        /// </summary>
        Hardware CLP = new Hardware();
        Cursor cursor = new Cursor();
        //programa com as informações posicionais
        private List<int> relacaoLinha = new List<int>();
        #endregion
        #region
        public Form1()
        {
            InitializeComponent();

        }
        #endregion
        /*---------------------------------------------------------------
         * ------------------------Botoes da barra------------------------
         * -------------------------------------------------------------
         */
        #region
        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The grid row is mapped to a rung through relacaoLinha, and the grid column is passed
            // as the position within that rung.
            Contato c = new Contato(0);
            try
            {
                // The last column holds coils, so no contact is inserted when the cursor is there
                // and the click does nothing.
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, c);
                    ReconstroiInterface();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the row lookup, the insertion or the redraw lands here with
                // this message, whatever its cause, with the exception text appended.
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message,
                    "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Follows the same path as the previous button and differs only in the value passed to
            // the Contato constructor.
            Contato c = new Contato(1);
            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, c);
                    
                    ReconstroiInterface();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + ex.Message,
                    "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Both branches below insert the coil at the last column: either the cursor is moved
            // there first, or it is already there.
            Bobina c = new Bobina(0);
            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    // Clicking a coil in a middle column makes the row's last cell current, which
                    // moves the cursor to the coil column. The insertion below then reads that new
                    // CurrentCell.
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[dataGridView1.ColumnCount - 1];

                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, c);

                    ReconstroiInterface();
                }
                else
                {
                    // The cursor is already in the last column, so the insertion index is
                    // ColumnCount - 1 without moving it.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex],
                        dataGridView1.CurrentCell.ColumnIndex, c);

                    ReconstroiInterface();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao inserir bobina. " + ex.Message, "Alerta!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }

        


        private void Form1_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            this.Left = 0;
            dataGridView1.Select();
            // desenharlinha needs a CurrentRow, and ReconstroiInterface a CurrentCell. Select does
            // not give the grid a current cell, so (0,0) is made current first.
            dataGridView1.CurrentCell = dataGridView1[0, 0];
            // Fills the current first row with image 0 before the first redraw, which then clears
            // the grid and rebuilds every row from the model.
            this.desenharlinha();
            this.ReconstroiInterface();
        }
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid row is mapped to a rung index, and that index is passed to
                // AdicionaLinha with a new empty Linha. An empty rung is later exported as
                // PLACEHOLDER and saved as VAZIA.
                int a = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                p.ladder.AdicionaLinha(a, new Linha());

                ReconstroiInterface();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao inserir linha. Selecione uma linha antes! " + ex.Message);
            }
        }

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            // Wraps the element under the cursor in a new parallel block, which takes its place at
            // the same position in the series.
            ConectorParalelo c = new ConectorParalelo();
            try
            {
                // The grid column is used directly as the index into the rung's Serie list. The
                // element is copied into the block before it is removed, because after
                // RemoverElemento that index holds the next element or is out of range.
                c.Paralelo.Add(p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].Serie[dataGridView1.CurrentCell.ColumnIndex]);
                p.ladder.circuito[relacaoLinha[dataGridView1.CurrentCell.RowIndex]].RemoverElemento(dataGridView1.CurrentCell.ColumnIndex);
                // The block goes back at the same index, so the rung length does not change. For
                // example, a rung [A, B, C] with the cursor on column 1 becomes [A, P(B), C].
                p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, c);
                ReconstroiInterface();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao adicionar conector paralelo! " + ex.Message,
                    "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // Writes texto.ld in the application folder, overwriting any earlier export, before
            // the editor is started on it.
            ConverteTexto(p);

            try
            {
                // The path is wrapped in quotes so that a startup folder containing spaces reaches
                // the editor as one argument. If starting the program at this fixed path throws,
                // the catch opens the same file with notepad.
                System.Diagnostics.Process.Start(@"C:\Program Files\Notepad++\notepad++.exe",
                    "\"" + Application.StartupPath.ToString() + "\\texto.ld\"");
            }
            catch
            {
                System.Diagnostics.Process.Start("notepad",
                    "\"" + Application.StartupPath.ToString() + "\\texto.ld\"");
            }
        }
        #endregion

        //Desenho da grade
        #region
        private void ReconstroiInterface()
        {
            // The cursor position is saved before the grid is cleared, because Rows.Clear drops
            // CurrentCell and the same cell is made current again after the redraw. This throws
            // if no cell is current, so the grid must already have a current cell.
            linhaSelecionada = dataGridView1.CurrentCell.RowIndex;
            colunaSelecionada = dataGridView1.CurrentCell.ColumnIndex;
            // coluna is the next free grid column in the current rung and linhaGrade is the grid
            // row of that rung. proximaLinha is the first grid row not yet used by any rung or
            // parallel branch, and indiceLinha is the rung's index in p.ladder.circuito.
            int coluna = 0;
            int linhaGrade = 0;
            int proximaLinha = 0;
            int indiceLinha = -1;
            int[] retorno;

            // relacaoLinha and CLP are rebuilt from scratch on every redraw, so both describe the
            // model as it was last drawn.
            relacaoLinha.Clear();
            // Capacity never falls below Count: it starts at 1 and grows by one for each rung
            // before that rung's Add, so setting it cannot throw.
            relacaoLinha.Capacity = 1;
            dataGridView1.Rows.Clear();
            CLP.LimpaLista();

            foreach (Linha linha in p.ladder.circuito)
            {
                coluna = 0;
                // A rung starts at proximaLinha rather than at indiceLinha, because a parallel
                // block in an earlier rung may have used extra grid rows below it.
                linhaGrade = proximaLinha;
                indiceLinha++;
                relacaoLinha.Capacity += 1;
                dataGridView1.Rows.Add(1);
                // Each rung adds one entry, its own index, when its first grid row is added.
                relacaoLinha.Add(indiceLinha);
                proximaLinha++;

                // Each non-coil element writes one cell at coluna and moves coluna one to the
                // right. Coils go to the last column and leave coluna where it is.
                foreach (Elemento elem in linha.Serie)
                {
                    if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                    {
                        // Both kinds of contact are also registered in CLP with their address as
                        // text, and this feeds the export IO list.
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Contato)elem).Nome, ((Contato)elem).Endereço.ToString());
                        CLP.Adiciona(((Contato)elem).Nome, ((Contato)elem).Endereço.ToString());
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                    {
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Contato)elem).Nome, ((Contato)elem).Endereço.ToString());
                        CLP.Adiciona(((Contato)elem).Nome, ((Contato)elem).Endereço.ToString());
                        coluna++;
                    }

                    if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSR))
                    {
                        // One-shots show only their name, with an empty second text, and are not
                        // added to CLP.
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((OneShot)elem).Nome, "");
                        coluna++;
                    }

                    if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSF))
                    {
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((OneShot)elem).Nome, "");
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TON))
                    {
                        // The cell shows ConverteTempo divided by 1000 with an "ms" suffix. For
                        // example, 250000 is shown as 250ms, while the export writes the undivided
                        // 250000.
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Temporizador)elem).Nome, (((Temporizador)elem).ConverteTempo() / 1000d).ToString() + "ms");
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TOF))
                    {
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Temporizador)elem).Nome, (((Temporizador)elem).ConverteTempo() / 1000d).ToString() + "ms");
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RTO))
                    {
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Temporizador)elem).Nome, (((Temporizador)elem).ConverteTempo() / 1000d).ToString() + "ms");
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CTU))
                    {
                        // Counters show their Contagem value and are not registered in CLP.
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Contador)elem).Nome, ((Contador)elem).Contagem.ToString());
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.MAX_ELEMEN))
                    {
                        // The MAX_ELEMEN class is drawn like a counter here and is exported as
                        // CTD.
                        dataGridView1.Rows[linhaGrade].Cells[coluna].Value = EscreveNome(elem, ((Contador)elem).Nome, ((Contador)elem).Contagem.ToString());
                        coluna++;
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                    {
                        // Cells from coluna up to the one before the last get image 0 to draw the
                        // wire out to the coil. For example, with 8 columns and two contacts,
                        // cells 2 to 6 get the wire and cell 7 the coil.
                        for (int c = coluna; c < dataGridView1.ColumnCount - 1; c++)
                        {
                            dataGridView1.Rows[linhaGrade].Cells[c].Value = imagens.Images[0];
                        }
                        dataGridView1.Rows[linhaGrade].Cells[dataGridView1.ColumnCount - 1].Value = EscreveNome(elem, ((Bobina)elem).Nome, ((Bobina)elem).Endereço.ToString());
                        CLP.Adiciona(((Bobina)elem).Nome, ((Bobina)elem).Endereço.ToString());
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET))
                    {
                        // This loop also reaches the last column, but the next line overwrites
                        // that cell with the coil text, so the row ends the same as for the other
                        // coil kinds.
                        for (int c = coluna; c < dataGridView1.ColumnCount; c++)
                        {
                            dataGridView1.Rows[linhaGrade].Cells[c].Value = imagens.Images[0];
                        }
                        dataGridView1.Rows[linhaGrade].Cells[dataGridView1.ColumnCount - 1].Value = EscreveNome(elem, ((Bobina)elem).Nome, ((Bobina)elem).Endereço.ToString());
                        CLP.Adiciona(((Bobina)elem).Nome, ((Bobina)elem).Endereço.ToString());
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                    {
                        for (int c = coluna; c < dataGridView1.ColumnCount - 1; c++)
                        {
                            dataGridView1.Rows[linhaGrade].Cells[c].Value = imagens.Images[0];
                        }
                        dataGridView1.Rows[linhaGrade].Cells[dataGridView1.ColumnCount - 1].Value = EscreveNome(elem, ((Bobina)elem).Nome, ((Bobina)elem).Endereço.ToString());
                        CLP.Adiciona(((Bobina)elem).Nome, ((Bobina)elem).Endereço.ToString());
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RES))
                    {
                        for (int c = coluna; c < dataGridView1.ColumnCount - 1; c++)
                        {
                            dataGridView1.Rows[linhaGrade].Cells[c].Value = imagens.Images[0];
                        }
                        // RES is drawn in the coil column like a coil but is not registered in
                        // CLP, so it adds nothing to the IO list.
                        dataGridView1.Rows[linhaGrade].Cells[dataGridView1.ColumnCount - 1].Value = EscreveNome(elem, ((BobinaReset)elem).Nome, "");
                    }
                    else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                    {
                        // caminhaParalelo draws the block starting at this row and column. Index 0
                        // of its result is the last column used, so coluna resumes one column past
                        // the block. Index 2 is a grid row below the branches, and proximaLinha
                        // only moves down: from 4 to 6 if index 2 is 6, and never back up.
                        retorno = caminhaParalelo((ConectorParalelo)elem, linhaGrade, coluna, indiceLinha);
                        coluna = retorno[0];
                        proximaLinha = retorno[2] > proximaLinha ? retorno[2] : proximaLinha;
                        coluna++;
                    }
                }
            }

            //linha final do diagrama
            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                // The bottom grid row gets the line image in every column, and then the END image
                // in the coil column.
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[c].Value = imagens.Images["linha.gif"];
            }
            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[dataGridView1.ColumnCount - 1].Value = imagens.Images["END.gif"];
            // The saved cell is made current again. If its row or column no longer exists after
            // the redraw, this throws, and the exception reaches the calling handler's catch.
            dataGridView1.CurrentCell = dataGridView1.Rows[linhaSelecionada].Cells[colunaSelecionada];
            // A trailing 0 is appended after the rung entries, so a row lookup just past the last
            // rung's entry resolves to rung 0 instead of throwing.
            relacaoLinha.Add(0);
            // Called only after CLP has been refilled and the saved cell has been made current
            // again.
            AtualizaTabelaEntradas();
        }

        private void desenharlinha()
        {
            // Fills every cell of the current row with image 0. It throws if the grid has no
            // current row.
            for (int c = 0; c < dataGridView1.Columns.Count; c++)
            {
                dataGridView1.CurrentRow.Cells[c].Value = imagens.Images[0];
            }
        }
        #endregion

        //Exportação para texto
        #region
        private void ConverteTextoSerie(ConectorSerie ser, ref StreamWriter valor)
        {
            // Writes the elements of a series block in order, one line each, with the same
            // keywords as the top-level rung writer. Nested blocks recurse with their own PARALLEL
            // or SERIES ... END pair, so the output nests as deep as the model does.
            foreach (Elemento elem in ser.Serie)
            {
                if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                {
                    // Both kinds of contact share the CONTACTS keyword and differ only in the Tipo
                    // value written after the name.
                    valor.WriteLine("\tCONTACTS " + ((Contato)elem).Nome + " " + ((Contato)elem).Tipo);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                {
                    valor.WriteLine("\tCONTACTS " + ((Contato)elem).Nome + " " + ((Contato)elem).Tipo);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSR))
                {
                    valor.WriteLine("\tOSR");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSF))
                {
                    valor.WriteLine("\tOSF");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TON))
                {
                    // The raw ConverteTempo value is written here, not the value divided by 1000
                    // that the grid shows.
                    valor.WriteLine("\tTON " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TOF))
                {
                    valor.WriteLine("\tTOF " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RTO))
                {
                    valor.WriteLine("\tRTO " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CTU))
                {
                    valor.WriteLine("\tCTU " + ((Contador)elem).Nome + " " + ((Contador)elem).Contagem.ToString());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.MAX_ELEMEN))
                {
                    valor.WriteLine("\tCTD " + ((Contador)elem).Nome + " " + ((Contador)elem).Contagem.ToString());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                {
                    // All coils share the COIL keyword, and the three trailing digits tell them
                    // apart: set has the 1 in the second place and reset in the third.
                    valor.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 0 0");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET))
                {
                    valor.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 1 0");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                {
                    valor.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 0 1");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RES))
                {
                    valor.WriteLine("\tRES " + ((BobinaReset)elem).Nome);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    valor.WriteLine("\tPARALLEL");
                    // The same writer is passed down, so the nested lines fall between PARALLEL
                    // and its END.
                    ConverteTextoParalelo((ConectorParalelo)elem, ref valor);
                    valor.WriteLine("\tEND");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    valor.WriteLine("\tSERIES");
                    ConverteTextoSerie((ConectorSerie)elem, ref valor);
                    valor.WriteLine("\tEND");
                }
            }
        }

        private void ConverteTextoParalelo(ConectorParalelo par, ref StreamWriter valor)
        {
            // Mirrors ConverteTextoSerie over the branches of a parallel block. Each branch
            // element is written in order, and a ConectorSerie branch opens its own SERIES ... END
            // group.
            foreach (Elemento elem in par.Paralelo)
            {
                if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                {
                    valor.WriteLine("\tCONTACTS " + ((Contato)elem).Nome + " " + ((Contato)elem).Tipo);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                {
                    valor.WriteLine("\tCONTACTS " + ((Contato)elem).Nome + " " + ((Contato)elem).Tipo);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSR))
                {
                    valor.WriteLine("\tOSR");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSF))
                {
                    valor.WriteLine("\tOSF");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TON))
                {
                    valor.WriteLine("\tTON " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TOF))
                {
                    valor.WriteLine("\tTOF " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RTO))
                {
                    valor.WriteLine("\tRTO " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CTU))
                {
                    valor.WriteLine("\tCTU " + ((Contador)elem).Nome + " " + ((Contador)elem).Contagem.ToString());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.MAX_ELEMEN))
                {
                    valor.WriteLine("\tCTD " + ((Contador)elem).Nome + " " + ((Contador)elem).Contagem.ToString());
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                {
                    valor.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 0 0");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET))
                {
                    valor.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 1 0");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                {
                    valor.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 0 1");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RES))
                {
                    valor.WriteLine("\tRES " + ((BobinaReset)elem).Nome);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    valor.WriteLine("\tPARALLEL");
                    ConverteTextoParalelo((ConectorParalelo)elem, ref valor);
                    valor.WriteLine("\tEND");
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    valor.WriteLine("\tSERIES");
                    ConverteTextoSerie((ConectorSerie)elem, ref valor);
                    valor.WriteLine("\tEND");
                }
            }
        }

        private void ConverteTexto(Programa p)
        {
            ConverteTexto(p, null);
        }

        /// <summary>
        /// A null nome_do_arquivo selects texto.ld in the application folder. Either way an
        /// existing file is overwritten, since append is false, and text is encoded as ASCII, so
        /// any non-ASCII character in a name is written as '?'.
        /// </summary>
        private void ConverteTexto(Programa p, string nome_do_arquivo)
        {
            StreamWriter arquivo;
            if (nome_do_arquivo == null)
            {
                arquivo = new StreamWriter(Application.StartupPath.ToString() + "\\texto.ld", false, Encoding.ASCII);
            }
            else
            {
                arquivo = new StreamWriter(nome_do_arquivo, false, Encoding.ASCII);
            }

            // The header lines are literal text, and none of them depends on the program being
            // exported.
            arquivo.WriteLine("LDmicro0.1");
            arquivo.WriteLine("MICRO=Microchip PIC16F628 18-PDIP or 18-SOIC");
            arquivo.WriteLine("CYCLE=10000");
            arquivo.WriteLine("CRYSTAL=4000000");
            arquivo.WriteLine("BAUD=2400");
            arquivo.WriteLine("IO LIST");
            // The IO entries are whatever CLP held after the last ReconstroiInterface, so a model
            // changed since then is not reflected here.
            foreach (Hardware.NomeEnd io in CLP.NomeEndereco)
            {
                arquivo.WriteLine("\t" + io.nome + " at " + ConverteEndereco(io));
            }
            arquivo.WriteLine("END");
            arquivo.WriteLine("PROGRAM");

            // Each rung is written as RUNG, its element lines, and END. A rung with no elements
            // gets a PLACEHOLDER line so the group is not empty.
            foreach (Linha linha in p.ladder.circuito)
            {
                arquivo.WriteLine("RUNG");
                if (linha.Serie.Count == 0)
                {
                    arquivo.WriteLine("\tPLACEHOLDER");
                }
                else
                {
                    foreach (Elemento elem in linha.Serie)
                    {
                        if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                        {
                            arquivo.WriteLine("\tCONTACTS " + ((Contato)elem).Nome + " " + ((Contato)elem).Tipo);
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                        {
                            arquivo.WriteLine("\tCONTACTS " + ((Contato)elem).Nome + " " + ((Contato)elem).Tipo);
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSR))
                        {
                            arquivo.WriteLine("\tOSR");
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_OSF))
                        {
                            arquivo.WriteLine("\tOSF");
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TON))
                        {
                            arquivo.WriteLine("\tTON " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_TOF))
                        {
                            arquivo.WriteLine("\tTOF " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RTO))
                        {
                            arquivo.WriteLine("\tRTO " + ((Temporizador)elem).Nome + " " + ((Temporizador)elem).ConverteTempo());
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CTU))
                        {
                            arquivo.WriteLine("\tCTU " + ((Contador)elem).Nome + " " + ((Contador)elem).Contagem.ToString());
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.MAX_ELEMEN))
                        {
                            arquivo.WriteLine("\tCTD " + ((Contador)elem).Nome + " " + ((Contador)elem).Contagem.ToString());
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                        {
                            arquivo.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 0 0");
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET))
                        {
                            arquivo.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 1 0");
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                        {
                            arquivo.WriteLine("\tCOIL " + ((Bobina)elem).Nome + " 0 0 1");
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_RES))
                        {
                            arquivo.WriteLine("\tRES " + ((BobinaReset)elem).Nome);
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                        {
                            arquivo.WriteLine("\tPARALLEL");
                            ConverteTextoParalelo((ConectorParalelo)elem, ref arquivo);
                            arquivo.WriteLine("\tEND");
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                        {
                            arquivo.WriteLine("\tSERIES");
                            ConverteTextoSerie((ConectorSerie)elem, ref arquivo);
                            arquivo.WriteLine("\tEND");
                        }
                    }
                }
                arquivo.WriteLine("END");
            }
            // Close flushes the buffered lines to disk and releases the file.
            arquivo.Close();
        }
        #endregion

        //Salvar projeto
        #region
        private void SalvarComo(Programa p)
        {
            // Writes salvo.ld in the application folder, overwriting any earlier save.
            SalvarComo(p, null);
        }

        /// <summary>
        /// Writes a series block in the project format, using the same per-element records as
        /// SalvarComo and recursing into parallel blocks between PARALELO and FIM.
        /// </summary>
        private void SalvarComoSerie(ConectorSerie ser, ref StreamWriter valor)
        {
            foreach (Elemento elem in ser.Serie)
            {
                // Contacts, coils and nested parallel blocks are written here; timers, counters,
                // one-shots and RES by SalvarComoElemento.
                if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                {
                    // A contact record is four lines: CONTATO, name, Tipo, and address.
                    valor.WriteLine("CONTATO");
                    valor.WriteLine(((Contato)elem).Nome);
                    valor.WriteLine(((Contato)elem).Tipo);
                    valor.WriteLine(((Contato)elem).Endereço);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                {
                    valor.WriteLine("CONTATO");
                    valor.WriteLine(((Contato)elem).Nome);
                    valor.WriteLine(((Contato)elem).Tipo);
                    valor.WriteLine(((Contato)elem).Endereço);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA) || elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET) || elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                {
                    // Coils store Classe instead of a Tipo, so that value is what tells plain, set
                    // and reset coils apart in the file.
                    valor.WriteLine("BOBINA");
                    valor.WriteLine(((Bobina)elem).Nome);
                    valor.WriteLine(((Bobina)elem).Classe);
                    valor.WriteLine(((Bobina)elem).Endereço);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    valor.WriteLine("PARALELO");
                    SalvarComoParalelo((ConectorParalelo)elem, ref valor);
                    valor.WriteLine("FIM");
                }
                else SalvarComoElemento(elem, ref valor);
            }
        }

        /// <summary>
        /// Writes the branches of a parallel block. A series branch is wrapped in SERIE ... FIM,
        /// and its elements are written by recursion.
        /// </summary>
        private void SalvarComoParalelo(ConectorParalelo par, ref StreamWriter valor)
        {
            foreach (Elemento elem in par.Paralelo)
            {
                if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                {
                    valor.WriteLine("CONTATO");
                    valor.WriteLine(((Contato)elem).Nome);
                    valor.WriteLine(((Contato)elem).Tipo);
                    valor.WriteLine(((Contato)elem).Endereço);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                {
                    valor.WriteLine("CONTATO");
                    valor.WriteLine(((Contato)elem).Nome);
                    valor.WriteLine(((Contato)elem).Tipo);
                    valor.WriteLine(((Contato)elem).Endereço);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA) || elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET) || elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                {
                    valor.WriteLine("BOBINA");
                    valor.WriteLine(((Bobina)elem).Nome);
                    valor.WriteLine(((Bobina)elem).Classe);
                    valor.WriteLine(((Bobina)elem).Endereço);
                }
                else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                {
                    valor.WriteLine("SERIE");
                    SalvarComoSerie((ConectorSerie)elem, ref valor);
                    valor.WriteLine("FIM");
                }
                else SalvarComoElemento(elem, ref valor);
            }
        }

        /// <summary>
        /// Grava temporizador, contador, one-shot ou RES: a palavra-chave e depois um campo por
        /// linha, na ordem em que AbrirElemento os lê. Outros elementos não escrevem nada.
        /// </summary>
        private void SalvarComoElemento(Elemento elem, ref StreamWriter valor)
        {
            if (elem is Temporizador)
            {
                valor.WriteLine("TEMPORIZADOR");
                valor.WriteLine(((Temporizador)elem).Nome);
                valor.WriteLine(elem.Classe);
                // Tempo is formatted with the invariant culture, so a fractional value such as 1.5
                // is written with a point even under a locale that uses a comma.
                valor.WriteLine(((Temporizador)elem).Tempo.ToString(CultureInfo.InvariantCulture));
                valor.WriteLine(((Temporizador)elem).BaseDeTempo);
            }
            else if (elem is Contador)
            {
                valor.WriteLine("CONTADOR");
                valor.WriteLine(((Contador)elem).Nome);
                valor.WriteLine(elem.Classe);
                // A counter record is four lines: CONTADOR, name, Classe, and Contagem.
                valor.WriteLine(((Contador)elem).Contagem);
            }
            else if (elem is OneShot)
            {
                valor.WriteLine("ONESHOT");
                valor.WriteLine(((OneShot)elem).Nome);
                valor.WriteLine(elem.Classe);
            }
            else if (elem is BobinaReset)
            {
                // RES is the only record without a Classe line: it has the keyword and the name
                // only.
                valor.WriteLine("RES");
                valor.WriteLine(((BobinaReset)elem).Nome);
            }
        }

        /// <summary>
        /// File layout: PROGRAMA, then for each rung LINHA, its element records or VAZIA when
        /// empty, and FIM, and finally one more FIM. A null nome_do_arquivo selects salvo.ld, an
        /// existing file is overwritten, and text is encoded as ASCII.
        /// </summary>
        private void SalvarComo(Programa p, string nome_do_arquivo)
        {
            StreamWriter arquivo;
            if (nome_do_arquivo == null)
            {
                arquivo = new StreamWriter(Application.StartupPath.ToString() + "\\salvo.ld", false, Encoding.ASCII);
            }
            else
            {
                arquivo = new StreamWriter(nome_do_arquivo, false, Encoding.ASCII);
            }

            arquivo.WriteLine("PROGRAMA");
            foreach (Linha linha in p.ladder.circuito)
            {
                arquivo.WriteLine("LINHA");
                if (linha.Serie.Count == 0)
                {
                    arquivo.WriteLine("VAZIA");
                }
                else
                {
                    foreach (Elemento elem in linha.Serie)
                    {
                        if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA))
                        {
                            arquivo.WriteLine("CONTATO");
                            arquivo.WriteLine(((Contato)elem).Nome);
                            arquivo.WriteLine(((Contato)elem).Tipo);
                            arquivo.WriteLine(((Contato)elem).Endereço);
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
                        {
                            arquivo.WriteLine("CONTATO");
                            arquivo.WriteLine(((Contato)elem).Nome);
                            arquivo.WriteLine(((Contato)elem).Tipo);
                            arquivo.WriteLine(((Contato)elem).Endereço);
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA) || elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET) || elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
                        {
                            arquivo.WriteLine("BOBINA");
                            arquivo.WriteLine(((Bobina)elem).Nome);
                            arquivo.WriteLine(((Bobina)elem).Classe);
                            arquivo.WriteLine(((Bobina)elem).Endereço);
                        }
                        else if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                        {
                            arquivo.WriteLine("PARALELO");
                            SalvarComoParalelo((ConectorParalelo)elem, ref arquivo);
                            arquivo.WriteLine("FIM");
                        }
                        else SalvarComoElemento(elem, ref arquivo);
                    }
                }
                arquivo.WriteLine("FIM");
            }
            // This closing FIM ends the PROGRAMA block, so the file ends with two FIM lines in a
            // row after the last rung.
            arquivo.WriteLine("FIM");
            arquivo.Close();
        }
        #endregion

    }
}
