/*
 * Handles the editor's toolbar, menu and grid events for a ladder diagram held in p.ladder and
 * drawn in dataGridView1. Most handlers read dataGridView1.CurrentCell and either map the grid row
 * to a rung index through relacaoLinha or use BuscaElemento to find the element at the cell and
 * its container. They then change p.ladder and call ReconstroiInterface so the grid is redrawn
 * from the model. The last grid column is kept for coils: coil handlers move the selection there,
 * while timers, counters, one-shots and contacts put straight into a rung are placed only left of
 * it. The simulate and compile handlers first write the ladder out through ConverteTexto, then run
 * ldmicro-pt.exe from the program folder on texto.ld. Errors inside each try block are shown in a
 * MessageBox, and no step already done is undone.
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
        /// Only the grid cell's image changes here. p.ladder is not touched and ReconstroiInterface
        /// is not called. With no current cell, reading CurrentCell.ColumnIndex throws and the
        /// catch shows the message.
        /// </summary>
        private void btnConexao_Click(object sender, EventArgs e)
        {
            try
            {
               
                //calculo do numero da coluna
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    //detalhe na conexão, se selecionar outra coluna, ela mostra uma image errada e isso é ajustado aqui dando update na celula
                    dataGridView1.CurrentCell.Value = imagens.Images[0];
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro! " + err.Message);
            }
        }

        /// <summary>
        /// Inserts an empty Linha right after the rung shown in the selected grid row, the same
        /// steps as adicionarLinhaDepoisToolStripMenuItem_Click. Example: if grid row 4 maps
        /// through relacaoLinha to rung 2, the new rung is passed index 3.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                //aqui vamos calcular qual a posição do vetor de linha
                int indiceLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                p.ladder.AdicionaLinha(indiceLinha + 1, new Linha());
                ReconstroiInterface();
            }
            catch (Exception err)
            {
                // Reached when there is no current cell, when the row index is outside
                // relacaoLinha, or when AdicionaLinha or the redraw throws.
                MessageBox.Show("Impossivel adicionar linha após a atual, pois voce não tem linha alguma! " + err.Message);
            }

        }

        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the properties dialog for the element under the selected cell, then redraws the
        /// grid so any change made in the dialog shows.
        /// </summary>
        private void editarNomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int linha = dataGridView1.CurrentCell.RowIndex;
                int coluna = dataGridView1.CurrentCell.ColumnIndex;
                //testando busca para elemento
                Elemento[] elemento;
                // If the lookup at the clicked cell throws, or Propriedades throws for what it
                // returned, the lookup is repeated in the last column of the same row, the rung's
                // coil column.
                try
                {
                    //busca regular
                    elemento = BuscaElemento(linha, coluna, p.ladder);
                    Propriedades(elemento[0]);
                }
                catch (Exception)
                {
                    //em caso de insucesso, faço a busca diretamente a linha correspondente
                    coluna = dataGridView1.ColumnCount - 1;
                    elemento = BuscaElemento(linha, coluna, p.ladder);
                    Propriedades(elemento[0]);
                }
                
                // Runs after either lookup path succeeds. An exception in the fallback skips the
                // redraw and goes to the outer catch.
                ReconstroiInterface();
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao abrir tela de propriedades. " + err.Message);
            }

        }

        private void removerElementoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The element removed is the one at the current cell. The container type picks
                // the list the element is removed from: Paralelo for a parallel connector, and
                // Serie for a series connector or a rung.
                Elemento[] elemento = BuscaElemento(dataGridView1.CurrentCell.RowIndex, dataGridView1.CurrentCell.ColumnIndex, p.ladder);
                //verifica se o elemento são componentes do tipo paralelo ou serie incluindo o caso onde o elemento é do tipo linha.
                if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    ((ConectorParalelo)elemento[1]).Paralelo.Remove(elemento[0]);
                }
                else
                {
                    // Any container whose Classe matches neither connector value is cast to Linha.
                    // A container of another type makes that cast throw, and the outer catch
                    // reports it.
                    if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        ((ConectorSerie)elemento[1]).Serie.Remove(elemento[0]);
                    }
                    else
                    {
                        ((Linha)elemento[1]).Serie.Remove(elemento[0]);
                    }
                }
                // List.Remove returns false without throwing when the element is not in the list,
                // so the grid is redrawn either way.
                ReconstroiInterface();

            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao remover. " + err.Message);
            }
        }

        private void removerLinhaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //pego a linha que está selecionada, faço a relação entre essa linha e o vetor circuito, com o indice encontrado, removendo apartir dele.
                int indiceLinha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                p.ladder.RemoveLinha(indiceLinha);
                ReconstroiInterface();
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao remover linha." + err.Message);
            }

        }

        /// <summary>
        /// Inserts the empty rung at the selected rung's own index, so the selected rung and every
        /// rung after it move down one place. Example: a row mapped to rung 0 passes index 0, and
        /// the old rung 0 becomes rung 1.
        /// </summary>
        private void adicionarLinhaAntesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                p.ladder.AdicionaLinha(relacaoLinha[dataGridView1.CurrentCell.RowIndex], new Linha());
                ReconstroiInterface();
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao inserir linha. Selecione uma linha antes! " + err.Message);
            }
        }

        /// <summary>
        /// Same as the handler above but one index later. Example: a row mapped to rung 2 passes
        /// index 3, so the new rung follows it.
        /// </summary>
        private void adicionarLinhaDepoisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                p.ladder.AdicionaLinha(relacaoLinha[dataGridView1.CurrentCell.RowIndex] + 1, new Linha());
                ReconstroiInterface();
            }
            catch (Exception err)
            {
                MessageBox.Show("Impossivel adicionar linha após a atual, pois voce não tem linha alguma! " + err.Message);
            }
        }

        private void btnSimular_Click(object sender, EventArgs e)
        {
            //simula o programa, exportando o texto e chamanda a simulador atraves de process.
            ConverteTexto(p, null);
            // ConverteTexto runs outside this try block, so an exception while exporting is not
            // caught here and no simulator is started.
            try
            {
                //envia ao simulador a localização do arquivo, entre aspas como em mnuSimular_Click
                System.Diagnostics.Process.Start(Application.StartupPath.ToString() + "\\ldmicro-pt.exe", "\"" + Application.StartupPath.ToString() + "\\texto.ld\"");
            }
            catch (Exception err)
            {
                // Process.Start only launches the program and does not wait for it. Only a failure
                // to start, such as a missing executable, reaches this catch.
                MessageBox.Show("Erro ao simular. " + err.Message);
            }
        }

        private void btnCompilar_Click(object sender, EventArgs e)
        {
            //compila o programa, alem de abrir um msg de aviso.
            ConverteTexto(p);
            // As in the simulate handler, the export runs before the try block, so its exceptions
            // are not caught by this handler.
            try
            {
                // The compiler runs in the program's folder, where texto.ld is, and the message
                // appears only once it has ended well.
                Executa("ldmicro-pt.exe", "/c texto.ld compilado.hex");
                MessageBox.Show("Arquivo compilado com exito, agora se vire e descubra um meio de enviar para o microcontrolador", "Compilado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception err)
            {
                // Any exception from Executa or from showing the success message lands here, and
                // the success message is then skipped.
                MessageBox.Show("Erro ao compilar. " + err.Message);
            }

        }

        /// <summary>
        /// Repeats editarNomeToolStripMenuItem_Click. It reads CurrentCell rather than e.RowIndex
        /// and e.ColumnIndex, and falls back to the row's last column when the first lookup or
        /// dialog call throws.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int linha = dataGridView1.CurrentCell.RowIndex;
                int coluna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] elemento;
                try
                {
                    elemento = BuscaElemento(linha, coluna, p.ladder);
                    Propriedades(elemento[0]);
                }
                catch (Exception)
                {
                    coluna = dataGridView1.ColumnCount - 1;
                    elemento = BuscaElemento(linha, coluna, p.ladder);
                    Propriedades(elemento[0]);
                }
                
                // The redraw follows either path so that property edits show in the grid.
                ReconstroiInterface();
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao abrir tela de propriedades. " + err.Message);
            }
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gravarToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Adds a Bobina built with 1 at the end of the selected rung. The Bobina is created before
        /// the try block; if the insertion fails, it is simply dropped.
        /// </summary>
        private void btnBobinaSet_Click(object sender, EventArgs e)
        {
            
            Bobina b = new Bobina(1);

            try
            {
                // Coils belong to the last column. When another column is selected, the last cell
                // of the row is made current first, so the following AdicionaElemento receives the
                // last column index.
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    //detalhe na bobinas, se selecionar outra coluna, ela mostra uma image errada e isso é ajustado aqui dando update na celula
                    int newIndex = dataGridView1.ColumnCount - 1;
                    int newLinha = dataGridView1.CurrentCell.RowIndex;
                    // The last cell of the clicked grid row becomes current, so the position passed
                    // here is the rung's end.
                    dataGridView1.CurrentCell = dataGridView1.Rows[newLinha].Cells[newIndex];
                    // The row index is read again after the selection move. The row is unchanged,
                    // so relacaoLinha gives the same rung and only the column differs.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, b);
                    ReconstroiInterface();
                }
                else
                {
                    // The last column is already selected, so the coil goes straight into the rung
                    // at that column with no selection change.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, b);
                    ReconstroiInterface();
                }
                
            }
            catch (Exception err)
            {
                // A null CurrentCell, a row outside relacaoLinha or a failing AdicionaElemento all
                // end here with the same alert.
                MessageBox.Show("Erro ao inserir bobina. " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same steps as btnBobinaSet_Click. Only the argument to the Bobina constructor differs: 2
        /// here instead of 1.
        /// </summary>
        private void btnBobinaReset_Click(object sender, EventArgs e)
        {
           
            Bobina b = new Bobina(2);
            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    //detalhe na bobinas, se selecionar outra coluna, ela mostra uma image errada e isso é ajustado aqui dando update na celula
                    int newIndex = dataGridView1.ColumnCount - 1;
                    int newLinha = dataGridView1.CurrentCell.RowIndex;
                    // Moving the selection first means the insertion below receives the last
                    // column's index, as in the set-coil handler.
                    dataGridView1.CurrentCell = dataGridView1.Rows[newLinha].Cells[newIndex];
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, b);
                    ReconstroiInterface();
                }
                else
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, b);
                    ReconstroiInterface();
                }
                
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao inserir bobina. " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnGera_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places a OneShot built with 0 at the selected cell. Unlike the coil handlers, the
        /// selection is not moved: a click in the coil column adds nothing and shows no message.
        /// </summary>
        private void btnBordaSubida_Click(object sender, EventArgs e)
        {
            OneShot o = new OneShot(0);

            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {

                    // The rung comes from relacaoLinha for the grid row, and the grid column is
                    // passed unchanged as the position.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, o);
                    ReconstroiInterface();
                }


            }
            catch (Exception err)
            {
                // This alert text is shown for any exception in the block, whatever its cause,
                // with the exception's own message appended.
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same as btnBordaSubida_Click, with the OneShot built with 1.
        /// </summary>
        private void btnBordaDescida_Click(object sender, EventArgs e)
        {
            OneShot o = new OneShot(1);

            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, o);
                    ReconstroiInterface();
                }
                
            }
            catch (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Adds a Temporizador built with 0 at the selected cell. A click in the coil column adds
        /// nothing and shows no message.
        /// </summary>
        private void btnTimerOn_Click(object sender, EventArgs e)
        {
            Temporizador t = new Temporizador(0);

            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    // Timers and counters map the grid row to its rung through relacaoLinha.
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, t);
                    ReconstroiInterface();
                }

                
            }
            catch (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same as btnTimerOn_Click, with argument 1. The coil column is skipped silently.
        /// </summary>
        private void btnTimerOff_Click(object sender, EventArgs e)
        {
            Temporizador t = new Temporizador(1);

            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, t);
                    ReconstroiInterface();
                }

                
            }
            catch (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// The third timer handler, with argument 2 and the same placement rule.
        /// </summary>
        private void btnTimerRetentive_Click(object sender, EventArgs e)
        {
            Temporizador t = new Temporizador(2);

            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, t);
                    ReconstroiInterface();
                }

                
            }
            catch (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds five sample rungs at indices 0 to 4 and redraws the grid once at the end. Nothing
        /// already in p.ladder is cleared first, and with no try block any exception leaves the
        /// handler.
        /// </summary>
        private void mnuGerarCircuito_Click(object sender, EventArgs e)
        {
            p.ladder.AdicionaLinha(0, new Linha());
            // Each element takes its id from GetId as it is placed. Rung 0 gets a contact at
            // position 0, a ConectorParalelo at 1, then a coil.
            p.ladder.circuito[0].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[0].AdicionaElemento(1, new ConectorParalelo(), p.ladder.GetId());
            // Serie[1] is the ConectorParalelo just placed at position 1. Calling AdicionaElemento
            // on it adds its three contacts as parallel branches, which rung 3 relies on when it
            // reads Paralelo[2].
            p.ladder.circuito[0].Serie[1].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[0].Serie[1].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[0].Serie[1].AdicionaElemento(2, new Contato(0), p.ladder.GetId());
            // The coil is passed position 3 although the rung holds two elements at this point.
            p.ladder.circuito[0].AdicionaElemento(3, new Bobina(0), p.ladder.GetId());

            p.ladder.AdicionaLinha(1, new Linha());
            p.ladder.circuito[1].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[1].AdicionaElemento(1, new ConectorParalelo(), p.ladder.GetId());
            p.ladder.circuito[1].Serie[1].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[1].Serie[1].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            // Rung 1 has two parallel connectors, at positions 1 and 2, with two and four
            // contacts. Each connector is reached through the Serie index it was placed at.
            p.ladder.circuito[1].AdicionaElemento(2, new ConectorParalelo(), p.ladder.GetId());
            p.ladder.circuito[1].Serie[2].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[1].Serie[2].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[1].Serie[2].AdicionaElemento(2, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[1].Serie[2].AdicionaElemento(3, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[1].AdicionaElemento(4, new Bobina(0), p.ladder.GetId());

            p.ladder.AdicionaLinha(2, new Linha());
            // Rung 2 has two contacts in series, then a parallel connector with two branches, then
            // the coil.
            p.ladder.circuito[2].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[2].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[2].AdicionaElemento(2, new ConectorParalelo(), p.ladder.GetId());
            p.ladder.circuito[2].Serie[2].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[2].Serie[2].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[2].AdicionaElemento(3, new Bobina(0), p.ladder.GetId());

            p.ladder.AdicionaLinha(3, new Linha());
            p.ladder.circuito[3].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[3].AdicionaElemento(1, new ConectorParalelo(), p.ladder.GetId());
            p.ladder.circuito[3].Serie[1].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[3].Serie[1].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            // A ConectorSerie placed as branch 2 of the parallel connector is reached as
            // Paralelo[2]. Its own AdicionaElemento calls build a three-contact series inside that
            // branch, and branch 3 is one more contact.
            p.ladder.circuito[3].Serie[1].AdicionaElemento(2, new ConectorSerie(), p.ladder.GetId());
            p.ladder.circuito[3].Serie[1].Paralelo[2].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[3].Serie[1].Paralelo[2].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[3].Serie[1].Paralelo[2].AdicionaElemento(2, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[3].Serie[1].AdicionaElemento(3, new Contato(0), p.ladder.GetId());
            // The coil goes in at position 2 of rung 3, after the contact and the parallel
            // connector.
            p.ladder.circuito[3].AdicionaElemento(2, new Bobina(0), p.ladder.GetId());

            p.ladder.AdicionaLinha(4, new Linha());
            // Rung 4 nests three levels: a parallel connector first, a series at its branch 2, and
            // inside that series a parallel connector at position 1 with two contacts. The coil
            // follows at position 1.
            p.ladder.circuito[4].AdicionaElemento(0, new ConectorParalelo(), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].AdicionaElemento(2, new ConectorSerie(), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].Paralelo[2].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].Paralelo[2].AdicionaElemento(1, new ConectorParalelo(), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].Paralelo[2].Serie[1].AdicionaElemento(0, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[4].Serie[0].Paralelo[2].Serie[1].AdicionaElemento(1, new Contato(0), p.ladder.GetId());
            p.ladder.circuito[4].AdicionaElemento(1, new Bobina(0), p.ladder.GetId());
            // The only redraw in this handler, after all five rungs are built.
            ReconstroiInterface();
            
        }

        private void mnuCompilar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same sequence as btnSimular_Click: export through ConverteTexto(p), then start
        /// ldmicro-pt.exe on the quoted texto.ld path without waiting for it. The export is outside
        /// the try block.
        /// </summary>
        private void mnuSimular_Click(object sender, EventArgs e)  
        {
            ConverteTexto(p);
            try
            {
                // The path is quoted, so that spaces in it, or Mono's reading of the backslash,
                // leave it whole.
                System.Diagnostics.Process.Start(Application.StartupPath.ToString() + "\\ldmicro-pt.exe", "\"" + Application.StartupPath.ToString() + "\\texto.ld\"");
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao simular. " + err.Message);
            }
        }

        private void mnuExportar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a Contador built with 0 at the selected cell.
        /// </summary>
        private void btnCTU_Click(object sender, EventArgs e)
        {
            Contador c = new Contador(0);

            try
            {
                // Counters follow the same rule as timers: they are placed left of the coil column
                // only, in the rung that relacaoLinha gives for the grid row.
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, c);
                    ReconstroiInterface();
                }

                
            }
            catch (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same as btnCTU_Click, with the Contador built with 1.
        /// </summary>
        private void btnCTD_Click(object sender, EventArgs e)
        {
            Contador c = new Contador(1);

            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, c);
                    ReconstroiInterface();
                }

                
            }
            catch (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Adds a BobinaReset the way the coil handlers do. From any other column, the selection
        /// first jumps to the last cell of the same row in a single statement, and both branches
        /// then insert at the selected cell.
        /// </summary>
        private void btnRES_Click(object sender, EventArgs e)
        {
            BobinaReset b = new BobinaReset();
            try
            {
                if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                {
                    //detalhe na bobinas, se selecionar outra coluna, ela mostra uma image errada e isso é ajustado aqui dando update na celula
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[dataGridView1.ColumnCount - 1];
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, b);
                    ReconstroiInterface();
                }
                else
                {
                    p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, b);
                    ReconstroiInterface();
                }
               
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao inserir bobina. " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void novoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All rungs are cleared and cell (0,0) is made current before the rebuild, so later
            // handlers reading CurrentCell start from the top-left cell.
            p.ladder.circuito.Clear();
            // Rows[0] throws if the grid has no rows, and with no try block that exception leaves
            // this handler after the rungs are already cleared.
            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            ReconstroiInterface();
        }

        /// <summary>
        /// Adds a contact built with 0 next to the element at the selected cell. BuscaElemento
        /// returns the element in [0] and its container in [1], and the container's Classe decides
        /// where the contact goes.
        /// </summary>
        private void btnContatoNA_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int linha = dataGridView1.CurrentCell.RowIndex;
                int coluna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] elemento = BuscaElemento(linha, coluna, p.ladder);
                
                if (elemento[1] == null && elemento[0] == null) //ele não tem linha
                {
                    // Empty cell: the contact is appended at the end of the rung's Serie, and only
                    // left of the coil column. In the coil column nothing is added and no message
                    // is shown.
                    Contato c = new Contato(0);
                    // GetId is called before the column check, so an id is drawn even when the
                    // contact is not placed.
                    c.id = p.ladder.GetId();
                    //codigo de UpdateInterface
                    if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                    {
                        linha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[linha].Serie.Add((Elemento)c);
                        ReconstroiInterface();
                    }
                }
                else //mas não é linha, verifica se é serie ou paralelo
                {
                    if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR)) //verificando se é paralelo
                    {
                        //é preciso criar um conectorSerie, para então adiconar os dois elementos dentro dele e então colocar o novo conector no lugare do antigo
                        Elemento es = new ConectorSerie();
                        es.id = p.ladder.GetId();
                        // The clicked branch goes in first and the new contact after it. Example:
                        // Paralelo [A, B, C] with B clicked becomes [A, C, S(B, new)].
                        es.Serie.Add(elemento[0]);
                        ((ConectorParalelo)elemento[1]).Paralelo.Remove(elemento[0]);                        
                        es.Serie.Add(new Contato(0));
                        es.Serie.Last().id = p.ladder.GetId();
                        // The wrapped branch goes to the end of the Paralelo list, as in every
                        // other button.
                        elemento[1].Paralelo.Add(es);
                        ReconstroiInterface();
                    }
                    else
                    {
                        if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))  //verificando se é serie
                        {
                            // In a series connector, the contact is appended after the connector's
                            // last element, not next to the clicked one. Example: Serie [A, B, C]
                            // with A clicked becomes [A, B, C, new].
                            elemento[1].Serie.Add(new Contato(0));
                            elemento[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else //nem em serie  nem em paralelo, então adiciona regularmente dentro da linha alvo.
                        {
                            // The clicked element sits directly in the rung.
                            Contato c = new Contato(0);
                            c.id = p.ladder.GetId();
                            //codigo de UpdateInterface
                            if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                            {
                                linha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                // The grid column is used as the index into the rung's Serie, so
                                // the contact lands just before the clicked element. Example:
                                // Serie [A, B, coil] with column 1 clicked becomes [A, new, B,
                                // coil]. A column past the list's count makes Insert throw.
                                p.ladder.circuito[linha].Serie.Insert(coluna, (Elemento)c);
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
            
            catch (Exception err)
            {
                // Every failure in this handler gets this same alert, including a null CurrentCell
                // and cast or index errors.
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Mirrors btnContatoNA_ButtonClick step for step, with every new contact built with 1
        /// instead of 0.
        /// </summary>
        private void btnContatoNF_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                int linha = dataGridView1.CurrentCell.RowIndex;
                int coluna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] elemento = BuscaElemento(linha, coluna, p.ladder);

                if (elemento[1] == null && elemento[0] == null) //ele não tem linha
                {
                    Contato c = new Contato(1);
                    c.id = p.ladder.GetId();
                    //codigo de UpdateInterface
                    if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                    {
                        linha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                        p.ladder.circuito[linha].Serie.Add((Elemento)c);
                        ReconstroiInterface();
                    }
                }
                else //mas não é linha, verifica se é serie ou paralelo
                {
                    if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR)) //verificando se é paralelo
                    {
                        //é preciso criar um conectorSerie, para então adiconar os dois elementos dentro dele e então colocar o novo conector no lugare do antigo
                        Elemento es = new ConectorSerie();
                        es.id = p.ladder.GetId();
                        // Same wrapping as in the NA handler: the clicked branch goes in first,
                        // then the new contact, and the wrapper is appended as the last branch.
                        es.Serie.Add(elemento[0]);
                        ((ConectorParalelo)elemento[1]).Paralelo.Remove(elemento[0]);
                        es.Serie.Add(new Contato(1));
                        es.Serie.Last().id = p.ladder.GetId();
                        elemento[1].Paralelo.Add(es);
                        ReconstroiInterface();
                    }
                    else
                    {
                        if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))  //verificando se é serie
                        {
                            // The contact is appended at the end of the series connector, whatever
                            // element was clicked.
                            elemento[1].Serie.Add(new Contato(1));
                            elemento[1].Serie.Last().id = p.ladder.GetId();
                            ReconstroiInterface();
                        }
                        else //nem em serie  nem em paralelo, então adiciona regularmente dentro da linha alvo.
                        {
                            Contato c = new Contato(1);
                            c.id = p.ladder.GetId();
                            //codigo de UpdateInterface
                            if (dataGridView1.CurrentCell.ColumnIndex != (dataGridView1.ColumnCount - 1))
                            {
                                linha = relacaoLinha[dataGridView1.CurrentCell.RowIndex];
                                // Inserts at the grid column within the rung, before the clicked
                                // element. The coil column gets the message below instead.
                                p.ladder.circuito[linha].Serie.Insert(coluna, (Elemento)c);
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
            
             catch  (Exception err)
            {
                MessageBox.Show("O número máximo de NumeroElemento foi atingido! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Puts a new contact built with 0 in parallel with the element at the selected cell. It
        /// reuses a parallel container when there is one and otherwise wraps the element in a new
        /// ConectorParalelo.
        /// </summary>
        private void emParaleloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //contato tipo Normal aberto
            try
            {
                int linha = dataGridView1.CurrentCell.RowIndex;
                int coluna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] elemento = BuscaElemento(linha, coluna, p.ladder);
                //adiciona em paralelo apenas se ele esta em paralelo proximo, se ele estiver em serie, cria novo conector, repete dentro e substitui.
                //se ele é uma linha, a mesma coisa acima

                if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    // Already in a parallel connector: the contact becomes one more branch at the
                    // end of Paralelo. Example: branches [A, B] become [A, B, new].
                    elemento[1].Paralelo.Add(new Contato(0));
                    elemento[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    Elemento conector;
                    if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        // In a series connector, the element is wrapped. Example: Serie [A, B, C]
                        // with B clicked becomes [A, P(B, new), C].
                        conector = new ConectorParalelo();
                        conector.id = p.ladder.GetId();
                        conector.Paralelo.Add(elemento[0]);
                        conector.Paralelo.Add(new Contato(0));
                        conector.Paralelo.Last().id = p.ladder.GetId();
                        // The wrapper goes back in the element's place in the series.
                        int indice = elemento[1].Serie.IndexOf(elemento[0]);
                        ((ConectorSerie)elemento[1]).Serie.Remove(elemento[0]);
                        // indice was read before Remove, while the element was still in the list.
                        // Read afterwards, it would be -1 and this Insert would throw.
                        elemento[1].Serie.Insert(indice, conector);
                        ReconstroiInterface();
                    }
                    else
                    {
                        // Otherwise the container is taken to be the rung: the element leaves the
                        // rung's Serie and the wrapper holds it together with the new contact.
                        conector = new ConectorParalelo();
                        conector.id = p.ladder.GetId();
                        conector.Paralelo.Add(elemento[0]);
                        conector.Paralelo.Add(new Contato(0));
                        conector.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)elemento[1]).Serie.Remove(elemento[0]);
                        // AdicionaElemento runs after the removal and is passed the grid column
                        // the element was shown in, within the rung that relacaoLinha gives for
                        // the row.
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, conector);
                        ReconstroiInterface();
                    }                 
                }
            }

            catch (Exception err)
            {
                // If BuscaElemento returns a null container, reading Classe throws and this alert
                // is shown. Unlike the contact buttons, this handler has no branch for an empty
                // cell.
                MessageBox.Show("Erro ao adicionar conector paralelo! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void emParaleloToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //copia de emParaleloToolStripMenuItem_Click mudando apenas o tipo de Contato em 4 linhas

            //contato tipo Normal Fechado
            try
            {
                int linha = dataGridView1.CurrentCell.RowIndex;
                int coluna = dataGridView1.CurrentCell.ColumnIndex;
                Elemento[] elemento = BuscaElemento(linha, coluna, p.ladder);
                // The three cases match emParaleloToolStripMenuItem_Click: add a branch to a
                // parallel container, wrap in place inside a series, or wrap and re-add inside the
                // rung.
                if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_PAR))
                {
                    elemento[1].Paralelo.Add(new Contato(1));
                    elemento[1].Paralelo.Last().id = p.ladder.GetId();
                    ReconstroiInterface();
                }
                else
                {
                    Elemento conector;
                    if (elemento[1].Classe == Convert.ToInt16(constantes.ELEM_CONE_SER))
                    {
                        conector = new ConectorParalelo();
                        conector.id = p.ladder.GetId();
                        conector.Paralelo.Add(elemento[0]);
                        conector.Paralelo.Add(new Contato(1));
                        conector.Paralelo.Last().id = p.ladder.GetId();
                        int indice = elemento[1].Serie.IndexOf(elemento[0]);
                        ((ConectorSerie)elemento[1]).Serie.Remove(elemento[0]);
                        // The saved index puts the wrapper back at the element's old place in the
                        // series, so the order of the other elements is kept.
                        elemento[1].Serie.Insert(indice, conector);
                        ReconstroiInterface();
                    }
                    else
                    {
                        conector = new ConectorParalelo();
                        conector.id = p.ladder.GetId();
                        conector.Paralelo.Add(elemento[0]);
                        conector.Paralelo.Add(new Contato(1));
                        conector.Paralelo.Last().id = p.ladder.GetId();
                        ((Linha)elemento[1]).Serie.Remove(elemento[0]);
                        // The element was first removed from the rung. The wrapper is then added
                        // through the rung that relacaoLinha gives for the selected row, at the
                        // selected column.
                        p.ladder.AdicionaElemento(relacaoLinha[dataGridView1.CurrentCell.RowIndex], dataGridView1.CurrentCell.ColumnIndex, conector);
                        ReconstroiInterface();
                    }
                }
               
            }

            catch (Exception err)
            {
                // Any exception in the three cases, or a null container from the lookup, ends
                // here.
                MessageBox.Show("Erro ao adicionar conector paralelo! " + err.Message, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }



    }
}
