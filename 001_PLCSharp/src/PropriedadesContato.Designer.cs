namespace PLC_Sharp
{
    partial class PropriedadesContato
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.txtPrimeiraLetra = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbS6 = new System.Windows.Forms.RadioButton();
            this.rbS5 = new System.Windows.Forms.RadioButton();
            this.rbS4 = new System.Windows.Forms.RadioButton();
            this.rbS3 = new System.Windows.Forms.RadioButton();
            this.rbS2 = new System.Windows.Forms.RadioButton();
            this.rbS1 = new System.Windows.Forms.RadioButton();
            this.lblSaidas = new System.Windows.Forms.Label();
            this.lblEntradas = new System.Windows.Forms.Label();
            this.rbE8 = new System.Windows.Forms.RadioButton();
            this.rbE7 = new System.Windows.Forms.RadioButton();
            this.rbE6 = new System.Windows.Forms.RadioButton();
            this.rbE5 = new System.Windows.Forms.RadioButton();
            this.rbE4 = new System.Windows.Forms.RadioButton();
            this.rbE3 = new System.Windows.Forms.RadioButton();
            this.rbE2 = new System.Windows.Forms.RadioButton();
            this.rbE1 = new System.Windows.Forms.RadioButton();
            this.rbInterno = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnInfo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(88, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(125, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(25, 300);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(82, 27);
            this.btnGravar.TabIndex = 5;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(213, 300);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(82, 27);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtPrimeiraLetra
            // 
            this.txtPrimeiraLetra.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtPrimeiraLetra.Location = new System.Drawing.Point(76, 18);
            this.txtPrimeiraLetra.Name = "txtPrimeiraLetra";
            this.txtPrimeiraLetra.ReadOnly = true;
            this.txtPrimeiraLetra.Size = new System.Drawing.Size(14, 20);
            this.txtPrimeiraLetra.TabIndex = 7;
            this.txtPrimeiraLetra.Text = "X";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbS6);
            this.groupBox1.Controls.Add(this.rbS5);
            this.groupBox1.Controls.Add(this.rbS4);
            this.groupBox1.Controls.Add(this.rbS3);
            this.groupBox1.Controls.Add(this.rbS2);
            this.groupBox1.Controls.Add(this.rbS1);
            this.groupBox1.Controls.Add(this.lblSaidas);
            this.groupBox1.Controls.Add(this.lblEntradas);
            this.groupBox1.Controls.Add(this.rbE8);
            this.groupBox1.Controls.Add(this.rbE7);
            this.groupBox1.Controls.Add(this.rbE6);
            this.groupBox1.Controls.Add(this.rbE5);
            this.groupBox1.Controls.Add(this.rbE4);
            this.groupBox1.Controls.Add(this.rbE3);
            this.groupBox1.Controls.Add(this.rbE2);
            this.groupBox1.Controls.Add(this.rbE1);
            this.groupBox1.Controls.Add(this.rbInterno);
            this.groupBox1.Location = new System.Drawing.Point(25, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 250);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Endereço";
            // 
            // rbS6
            // 
            this.rbS6.AutoSize = true;
            this.rbS6.Location = new System.Drawing.Point(168, 165);
            this.rbS6.Name = "rbS6";
            this.rbS6.Size = new System.Drawing.Size(38, 17);
            this.rbS6.TabIndex = 31;
            this.rbS6.Text = "S6";
            this.rbS6.UseVisualStyleBackColor = true;
            this.rbS6.CheckedChanged += new System.EventHandler(this.rbS6_CheckedChanged);
            // 
            // rbS5
            // 
            this.rbS5.AutoSize = true;
            this.rbS5.Location = new System.Drawing.Point(168, 142);
            this.rbS5.Name = "rbS5";
            this.rbS5.Size = new System.Drawing.Size(38, 17);
            this.rbS5.TabIndex = 30;
            this.rbS5.Text = "S5";
            this.rbS5.UseVisualStyleBackColor = true;
            this.rbS5.CheckedChanged += new System.EventHandler(this.rbS5_CheckedChanged);
            // 
            // rbS4
            // 
            this.rbS4.AutoSize = true;
            this.rbS4.Location = new System.Drawing.Point(168, 119);
            this.rbS4.Name = "rbS4";
            this.rbS4.Size = new System.Drawing.Size(38, 17);
            this.rbS4.TabIndex = 29;
            this.rbS4.Text = "S4";
            this.rbS4.UseVisualStyleBackColor = true;
            this.rbS4.CheckedChanged += new System.EventHandler(this.rbS4_CheckedChanged);
            // 
            // rbS3
            // 
            this.rbS3.AutoSize = true;
            this.rbS3.Location = new System.Drawing.Point(168, 96);
            this.rbS3.Name = "rbS3";
            this.rbS3.Size = new System.Drawing.Size(38, 17);
            this.rbS3.TabIndex = 28;
            this.rbS3.Text = "S3";
            this.rbS3.UseVisualStyleBackColor = true;
            this.rbS3.CheckedChanged += new System.EventHandler(this.rbS3_CheckedChanged);
            // 
            // rbS2
            // 
            this.rbS2.AutoSize = true;
            this.rbS2.Location = new System.Drawing.Point(168, 73);
            this.rbS2.Name = "rbS2";
            this.rbS2.Size = new System.Drawing.Size(38, 17);
            this.rbS2.TabIndex = 27;
            this.rbS2.Text = "S2";
            this.rbS2.UseVisualStyleBackColor = true;
            this.rbS2.CheckedChanged += new System.EventHandler(this.rbS2_CheckedChanged);
            // 
            // rbS1
            // 
            this.rbS1.AutoSize = true;
            this.rbS1.Location = new System.Drawing.Point(168, 50);
            this.rbS1.Name = "rbS1";
            this.rbS1.Size = new System.Drawing.Size(38, 17);
            this.rbS1.TabIndex = 26;
            this.rbS1.Text = "S1";
            this.rbS1.UseVisualStyleBackColor = true;
            this.rbS1.CheckedChanged += new System.EventHandler(this.rbS1_CheckedChanged);
            // 
            // lblSaidas
            // 
            this.lblSaidas.AutoSize = true;
            this.lblSaidas.Location = new System.Drawing.Point(165, 34);
            this.lblSaidas.Name = "lblSaidas";
            this.lblSaidas.Size = new System.Drawing.Size(41, 13);
            this.lblSaidas.TabIndex = 25;
            this.lblSaidas.Text = "Saídas";
            // 
            // lblEntradas
            // 
            this.lblEntradas.AutoSize = true;
            this.lblEntradas.Location = new System.Drawing.Point(43, 34);
            this.lblEntradas.Name = "lblEntradas";
            this.lblEntradas.Size = new System.Drawing.Size(49, 13);
            this.lblEntradas.TabIndex = 24;
            this.lblEntradas.Text = "Entradas";
            // 
            // rbE8
            // 
            this.rbE8.AutoSize = true;
            this.rbE8.Location = new System.Drawing.Point(46, 211);
            this.rbE8.Name = "rbE8";
            this.rbE8.Size = new System.Drawing.Size(38, 17);
            this.rbE8.TabIndex = 23;
            this.rbE8.Text = "E8";
            this.rbE8.UseVisualStyleBackColor = true;
            this.rbE8.CheckedChanged += new System.EventHandler(this.rbE8_CheckedChanged);
            // 
            // rbE7
            // 
            this.rbE7.AutoSize = true;
            this.rbE7.Location = new System.Drawing.Point(46, 188);
            this.rbE7.Name = "rbE7";
            this.rbE7.Size = new System.Drawing.Size(38, 17);
            this.rbE7.TabIndex = 22;
            this.rbE7.Text = "E7";
            this.rbE7.UseVisualStyleBackColor = true;
            this.rbE7.CheckedChanged += new System.EventHandler(this.rbE7_CheckedChanged);
            // 
            // rbE6
            // 
            this.rbE6.AutoSize = true;
            this.rbE6.Location = new System.Drawing.Point(46, 165);
            this.rbE6.Name = "rbE6";
            this.rbE6.Size = new System.Drawing.Size(38, 17);
            this.rbE6.TabIndex = 21;
            this.rbE6.Text = "E6";
            this.rbE6.UseVisualStyleBackColor = true;
            this.rbE6.CheckedChanged += new System.EventHandler(this.rbE6_CheckedChanged);
            // 
            // rbE5
            // 
            this.rbE5.AutoSize = true;
            this.rbE5.Location = new System.Drawing.Point(46, 142);
            this.rbE5.Name = "rbE5";
            this.rbE5.Size = new System.Drawing.Size(38, 17);
            this.rbE5.TabIndex = 20;
            this.rbE5.Text = "E5";
            this.rbE5.UseVisualStyleBackColor = true;
            this.rbE5.CheckedChanged += new System.EventHandler(this.rbE5_CheckedChanged);
            // 
            // rbE4
            // 
            this.rbE4.AutoSize = true;
            this.rbE4.Location = new System.Drawing.Point(46, 119);
            this.rbE4.Name = "rbE4";
            this.rbE4.Size = new System.Drawing.Size(38, 17);
            this.rbE4.TabIndex = 19;
            this.rbE4.Text = "E4";
            this.rbE4.UseVisualStyleBackColor = true;
            this.rbE4.CheckedChanged += new System.EventHandler(this.rbE4_CheckedChanged);
            // 
            // rbE3
            // 
            this.rbE3.AutoSize = true;
            this.rbE3.Location = new System.Drawing.Point(46, 96);
            this.rbE3.Name = "rbE3";
            this.rbE3.Size = new System.Drawing.Size(38, 17);
            this.rbE3.TabIndex = 18;
            this.rbE3.Text = "E3";
            this.rbE3.UseVisualStyleBackColor = true;
            this.rbE3.CheckedChanged += new System.EventHandler(this.rbE3_CheckedChanged);
            // 
            // rbE2
            // 
            this.rbE2.AutoSize = true;
            this.rbE2.Location = new System.Drawing.Point(46, 73);
            this.rbE2.Name = "rbE2";
            this.rbE2.Size = new System.Drawing.Size(38, 17);
            this.rbE2.TabIndex = 17;
            this.rbE2.Text = "E2";
            this.rbE2.UseVisualStyleBackColor = true;
            this.rbE2.CheckedChanged += new System.EventHandler(this.rbE2_CheckedChanged);
            // 
            // rbE1
            // 
            this.rbE1.AutoSize = true;
            this.rbE1.Checked = true;
            this.rbE1.Location = new System.Drawing.Point(46, 50);
            this.rbE1.Name = "rbE1";
            this.rbE1.Size = new System.Drawing.Size(38, 17);
            this.rbE1.TabIndex = 16;
            this.rbE1.TabStop = true;
            this.rbE1.Text = "E1";
            this.rbE1.UseVisualStyleBackColor = true;
            this.rbE1.CheckedChanged += new System.EventHandler(this.rbE1_CheckedChanged);
            // 
            // rbInterno
            // 
            this.rbInterno.AutoSize = true;
            this.rbInterno.Location = new System.Drawing.Point(168, 211);
            this.rbInterno.Name = "rbInterno";
            this.rbInterno.Size = new System.Drawing.Size(58, 17);
            this.rbInterno.TabIndex = 1;
            this.rbInterno.Text = "Interno";
            this.rbInterno.UseVisualStyleBackColor = true;
            this.rbInterno.CheckedChanged += new System.EventHandler(this.rbInterno_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnInfo);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.txtPrimeiraLetra);
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnGravar);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(8, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(322, 333);
            this.panel1.TabIndex = 0;
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(113, 300);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(94, 27);
            this.btnInfo.TabIndex = 10;
            this.btnInfo.Text = "Informações";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // PropriedadesContato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 350);
            this.Controls.Add(this.panel1);
            this.Name = "PropriedadesContato";
            this.Text = "Propriedades Contato";
            this.Load += new System.EventHandler(this.Propriedades_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.TextBox txtPrimeiraLetra;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbInterno;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbS6;
        private System.Windows.Forms.RadioButton rbS5;
        private System.Windows.Forms.RadioButton rbS4;
        private System.Windows.Forms.RadioButton rbS3;
        private System.Windows.Forms.RadioButton rbS2;
        private System.Windows.Forms.RadioButton rbS1;
        private System.Windows.Forms.Label lblSaidas;
        private System.Windows.Forms.Label lblEntradas;
        private System.Windows.Forms.RadioButton rbE8;
        private System.Windows.Forms.RadioButton rbE7;
        private System.Windows.Forms.RadioButton rbE6;
        private System.Windows.Forms.RadioButton rbE5;
        private System.Windows.Forms.RadioButton rbE4;
        private System.Windows.Forms.RadioButton rbE3;
        private System.Windows.Forms.RadioButton rbE2;
        private System.Windows.Forms.RadioButton rbE1;
        private System.Windows.Forms.Button btnInfo;
    }
}
