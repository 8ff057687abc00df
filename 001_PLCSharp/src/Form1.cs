/*
 * Declares the fields for one Windows Forms window and releases its resources on disposal. The
 * window has a main menu, a status strip, a toolbar, two context menus, file dialogs and two data
 * grids. One grid sits in a tab page and has seven contact image columns plus an output image
 * column. The other grid has name and address text columns. Two integers record the grid row and
 * column currently selected, so handlers can act on that cell. Dispose frees the component
 * container before the base form cleans up.
 */
namespace PLC_Sharp
{
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        #region Propriedades
        /// <summary>
        /// Indice do contato selecionado no grid
        /// </summary>
        int linhaSelecionada = 0;
        /// <summary>
        /// Indice da coluna selecionada no grid
        /// </summary>
        int colunaSelecionada = 0;
        #endregion

        /// <summary>
        /// Menu items only appear once they are added to the menu strip's Items or to another
        /// item's DropDownItems.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem arquivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAjuda;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem novoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvarToolStripMenuItem;
        /// <summary>
        /// An image column shows one Image per cell, and the ImageList beside these columns lets
        /// code pick an image by index or key.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn8;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn9;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only when it is set as a control's
        /// ContextMenuStrip or shown explicitly. This one holds the edit-name, remove-element and
        /// find-element items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuDeContato;
        private System.Windows.Forms.ToolStripMenuItem editarNomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removerElementoToolStripMenuItem;
        /// <summary>
        /// Holds the row actions: remove the row, or insert a new one before or after it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuDeLinha;
        private System.Windows.Forms.ToolStripMenuItem removerLinhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adicionarLinhaAntesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adicionarLinhaDepoisToolStripMenuItem;
        /// <summary>
        /// Text grid whose columns are Nome and Endereco, declared below.
        /// </summary>
        private System.Windows.Forms.DataGridView grdEnderecos;
        private System.Windows.Forms.ToolStripMenuItem mnuSimular;
        private System.Windows.Forms.ToolStripMenuItem mnuGerarCircuito;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Endereco;
        private System.Windows.Forms.ToolStripMenuItem buscarElementoToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lbltecla;
        /// <summary>
        /// A CheckBox exposes Checked and raises CheckedChanged, so a handler can switch an ID
        /// display on or off.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbExibirID;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Eight image columns: Contato1 through Contato7, then Saida as the last column.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewImageColumn Contato1;
        private System.Windows.Forms.DataGridViewImageColumn Contato2;
        private System.Windows.Forms.DataGridViewImageColumn Contato3;
        private System.Windows.Forms.DataGridViewImageColumn Contato4;
        private System.Windows.Forms.DataGridViewImageColumn Contato5;
        private System.Windows.Forms.DataGridViewImageColumn Contato6;
        private System.Windows.Forms.DataGridViewImageColumn Contato7;
        private System.Windows.Forms.DataGridViewImageColumn Saida;
        /// <summary>
        /// Each ToolStripSplitButton raises ButtonClick from its main face and opens its drop-down
        /// from the arrow. That lets each element be placed normally or through its paired
        /// "emParalelo" item.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdicionaLinha;
        private System.Windows.Forms.ToolStripButton btnLinhaDepois;
        private System.Windows.Forms.ToolStripSplitButton btnContatoNA;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton btnContatoNF;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSplitButton btnOSR;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSplitButton btnOSF;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSplitButton btnBobina;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSplitButton btnBobinaS;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem5;
        private System.Windows.Forms.ToolStripSplitButton btnBobinaR;
        /// <summary>
        /// The numeric suffixes of the paired items do not follow toolbar order. Here 12 belongs to
        /// btnBobinaR, while 6 follows with btnTON, so match pairs by position in this list and not
        /// by number.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem12;
        private System.Windows.Forms.ToolStripSplitButton btnTON;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem6;
        private System.Windows.Forms.ToolStripSplitButton btnTOF;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem7;
        private System.Windows.Forms.ToolStripSplitButton btnRTO;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem8;
        private System.Windows.Forms.ToolStripSplitButton btnCTU;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem9;
        private System.Windows.Forms.ToolStripSplitButton btnCTD;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem10;
        private System.Windows.Forms.ToolStripSplitButton btnRES;
        private System.Windows.Forms.ToolStripMenuItem emParaleloToolStripMenuItem11;
        /// <summary>
        /// A plain button with no drop-down, unlike the split buttons above.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnConexao;
        private System.Windows.Forms.ToolStripMenuItem buscarLinhaRealToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarNoFormatoLDmicroToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem hardwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compilarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gravarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem1;
        /// <summary>
        /// ShowDialog returns DialogResult.OK and fills FileName only when the user confirms.
        /// Callers should check the result before reading the path.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSalvar;
        private System.Windows.Forms.OpenFileDialog dlgAbrir;
        private System.Windows.Forms.ToolStripMenuItem importarFormatoLDmicroToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from the finalizer, and then other managed
            // objects must not be touched. The null check covers a form whose container was never
            // created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it in one call.
                components.Dispose();
            }

            // This must run on both paths. It lets the base form destroy its window handle and
            // dispose the child controls.
            base.Dispose(disposing);
        }
    }
}
