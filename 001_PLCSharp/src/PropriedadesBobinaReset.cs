/*
 * Edits the name held by a RES element. The constructor copies Nome into the box, Gravar writes
 * the box back as typed, with no prefix added, and closes, and Cancelar closes without writing.
 * Informações opens over it for the same element.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PLC_Sharp
{
    /// <summary>
    /// Dialog for the RES element. Its Nome is the timer or counter it resets, e.g. "Tnovo".
    /// </summary>
    public class PropriedadesBobinaReset : Form
    {
        Elemento elem;
        private IContainer components = null;

        public PropriedadesBobinaReset(Elemento el)
        {
            InitializeComponent();
            elem = el;
            // The cast needs el to be a BobinaReset; any other element throws here.
            txtNome.Text = ((BobinaReset)elem).Nome;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            ((BobinaReset)elem).Nome = txtNome.Text;
            Close();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            Form Info = new Informações(elem);
            // ShowDialog blocks until Informações closes, and a form shown modally is not disposed
            // when it closes, hence the Dispose after it.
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
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(91, 25);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(144, 20);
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
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(148, 90);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(87, 25);
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(53, 90);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(87, 25);
            this.btnGravar.TabIndex = 14;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(148, 57);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(87, 27);
            this.btnInfo.TabIndex = 16;
            this.btnInfo.Text = "Informações";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // PropriedadesBobinaReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 121);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label1);
            this.Name = "PropriedadesBobinaReset";
            this.Text = "PropriedadesBobinaReset";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtNome;
        private Label label1;
        private Button btnCancelar;
        private Button btnGravar;
        private Button btnInfo;
    }
}
