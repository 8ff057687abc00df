/*
 * Edits a timer through its boxes. The constructor splits Nome into its read-only first letter and
 * the rest, and shows Tempo and the time base. Gravar checks the time first and only then writes
 * the name, time and base and closes, so a refused time changes nothing. Cancelar closes without
 * writing, and Informações shows the same element.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PLC_Sharp
{
    /// <summary>
    /// Dialog that renames a timer and sets its time and time base. The first letter is kept from
    /// the existing name and is read-only.
    /// </summary>
    public class PropriedadesTemporizador : Form
    {
        Elemento elem;
        private IContainer components = null;

        public PropriedadesTemporizador(Elemento el)
        {
            InitializeComponent();
            elem = el;
            // Nome needs at least one character for both Substring calls.
            txtNome.Text = ((Temporizador)elem).Nome.Substring(1);
            txtPrimeiraLetra.Text = ((Temporizador)elem).Nome.Substring(0, 1);
            txtTempo.Text = ((Temporizador)elem).Tempo.ToString();
            // ConverteTempo() / 1000 is shown in ms, so a BaseDeTempo of 1000 is ms and 1000000 is s.
            cmbBaseDeTempo.SelectedIndex = ((Temporizador)elem).BaseDeTempo == 1000000 ? 1 : 0;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// As in PropriedadesContador, a time that is not a number leaves the timer unchanged.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            double tempo;
            // double.TryParse follows the current culture, so its decimal separator decides
            // whether "2.5" or "2,5" is accepted.
            if (!double.TryParse(txtTempo.Text, out tempo))
            {
                MessageBox.Show("Tempo inválido: " + txtTempo.Text);
                return;
            }
            ((Temporizador)elem).Nome = txtPrimeiraLetra.Text + txtNome.Text;
            ((Temporizador)elem).Tempo = tempo;
            ((Temporizador)elem).BaseDeTempo = cmbBaseDeTempo.SelectedIndex == 1 ? 1000000 : 1000;
            Close();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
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
            this.txtTempo = new System.Windows.Forms.TextBox();
            this.cmbBaseDeTempo = new System.Windows.Forms.ComboBox();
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
            this.txtPrimeiraLetra.Text = "T";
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
            this.label2.Location = new System.Drawing.Point(45, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Tempo:";
            // 
            // txtTempo
            // 
            this.txtTempo.Location = new System.Drawing.Point(91, 61);
            this.txtTempo.Name = "txtTempo";
            this.txtTempo.Size = new System.Drawing.Size(90, 20);
            this.txtTempo.TabIndex = 13;
            // 
            // cmbBaseDeTempo
            // 
            this.cmbBaseDeTempo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaseDeTempo.Items.AddRange(new object[] {
            "ms",
            "s"});
            this.cmbBaseDeTempo.Location = new System.Drawing.Point(187, 61);
            this.cmbBaseDeTempo.Name = "cmbBaseDeTempo";
            this.cmbBaseDeTempo.Size = new System.Drawing.Size(48, 21);
            this.cmbBaseDeTempo.TabIndex = 17;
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
            this.btnInfo.Location = new System.Drawing.Point(148, 87);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(87, 27);
            this.btnInfo.TabIndex = 16;
            this.btnInfo.Text = "Informações";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // PropriedadesTemporizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 148);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.cmbBaseDeTempo);
            this.Controls.Add(this.txtTempo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrimeiraLetra);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label1);
            this.Name = "PropriedadesTemporizador";
            this.Text = "PropriedadesTemporizador";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtPrimeiraLetra;
        private TextBox txtNome;
        private Label label1;
        private Label label2;
        private TextBox txtTempo;
        private ComboBox cmbBaseDeTempo;
        private Button btnCancelar;
        private Button btnGravar;
        private Button btnInfo;
    }
}
