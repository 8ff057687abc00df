/*
 * Shows a dialog for editing a counter's name and count: the constructor splits the name into a
 * read-only prefix letter and an editable rest and shows the count, and Gravar validates the count
 * before writing both back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PLC_Sharp
{
    public class PropriedadesContador : Form
    {
        Elemento elem;
        private IContainer components = null;

        public PropriedadesContador(Elemento el)
        {
            InitializeComponent();
            elem = el;
            // The cast is unguarded, so el must be a Contador, and an empty Nome makes Substring
            // throw; the prefix box's default C is replaced by the name's first character.
            txtNome.Text = ((Contador)elem).Nome.Substring(1, ((Contador)elem).Nome.Length - 1);
            txtPrimeiraLetra.Text = ((Contador)elem).Nome.Substring(0, 1);
            txtContagem.Text = ((Contador)elem).Contagem.ToString();
        }

        private void PropriedadesContador_Load(object sender, EventArgs e)
        {
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
           Close();
        }

        /// <summary>
        /// The count is read first. If it is empty or not a number, or lies outside
        /// -32768..32767, a message says so and the dialog stays open with the counter unchanged.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            short contagem;
            // TryParse uses the current culture and allows surrounding spaces and a leading sign,
            // so " -5" gives -5 while "40000" or "1.5" fail.
            if (!short.TryParse(txtContagem.Text, out contagem))
            {
                MessageBox.Show("Contagem inválida: " + txtContagem.Text);
                return;
            }
            ((Contador)elem).Nome = txtPrimeiraLetra.Text + txtNome.Text;
            ((Contador)elem).Contagem = contagem;
            Close();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after ShowDialog returns, since a modal form is not disposed
            // on close.
            Form Info = new Informações(elem);
            Info.ShowDialog();
            Info.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtPrimeiraLetra = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContagem = new System.Windows.Forms.TextBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPrimeiraLetra
            // 
            this.txtPrimeiraLetra.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtPrimeiraLetra.Location = new System.Drawing.Point(91, 25);
            this.txtPrimeiraLetra.Name = "txtPrimeiraLetra";
            this.txtPrimeiraLetra.ReadOnly = true;
            this.txtPrimeiraLetra.Size = new System.Drawing.Size(14, 20);
            this.txtPrimeiraLetra.TabIndex = 11;
            this.txtPrimeiraLetra.Text = "C";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(104, 25);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(131, 20);
            this.txtNome.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Nome:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Contagem:";
            // 
            // txtContagem
            // 
            this.txtContagem.Location = new System.Drawing.Point(91, 61);
            this.txtContagem.Name = "txtContagem";
            this.txtContagem.Size = new System.Drawing.Size(143, 20);
            this.txtContagem.TabIndex = 13;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(148, 117);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(87, 25);
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(53, 117);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(87, 25);
            this.btnGravar.TabIndex = 14;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(148, 84);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(87, 27);
            this.btnInfo.TabIndex = 16;
            this.btnInfo.Text = "Informações";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // PropriedadesContador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 148);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.txtContagem);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrimeiraLetra);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label1);
            this.Name = "PropriedadesContador";
            this.Text = "PropriedadesContador";
            this.Load += new System.EventHandler(this.PropriedadesContador_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox txtPrimeiraLetra;
        private TextBox txtNome;
        private Label label1;
        private Label label2;
        private TextBox txtContagem;
        private Button btnCancelar;
        private Button btnGravar;
        private Button btnInfo;
    }
}
