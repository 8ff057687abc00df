/*
 * Builds the editor window: menus, an element toolbar, an eight-column ladder grid with context
 * menus, and a name/address grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace PLC_Sharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Layout is suspended before setup and resumed at the end, so every size and position is
        /// applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarNoFormatoLDmicroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSimular = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compilarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gravarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerarCircuito = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeLinha = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removerLinhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarLinhaAntesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarLinhaDepoisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeContato = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarNomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removerElementoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarElementoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarLinhaRealToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbltecla = new System.Windows.Forms.ToolStripStatusLabel();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.grdEnderecos = new System.Windows.Forms.DataGridView();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Endereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ckbExibirID = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Contato1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Contato2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Contato3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Contato4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Contato5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Contato6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Contato7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Saida = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdicionaLinha = new System.Windows.Forms.ToolStripButton();
            this.btnLinhaDepois = new System.Windows.Forms.ToolStripButton();
            this.btnContatoNA = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnContatoNF = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOSR = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOSF = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBobina = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBobinaS = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBobinaR = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTON = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTOF = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRTO = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCTU = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCTD = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRES = new System.Windows.Forms.ToolStripSplitButton();
            this.emParaleloToolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConexao = new System.Windows.Forms.ToolStripButton();
            this.dlgSalvar = new System.Windows.Forms.SaveFileDialog();
            this.dlgAbrir = new System.Windows.Forms.OpenFileDialog();
            this.importarFormatoLDmicroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.MenuDeLinha.SuspendLayout();
            this.MenuDeContato.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEnderecos)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.mnuSimular,
            this.hardwareToolStripMenuItem,
            this.mnuGerarCircuito,
            this.mnuAjuda});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem,
            this.salvarToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportarNoFormatoLDmicroToolStripMenuItem,
            this.importarFormatoLDmicroToolStripMenuItem,
            this.toolStripSeparator2,
            this.sairToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arquivoToolStripMenuItem.Text = "&Arquivo";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.novoToolStripMenuItem.Text = "&Novo";
            this.novoToolStripMenuItem.Click += new System.EventHandler(this.novoToolStripMenuItem_Click);
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.salvarToolStripMenuItem.Text = "&Salvar como...";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.abrirToolStripMenuItem.Text = "A&brir";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // exportarNoFormatoLDmicroToolStripMenuItem
            // 
            this.exportarNoFormatoLDmicroToolStripMenuItem.Name = "exportarNoFormatoLDmicroToolStripMenuItem";
            this.exportarNoFormatoLDmicroToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.exportarNoFormatoLDmicroToolStripMenuItem.Text = "&Exportar (Formato LDmicro)";
            this.exportarNoFormatoLDmicroToolStripMenuItem.Click += new System.EventHandler(this.exportarNoFormatoLDmicroToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(221, 6);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.sairToolStripMenuItem.Text = "Sai&r";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // mnuSimular
            // 
            this.mnuSimular.Name = "mnuSimular";
            this.mnuSimular.Size = new System.Drawing.Size(59, 20);
            this.mnuSimular.Text = "&Simular";
            this.mnuSimular.Click += new System.EventHandler(this.mnuSimular_Click);
            // 
            // hardwareToolStripMenuItem
            // 
            this.hardwareToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.compilarToolStripMenuItem,
            this.gravarToolStripMenuItem});
            this.hardwareToolStripMenuItem.Name = "hardwareToolStripMenuItem";
            this.hardwareToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.hardwareToolStripMenuItem.Text = "&Hardware";
            // 
            // compilarToolStripMenuItem
            // 
            this.compilarToolStripMenuItem.Name = "compilarToolStripMenuItem";
            this.compilarToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.compilarToolStripMenuItem.Text = "&Compilar";
            this.compilarToolStripMenuItem.Click += new System.EventHandler(this.compilarToolStripMenuItem_Click);
            // 
            // gravarToolStripMenuItem
            // 
            this.gravarToolStripMenuItem.Name = "gravarToolStripMenuItem";
            this.gravarToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.gravarToolStripMenuItem.Text = "&Gravar";
            this.gravarToolStripMenuItem.Click += new System.EventHandler(this.gravarToolStripMenuItem_Click_1);
            // 
            // mnuGerarCircuito
            // 
            this.mnuGerarCircuito.Name = "mnuGerarCircuito";
            this.mnuGerarCircuito.Size = new System.Drawing.Size(92, 20);
            this.mnuGerarCircuito.Text = "Gerar Circuit&o";
            this.mnuGerarCircuito.Click += new System.EventHandler(this.mnuGerarCircuito_Click);
            // 
            // mnuAjuda
            // 
            this.mnuAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem,
            this.sobreToolStripMenuItem1});
            this.mnuAjuda.Name = "mnuAjuda";
            this.mnuAjuda.Size = new System.Drawing.Size(50, 20);
            this.mnuAjuda.Text = "Aj&uda";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.sobreToolStripMenuItem.Text = "Indice";
            // 
            // sobreToolStripMenuItem1
            // 
            this.sobreToolStripMenuItem1.Name = "sobreToolStripMenuItem1";
            this.sobreToolStripMenuItem1.Size = new System.Drawing.Size(106, 22);
            this.sobreToolStripMenuItem1.Text = "Sobre";
            // 
            // MenuDeLinha
            // 
            this.MenuDeLinha.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removerLinhaToolStripMenuItem,
            this.adicionarLinhaAntesToolStripMenuItem,
            this.adicionarLinhaDepoisToolStripMenuItem});
            this.MenuDeLinha.Name = "MenuDeLinha";
            this.MenuDeLinha.Size = new System.Drawing.Size(193, 70);
            // 
            // removerLinhaToolStripMenuItem
            // 
            this.removerLinhaToolStripMenuItem.Name = "removerLinhaToolStripMenuItem";
            this.removerLinhaToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.removerLinhaToolStripMenuItem.Text = "Remover linha";
            this.removerLinhaToolStripMenuItem.Click += new System.EventHandler(this.removerLinhaToolStripMenuItem_Click);
            // 
            // adicionarLinhaAntesToolStripMenuItem
            // 
            this.adicionarLinhaAntesToolStripMenuItem.Name = "adicionarLinhaAntesToolStripMenuItem";
            this.adicionarLinhaAntesToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.adicionarLinhaAntesToolStripMenuItem.Text = "Adicionar linha antes";
            this.adicionarLinhaAntesToolStripMenuItem.Click += new System.EventHandler(this.adicionarLinhaAntesToolStripMenuItem_Click);
            // 
            // adicionarLinhaDepoisToolStripMenuItem
            // 
            this.adicionarLinhaDepoisToolStripMenuItem.Name = "adicionarLinhaDepoisToolStripMenuItem";
            this.adicionarLinhaDepoisToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.adicionarLinhaDepoisToolStripMenuItem.Text = "Adicionar linha depois";
            this.adicionarLinhaDepoisToolStripMenuItem.Click += new System.EventHandler(this.adicionarLinhaDepoisToolStripMenuItem_Click);
            // 
            // MenuDeContato
            // 
            this.MenuDeContato.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarNomeToolStripMenuItem,
            this.removerElementoToolStripMenuItem,
            this.buscarElementoToolStripMenuItem,
            this.buscarLinhaRealToolStripMenuItem});
            this.MenuDeContato.Name = "MenuDeContato";
            this.MenuDeContato.Size = new System.Drawing.Size(175, 92);
            // 
            // editarNomeToolStripMenuItem
            // 
            this.editarNomeToolStripMenuItem.Name = "editarNomeToolStripMenuItem";
            this.editarNomeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.editarNomeToolStripMenuItem.Text = "Propriedades";
            this.editarNomeToolStripMenuItem.Click += new System.EventHandler(this.editarNomeToolStripMenuItem_Click);
            // 
            // removerElementoToolStripMenuItem
            // 
            this.removerElementoToolStripMenuItem.Name = "removerElementoToolStripMenuItem";
            this.removerElementoToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.removerElementoToolStripMenuItem.Text = "Remover elemento";
            this.removerElementoToolStripMenuItem.Click += new System.EventHandler(this.removerElementoToolStripMenuItem_Click);
            // 
            // buscarElementoToolStripMenuItem
            // 
            this.buscarElementoToolStripMenuItem.Name = "buscarElementoToolStripMenuItem";
            this.buscarElementoToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.buscarElementoToolStripMenuItem.Text = "Buscar elemento";
            this.buscarElementoToolStripMenuItem.Click += new System.EventHandler(this.buscarElementoToolStripMenuItem_Click);
            // 
            // buscarLinhaRealToolStripMenuItem
            // 
            this.buscarLinhaRealToolStripMenuItem.Name = "buscarLinhaRealToolStripMenuItem";
            this.buscarLinhaRealToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.buscarLinhaRealToolStripMenuItem.Text = "Buscar linha real";
            this.buscarLinhaRealToolStripMenuItem.Click += new System.EventHandler(this.buscarLinhaRealToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbltecla});
            this.statusStrip1.Location = new System.Drawing.Point(0, 710);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // lbltecla
            // 
            this.lbltecla.Name = "lbltecla";
            this.lbltecla.Size = new System.Drawing.Size(68, 17);
            this.lbltecla.Text = "Executando";
            // 
            // imagens
            // 
            // The art is missing: 22 blank placeholders of the grid cell's size stand in for it.
            this.imagens.ImageSize = new System.Drawing.Size(102, 72);
            for (int i = 0; i < 22; i++) this.imagens.Images.Add(global::PLC_Sharp.Properties.Resources.nada);
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "linha.gif");
            this.imagens.Images.SetKeyName(1, "contatoNA.gif");
            this.imagens.Images.SetKeyName(2, "contatoNF.gif");
            this.imagens.Images.SetKeyName(3, "bobina.gif");
            this.imagens.Images.SetKeyName(4, "END.gif");
            this.imagens.Images.SetKeyName(5, "conector_paralelo.gif");
            this.imagens.Images.SetKeyName(6, "nada.gif");
            this.imagens.Images.SetKeyName(7, "conector_paralelo_partebaixo.gif");
            this.imagens.Images.SetKeyName(8, "conector_paralelo_partebaixo_final.gif");
            this.imagens.Images.SetKeyName(9, "conector_paralelo_partemeio.gif");
            this.imagens.Images.SetKeyName(10, "conector_paralelo_partemeio_final.gif");
            this.imagens.Images.SetKeyName(11, "bobinaReset.gif");
            this.imagens.Images.SetKeyName(12, "bobinaSet.gif");
            this.imagens.Images.SetKeyName(13, "osf.gif");
            this.imagens.Images.SetKeyName(14, "osr.gif");
            this.imagens.Images.SetKeyName(15, "ton.gif");
            this.imagens.Images.SetKeyName(16, "tof.gif");
            this.imagens.Images.SetKeyName(17, "rto.gif");
            this.imagens.Images.SetKeyName(18, "ctd.gif");
            this.imagens.Images.SetKeyName(19, "ctu.gif");
            this.imagens.Images.SetKeyName(20, "res.gif");
            this.imagens.Images.SetKeyName(21, "linha_vertical.gif");
            // 
            // grdEnderecos
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdEnderecos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdEnderecos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEnderecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome,
            this.Endereco});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEnderecos.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdEnderecos.Location = new System.Drawing.Point(890, 22);
            this.grdEnderecos.Name = "grdEnderecos";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdEnderecos.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdEnderecos.RowHeadersVisible = false;
            this.grdEnderecos.Size = new System.Drawing.Size(118, 246);
            this.grdEnderecos.TabIndex = 3;
            this.grdEnderecos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // Nome
            // 
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.Width = 75;
            // 
            // Endereco
            // 
            this.Endereco.HeaderText = "End.";
            this.Endereco.Name = "Endereco";
            this.Endereco.Width = 40;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle12.NullValue")));
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewImageColumn1.HeaderText = "Column1";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 102;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Contato";
            this.dataGridViewImageColumn2.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 102;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "Contato";
            this.dataGridViewImageColumn3.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn3.Width = 102;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "Contato";
            this.dataGridViewImageColumn4.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn4.Width = 102;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.HeaderText = "Contato";
            this.dataGridViewImageColumn5.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn5.Width = 102;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "Contato";
            this.dataGridViewImageColumn6.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn6.Width = 102;
            // 
            // dataGridViewImageColumn7
            // 
            this.dataGridViewImageColumn7.HeaderText = "Contato";
            this.dataGridViewImageColumn7.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn7.Width = 102;
            // 
            // dataGridViewImageColumn8
            // 
            this.dataGridViewImageColumn8.HeaderText = "Saida";
            this.dataGridViewImageColumn8.Image = global::PLC_Sharp.Properties.Resources.linha1;
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            this.dataGridViewImageColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn8.Width = 85;
            // 
            // dataGridViewImageColumn9
            // 
            this.dataGridViewImageColumn9.HeaderText = "Column1";
            this.dataGridViewImageColumn9.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn9.Image")));
            this.dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            // 
            // ckbExibirID
            // 
            this.ckbExibirID.AutoSize = true;
            this.ckbExibirID.Location = new System.Drawing.Point(900, 274);
            this.ckbExibirID.Name = "ckbExibirID";
            this.ckbExibirID.Size = new System.Drawing.Size(65, 17);
            this.ckbExibirID.TabIndex = 4;
            this.ckbExibirID.Tag = "";
            this.ckbExibirID.Text = "Exibir ID";
            this.ckbExibirID.UseVisualStyleBackColor = true;
            this.ckbExibirID.CheckedChanged += new System.EventHandler(this.ckbExibirID_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(894, 704);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(886, 678);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ladder (LD)";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Contato1,
            this.Contato2,
            this.Contato3,
            this.Contato4,
            this.Contato5,
            this.Contato6,
            this.Contato7,
            this.Saida});
            this.dataGridView1.ContextMenuStrip = this.MenuDeLinha;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView1.Location = new System.Drawing.Point(3, 31);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.ContextMenuStrip = this.MenuDeContato;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowTemplate.Height = 72;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(878, 644);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Contato1
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle14.NullValue")));
            this.Contato1.DefaultCellStyle = dataGridViewCellStyle16;
            this.Contato1.HeaderText = "Contato";
            this.Contato1.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato1.Name = "Contato1";
            this.Contato1.ReadOnly = true;
            this.Contato1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Contato1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato1.Width = 102;
            // 
            // Contato2
            // 
            this.Contato2.HeaderText = "Contato";
            this.Contato2.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato2.Name = "Contato2";
            this.Contato2.ReadOnly = true;
            this.Contato2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Contato2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato2.Width = 102;
            // 
            // Contato3
            // 
            this.Contato3.HeaderText = "Contato";
            this.Contato3.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato3.Name = "Contato3";
            this.Contato3.ReadOnly = true;
            this.Contato3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Contato3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato3.Width = 102;
            // 
            // Contato4
            // 
            this.Contato4.HeaderText = "Contato";
            this.Contato4.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato4.Name = "Contato4";
            this.Contato4.ReadOnly = true;
            this.Contato4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Contato4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato4.Width = 102;
            // 
            // Contato5
            // 
            this.Contato5.HeaderText = "Contato";
            this.Contato5.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato5.Name = "Contato5";
            this.Contato5.ReadOnly = true;
            this.Contato5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Contato5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato5.Width = 102;
            // 
            // Contato6
            // 
            this.Contato6.HeaderText = "Contato";
            this.Contato6.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato6.Name = "Contato6";
            this.Contato6.ReadOnly = true;
            this.Contato6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Contato6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato6.Width = 102;
            // 
            // Contato7
            // 
            this.Contato7.HeaderText = "Contato";
            this.Contato7.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Contato7.Name = "Contato7";
            this.Contato7.ReadOnly = true;
            this.Contato7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Contato7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Contato7.Width = 102;
            // 
            // Saida
            // 
            this.Saida.HeaderText = "Saida";
            this.Saida.Image = global::PLC_Sharp.Properties.Resources.nada;
            this.Saida.Name = "Saida";
            this.Saida.ReadOnly = true;
            this.Saida.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Saida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Saida.Width = 102;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdicionaLinha,
            this.btnLinhaDepois,
            this.btnContatoNA,
            this.btnContatoNF,
            this.btnOSR,
            this.btnOSF,
            this.btnBobina,
            this.btnBobinaS,
            this.btnBobinaR,
            this.btnTON,
            this.btnTOF,
            this.btnRTO,
            this.btnCTU,
            this.btnCTD,
            this.btnRES,
            this.btnConexao});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(880, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "MenuDeFerramentas";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btnAdicionaLinha
            // 
            this.btnAdicionaLinha.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdicionaLinha.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionaLinha.Image")));
            this.btnAdicionaLinha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdicionaLinha.Name = "btnAdicionaLinha";
            this.btnAdicionaLinha.Size = new System.Drawing.Size(48, 22);
            this.btnAdicionaLinha.Text = "+Linha";
            this.btnAdicionaLinha.ToolTipText = "Adiciona linha antes da posição atual. (Tecla de atalho: Shift+L)";
            this.btnAdicionaLinha.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // btnLinhaDepois
            // 
            this.btnLinhaDepois.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLinhaDepois.Image = ((System.Drawing.Image)(resources.GetObject("btnLinhaDepois.Image")));
            this.btnLinhaDepois.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLinhaDepois.Name = "btnLinhaDepois";
            this.btnLinhaDepois.Size = new System.Drawing.Size(48, 22);
            this.btnLinhaDepois.Text = "Linha+";
            this.btnLinhaDepois.ToolTipText = "Adiciona linha após a posição atual. (Tecla de atalho: L)";
            this.btnLinhaDepois.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // btnContatoNA
            // 
            this.btnContatoNA.BackColor = System.Drawing.Color.Transparent;
            this.btnContatoNA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnContatoNA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem});
            this.btnContatoNA.Image = ((System.Drawing.Image)(resources.GetObject("btnContatoNA.Image")));
            this.btnContatoNA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnContatoNA.Name = "btnContatoNA";
            this.btnContatoNA.Size = new System.Drawing.Size(44, 22);
            this.btnContatoNA.Text = "-] [-";
            this.btnContatoNA.ToolTipText = "Insere contato aberto em série com o elemento selecionado. (Tecla de atalho: C)";
            this.btnContatoNA.ButtonClick += new System.EventHandler(this.btnContatoNA_ButtonClick);
            // 
            // emParaleloToolStripMenuItem
            // 
            this.emParaleloToolStripMenuItem.Name = "emParaleloToolStripMenuItem";
            this.emParaleloToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem.ToolTipText = "Insere contato aberto em paralelo com o elemento selecionado. (Tecla de atalho: Sh" +
                "ift+C)";
            this.emParaleloToolStripMenuItem.Click += new System.EventHandler(this.emParaleloToolStripMenuItem_Click);
            // 
            // btnContatoNF
            // 
            this.btnContatoNF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnContatoNF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem1});
            this.btnContatoNF.Image = ((System.Drawing.Image)(resources.GetObject("btnContatoNF.Image")));
            this.btnContatoNF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnContatoNF.Name = "btnContatoNF";
            this.btnContatoNF.Size = new System.Drawing.Size(46, 22);
            this.btnContatoNF.Text = "-]/[-";
            this.btnContatoNF.ToolTipText = "Insere contato fechado em série com o elemento selecionado. (Tecla de atalho: F)" +
                "";
            this.btnContatoNF.ButtonClick += new System.EventHandler(this.btnContatoNF_ButtonClick);
            // 
            // emParaleloToolStripMenuItem1
            // 
            this.emParaleloToolStripMenuItem1.Name = "emParaleloToolStripMenuItem1";
            this.emParaleloToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem1.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem1.ToolTipText = "Insere contato fechado em paralelo com o elemento selecionado. (Tecla de atalho: " +
                "F)";
            this.emParaleloToolStripMenuItem1.Click += new System.EventHandler(this.emParaleloToolStripMenuItem1_Click);
            // 
            // btnOSR
            // 
            this.btnOSR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOSR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem2});
            this.btnOSR.Image = ((System.Drawing.Image)(resources.GetObject("btnOSR.Image")));
            this.btnOSR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOSR.Name = "btnOSR";
            this.btnOSR.Size = new System.Drawing.Size(33, 22);
            this.btnOSR.Text = "_/";
            this.btnOSR.ToolTipText = "Insere contato OSR em série com o elemento selecionado. (Tecla de atalho: Q)";
            this.btnOSR.ButtonClick += new System.EventHandler(this.btnOSR_ButtonClick);
            // 
            // emParaleloToolStripMenuItem2
            // 
            this.emParaleloToolStripMenuItem2.Name = "emParaleloToolStripMenuItem2";
            this.emParaleloToolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem2.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem2.ToolTipText = "Insere contato OSR em paralelo com o elemento selecionado. (Tecla de atalho: Shif" +
                "t+Q)";
            this.emParaleloToolStripMenuItem2.Click += new System.EventHandler(this.emParaleloToolStripMenuItem2_Click);
            // 
            // btnOSF
            // 
            this.btnOSF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOSF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem3});
            this.btnOSF.Image = ((System.Drawing.Image)(resources.GetObject("btnOSF.Image")));
            this.btnOSF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOSF.Name = "btnOSF";
            this.btnOSF.Size = new System.Drawing.Size(33, 22);
            this.btnOSF.Text = "\\_";
            this.btnOSF.ToolTipText = "Insere contato OSF em série com o elemento selecionado. (Tecla de atalho: W)";
            this.btnOSF.ButtonClick += new System.EventHandler(this.btnOSF_ButtonClick);
            // 
            // emParaleloToolStripMenuItem3
            // 
            this.emParaleloToolStripMenuItem3.Name = "emParaleloToolStripMenuItem3";
            this.emParaleloToolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem3.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem3.ToolTipText = "Insere contato OSF em paralelo com o elemento selecionado. (Tecla de atalho: Shif" +
                "t+W)";
            this.emParaleloToolStripMenuItem3.Click += new System.EventHandler(this.emParaleloToolStripMenuItem3_Click);
            // 
            // btnBobina
            // 
            this.btnBobina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBobina.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem4});
            this.btnBobina.Image = ((System.Drawing.Image)(resources.GetObject("btnBobina.Image")));
            this.btnBobina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBobina.Name = "btnBobina";
            this.btnBobina.Size = new System.Drawing.Size(44, 22);
            this.btnBobina.Text = "-( )-";
            this.btnBobina.ToolTipText = "Insere elemento bobina no final da linha. (Tecla de atalho: B)";
            this.btnBobina.ButtonClick += new System.EventHandler(this.btnBobina_ButtonClick);
            // 
            // emParaleloToolStripMenuItem4
            // 
            this.emParaleloToolStripMenuItem4.Name = "emParaleloToolStripMenuItem4";
            this.emParaleloToolStripMenuItem4.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem4.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem4.ToolTipText = "Insere uma bobina em paralelo com o elemento atual, desde que esteja no final da " +
                "linha. (Tecla de atalho: Shift+B)";
            this.emParaleloToolStripMenuItem4.Click += new System.EventHandler(this.emParaleloToolStripMenuItem4_Click);
            // 
            // btnBobinaS
            // 
            this.btnBobinaS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBobinaS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem5});
            this.btnBobinaS.Image = ((System.Drawing.Image)(resources.GetObject("btnBobinaS.Image")));
            this.btnBobinaS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBobinaS.Name = "btnBobinaS";
            this.btnBobinaS.Size = new System.Drawing.Size(47, 22);
            this.btnBobinaS.Text = "-(S)-";
            this.btnBobinaS.ToolTipText = "Insere elemento bobina SET no final da linha. (Tecla de atalho: S)";
            this.btnBobinaS.ButtonClick += new System.EventHandler(this.btnBobinaS_ButtonClick);
            // 
            // emParaleloToolStripMenuItem5
            // 
            this.emParaleloToolStripMenuItem5.Name = "emParaleloToolStripMenuItem5";
            this.emParaleloToolStripMenuItem5.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem5.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem5.ToolTipText = "Insere elemento bobina SET no final da linha em paralelo com o elemento selecion" +
                "ado. (Tecla de atalho: Shidt+S)";
            this.emParaleloToolStripMenuItem5.Click += new System.EventHandler(this.emParaleloToolStripMenuItem5_Click);
            // 
            // btnBobinaR
            // 
            this.btnBobinaR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBobinaR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem12});
            this.btnBobinaR.Image = ((System.Drawing.Image)(resources.GetObject("btnBobinaR.Image")));
            this.btnBobinaR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBobinaR.Name = "btnBobinaR";
            this.btnBobinaR.Size = new System.Drawing.Size(48, 22);
            this.btnBobinaR.Text = "-(R)-";
            this.btnBobinaR.ToolTipText = "Insere elemento bobina RESET no final da linha. (Tecla de atalho: R)";
            this.btnBobinaR.ButtonClick += new System.EventHandler(this.btnBobinaR_ButtonClick);
            // 
            // emParaleloToolStripMenuItem12
            // 
            this.emParaleloToolStripMenuItem12.Name = "emParaleloToolStripMenuItem12";
            this.emParaleloToolStripMenuItem12.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem12.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem12.ToolTipText = "Insere elemento bobina RESET no final da linha em paralelo com o elemento selecio" +
                "nado. (Tecla de atalho: Shidt+R)";
            this.emParaleloToolStripMenuItem12.Click += new System.EventHandler(this.emParaleloToolStripMenuItem12_Click);
            // 
            // btnTON
            // 
            this.btnTON.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTON.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem6});
            this.btnTON.Image = ((System.Drawing.Image)(resources.GetObject("btnTON.Image")));
            this.btnTON.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTON.Name = "btnTON";
            this.btnTON.Size = new System.Drawing.Size(48, 22);
            this.btnTON.Text = "TON";
            this.btnTON.ToolTipText = "Insere temporizador na energização em série com o elemento selecionado. (Teca de " +
                "atalho: T)";
            this.btnTON.ButtonClick += new System.EventHandler(this.btnTON_ButtonClick);
            // 
            // emParaleloToolStripMenuItem6
            // 
            this.emParaleloToolStripMenuItem6.Name = "emParaleloToolStripMenuItem6";
            this.emParaleloToolStripMenuItem6.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem6.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem6.ToolTipText = "Insere temporizador na energização em paralelo com o elemento selecionado. (Teca " +
                "de atalho: Shift+T)";
            this.emParaleloToolStripMenuItem6.Click += new System.EventHandler(this.emParaleloToolStripMenuItem6_Click);
            // 
            // btnTOF
            // 
            this.btnTOF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTOF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem7});
            this.btnTOF.Image = ((System.Drawing.Image)(resources.GetObject("btnTOF.Image")));
            this.btnTOF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTOF.Name = "btnTOF";
            this.btnTOF.Size = new System.Drawing.Size(45, 22);
            this.btnTOF.Text = "TOF";
            this.btnTOF.ToolTipText = "Insere temporizador na desenergização em série com o elemento selecionado. (Teca " +
                "de atalho: Y)";
            this.btnTOF.ButtonClick += new System.EventHandler(this.btnTOF_ButtonClick);
            // 
            // emParaleloToolStripMenuItem7
            // 
            this.emParaleloToolStripMenuItem7.Name = "emParaleloToolStripMenuItem7";
            this.emParaleloToolStripMenuItem7.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem7.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem7.ToolTipText = "Insere temporizador na desenergização em paralelo com o elemento selecionado. (Te" +
                "ca de atalho: Shift+Y)";
            this.emParaleloToolStripMenuItem7.Click += new System.EventHandler(this.emParaleloToolStripMenuItem7_Click);
            // 
            // btnRTO
            // 
            this.btnRTO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRTO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem8});
            this.btnRTO.Image = ((System.Drawing.Image)(resources.GetObject("btnRTO.Image")));
            this.btnRTO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRTO.Name = "btnRTO";
            this.btnRTO.Size = new System.Drawing.Size(46, 22);
            this.btnRTO.Text = "RTO";
            this.btnRTO.ToolTipText = "Insere temporizador  retentivo na energização em série com o elemento selecionad" +
                "o. (Teca de atalho: U)";
            this.btnRTO.ButtonClick += new System.EventHandler(this.btnRTO_ButtonClick);
            // 
            // emParaleloToolStripMenuItem8
            // 
            this.emParaleloToolStripMenuItem8.Name = "emParaleloToolStripMenuItem8";
            this.emParaleloToolStripMenuItem8.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem8.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem8.ToolTipText = "Insere temporizador  retentivo na energização em paralelo com o elemento selecio" +
                "nado. (Teca de atalho: Shift+U)";
            this.emParaleloToolStripMenuItem8.Click += new System.EventHandler(this.emParaleloToolStripMenuItem8_Click);
            // 
            // btnCTU
            // 
            this.btnCTU.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCTU.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem9});
            this.btnCTU.Image = ((System.Drawing.Image)(resources.GetObject("btnCTU.Image")));
            this.btnCTU.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCTU.Name = "btnCTU";
            this.btnCTU.Size = new System.Drawing.Size(46, 22);
            this.btnCTU.Text = "CTU";
            this.btnCTU.ToolTipText = "Insere contador crescente em série com o elemento selecionado. (Teca de atalho: " +
                "I)";
            this.btnCTU.ButtonClick += new System.EventHandler(this.btnCTU_ButtonClick);
            // 
            // emParaleloToolStripMenuItem9
            // 
            this.emParaleloToolStripMenuItem9.Name = "emParaleloToolStripMenuItem9";
            this.emParaleloToolStripMenuItem9.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem9.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem9.ToolTipText = "Insere contador crescente em série com o elemento selecionado. (Teca de atalho: S" +
                "hift+I)";
            this.emParaleloToolStripMenuItem9.Click += new System.EventHandler(this.emParaleloToolStripMenuItem9_Click);
            // 
            // btnCTD
            // 
            this.btnCTD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCTD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem10});
            this.btnCTD.Image = ((System.Drawing.Image)(resources.GetObject("btnCTD.Image")));
            this.btnCTD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCTD.Name = "btnCTD";
            this.btnCTD.Size = new System.Drawing.Size(46, 22);
            this.btnCTD.Text = "CTD";
            this.btnCTD.ToolTipText = "Insere contador decrescente em série com o elemento selecionado. (Teca de atalho:" +
                " O)";
            this.btnCTD.ButtonClick += new System.EventHandler(this.btnCTD_ButtonClick);
            // 
            // emParaleloToolStripMenuItem10
            // 
            this.emParaleloToolStripMenuItem10.Name = "emParaleloToolStripMenuItem10";
            this.emParaleloToolStripMenuItem10.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem10.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem10.ToolTipText = "Insere contador decrescente em série com o elemento selecionado. (Teca de atalho:" +
                " Shift+O)";
            this.emParaleloToolStripMenuItem10.Click += new System.EventHandler(this.emParaleloToolStripMenuItem10_Click);
            // 
            // btnRES
            // 
            this.btnRES.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emParaleloToolStripMenuItem11});
            this.btnRES.Image = ((System.Drawing.Image)(resources.GetObject("btnRES.Image")));
            this.btnRES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRES.Name = "btnRES";
            this.btnRES.Size = new System.Drawing.Size(42, 22);
            this.btnRES.Text = "RES";
            this.btnRES.ToolTipText = "Insere bobina de reset de temporizador ou contador no final da linha. (Tecla de a" +
                "talho: E)";
            this.btnRES.ButtonClick += new System.EventHandler(this.btnRES_ButtonClick);
            // 
            // emParaleloToolStripMenuItem11
            // 
            this.emParaleloToolStripMenuItem11.Name = "emParaleloToolStripMenuItem11";
            this.emParaleloToolStripMenuItem11.Size = new System.Drawing.Size(136, 22);
            this.emParaleloToolStripMenuItem11.Text = "Em paralelo";
            this.emParaleloToolStripMenuItem11.ToolTipText = "Insere bobina de reset de temporizador ou contador no final da linha em paralelo " +
                "com o elemento selecionado. (Tecla de atalho: Shift+E)";
            this.emParaleloToolStripMenuItem11.Click += new System.EventHandler(this.emParaleloToolStripMenuItem11_Click);
            // 
            // btnConexao
            // 
            this.btnConexao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnConexao.Image = ((System.Drawing.Image)(resources.GetObject("btnConexao.Image")));
            this.btnConexao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConexao.Name = "btnConexao";
            this.btnConexao.Size = new System.Drawing.Size(31, 22);
            this.btnConexao.Text = "----";
            this.btnConexao.ToolTipText = "Desenha uma linha na célula selecionada.";
            this.btnConexao.Click += new System.EventHandler(this.btnConexao_Click);
            // 
            // dlgSalvar
            // 
            this.dlgSalvar.DefaultExt = "lad";
            this.dlgSalvar.Filter = "Arquivo PLC#(*.lad)|*.lad";
            this.dlgSalvar.Title = "Salvar como";
            // 
            // dlgAbrir
            // 
            this.dlgAbrir.DefaultExt = "lad";
            this.dlgAbrir.Filter = "Arquivo PLC# (*.lad)|*.lad| Importar LDmicro (*.ld)|*.ld| Todos os arquivos | *.*";
            this.dlgAbrir.Title = "Abrir";
            // 
            // importarFormatoLDmicroToolStripMenuItem
            // 
            this.importarFormatoLDmicroToolStripMenuItem.Name = "importarFormatoLDmicroToolStripMenuItem";
            this.importarFormatoLDmicroToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.importarFormatoLDmicroToolStripMenuItem.Text = "Importar (Formato LDmicro)";
            this.importarFormatoLDmicroToolStripMenuItem.Click += new System.EventHandler(this.importarFormatoLDmicroToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ckbExibirID);
            this.Controls.Add(this.grdEnderecos);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "PLC Sharp";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.MenuDeLinha.ResumeLayout(false);
            this.MenuDeContato.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEnderecos)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
