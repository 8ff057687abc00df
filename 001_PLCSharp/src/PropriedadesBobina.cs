/*
 * Shows a dialog for editing a coil's name and output address. The constructor stores the element
 * and hardware in static fields shared by every instance, splits the name into a read-only prefix
 * letter and an editable rest, and checks the radio button for the stored address; on load,
 * buttons for addresses already listed in the hardware are disabled. Checking a radio button
 * resets the prefix to Y for S1 to S6 or R for Interno, and Gravar writes the prefix plus name and
 * the chosen address back to the coil.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PLC_Sharp
{
    public class PropriedadesBobina : Form
    {
        public static Elemento elem;
        public static Hardware CLP;
        private IContainer components = null;

        public PropriedadesBobina(Elemento el, Hardware Clp)
        {
            // Builds the controls first, since the next lines write into the text boxes and radio
            // buttons.
            InitializeComponent();
            elem = el;
            CLP = Clp;
            // Plain, set and reset coils load their name into the boxes. Nome must not be empty,
            // or Substring throws. For example, "Ymotor" splits into "Y" and "motor".
            if (el.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA) || el.Classe == Convert.ToInt16(constantes.ELEM_BOB_SET) || el.Classe == Convert.ToInt16(constantes.ELEM_BOB_RESET))
            {
                txtNome.Text = ((Bobina)elem).Nome.Substring(1, ((Bobina)elem).Nome.Length -1);
                txtPrimeiraLetra.Text = ((Bobina)elem).Nome.Substring(0, 1);
            }
            // Checking a different button here fires CheckedChanged, which overwrites the prefix
            // just loaded; with Endereço "Interno" the prefix becomes R whatever the name held.
            // The default "N/A" matches no case, so S1 stays selected.
            SelecionaPino(elem);
        }

        private void PropriedadesBobina_Load(object sender, EventArgs e)
        {
            // Runs when the form is first shown, after the constructor. Interno is never disabled,
            // and a button disabled here keeps its checked state.
            foreach (Hardware.NomeEnd NN in CLP.NomeEndereco)
            {
                if (NN.endereco == "S1")
                {
                    rbS1.Enabled = false;
                }
                else if (NN.endereco == "S2")
                {
                    rbS2.Enabled = false;
                }
                else if (NN.endereco == "S3")
                {
                    rbS3.Enabled = false;
                }
                else if (NN.endereco == "S4")
                {
                    rbS4.Enabled = false;
                }
                else if (NN.endereco == "S5")
                {
                    rbS5.Enabled = false;
                }
                else if (NN.endereco == "S6")
                {
                    rbS6.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Tests S1 to S6 before Interno; with none checked it shows a message and returns an empty
        /// string.
        /// </summary>
        private String SelecionaPino()
        {
            string temp = "";
            if (rbS1.Checked == true)
            {
                temp = "S1";
            }
            else if (rbS2.Checked == true)
            {
                temp = "S2";
            }
            else if (rbS3.Checked == true)
            {
                temp = "S3";
            }
            else if (rbS4.Checked == true)
            {
                temp = "S4";
            }
            else if (rbS5.Checked == true)
            {
                temp = "S5";
            }
            else if (rbS6.Checked == true)
            {
                temp = "S6";
            }
            else if (rbInterno.Checked == true)
            {
                temp = "Interno";
            }
            else
            {
                MessageBox.Show("Erro de seleção de saidas");
            }
            return temp;
        }

        private void SelecionaPino(Elemento el)
        {
            // Reads the static elem rather than el; the one call passes the same object. The cast
            // is unguarded, so elem must be a Bobina.
            switch (((Bobina)elem).Endereço)
            {
                case "S1":
                    rbS1.Checked = true;
                    break;
                case "S2":
                    rbS2.Checked = true;
                    break;
                case "S3":
                    rbS3.Checked = true;
                    break;
                case "S4":
                    rbS4.Checked = true;
                    break;
                case "S5":
                    rbS5.Checked = true;
                    break;
                case "S6":
                    rbS6.Checked = true;
                    break;
                case "Interno":
                    rbInterno.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void SelecionaPrimeiraLetra()
        {
            // Depends only on the current button states, so it gives the same result whichever
            // button's CheckedChanged calls it.
            if (rbS1.Checked == true || rbS2.Checked == true || rbS3.Checked == true || rbS4.Checked == true || rbS5.Checked == true || rbS6.Checked == true)
            {
                txtPrimeiraLetra.Text = "Y";
            }
            else
                txtPrimeiraLetra.Text = "R";
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the prefix plus name text, then the address; with no button checked the stored
        /// address is the empty string from SelecionaPino.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            ((Bobina)elem).Nome = txtPrimeiraLetra.Text + txtNome.Text;
            ((Bobina)elem).Endereço = SelecionaPino();
            Close();
        }

        private void rbS1_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbS2_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbS3_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbS4_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbS5_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbS6_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbInterno_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form on close, so it is disposed here after it
            // returns.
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

        /// <summary>
        /// Layout: S1 starts checked and the prefix box is read-only showing Y, so the prefix
        /// changes only through the radio buttons or the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInfo = new System.Windows.Forms.Button();
            this.rbS6 = new System.Windows.Forms.RadioButton();
            this.rbS5 = new System.Windows.Forms.RadioButton();
            this.rbS4 = new System.Windows.Forms.RadioButton();
            this.rbS3 = new System.Windows.Forms.RadioButton();
            this.rbS2 = new System.Windows.Forms.RadioButton();
            this.rbS1 = new System.Windows.Forms.RadioButton();
            this.lblSaidas = new System.Windows.Forms.Label();
            this.rbInterno = new System.Windows.Forms.RadioButton();
            this.txtPrimeiraLetra = new System.Windows.Forms.TextBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnGravar = new System.Windows.Forms.Button();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.txtPrimeiraLetra);
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnGravar);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 259);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnInfo);
            this.groupBox1.Controls.Add(this.rbS6);
            this.groupBox1.Controls.Add(this.rbS5);
            this.groupBox1.Controls.Add(this.rbS4);
            this.groupBox1.Controls.Add(this.rbS3);
            this.groupBox1.Controls.Add(this.rbS2);
            this.groupBox1.Controls.Add(this.rbS1);
            this.groupBox1.Controls.Add(this.lblSaidas);
            this.groupBox1.Controls.Add(this.rbInterno);
            this.groupBox1.Location = new System.Drawing.Point(25, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 169);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Endereço";
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(88, 131);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(94, 27);
            this.btnInfo.TabIndex = 11;
            this.btnInfo.Text = "Informações";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // rbS6
            // 
            this.rbS6.AutoSize = true;
            this.rbS6.Location = new System.Drawing.Point(120, 87);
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
            this.rbS5.Location = new System.Drawing.Point(120, 64);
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
            this.rbS4.Location = new System.Drawing.Point(120, 41);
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
            this.rbS3.Location = new System.Drawing.Point(10, 87);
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
            this.rbS2.Location = new System.Drawing.Point(10, 64);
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
            this.rbS1.Checked = true;
            this.rbS1.Location = new System.Drawing.Point(10, 41);
            this.rbS1.Name = "rbS1";
            this.rbS1.Size = new System.Drawing.Size(38, 17);
            this.rbS1.TabIndex = 26;
            this.rbS1.TabStop = true;
            this.rbS1.Text = "S1";
            this.rbS1.UseVisualStyleBackColor = true;
            this.rbS1.CheckedChanged += new System.EventHandler(this.rbS1_CheckedChanged);
            // 
            // lblSaidas
            // 
            this.lblSaidas.AutoSize = true;
            this.lblSaidas.Location = new System.Drawing.Point(7, 25);
            this.lblSaidas.Name = "lblSaidas";
            this.lblSaidas.Size = new System.Drawing.Size(41, 13);
            this.lblSaidas.TabIndex = 25;
            this.lblSaidas.Text = "Saídas";
            // 
            // rbInterno
            // 
            this.rbInterno.AutoSize = true;
            this.rbInterno.Location = new System.Drawing.Point(10, 136);
            this.rbInterno.Name = "rbInterno";
            this.rbInterno.Size = new System.Drawing.Size(58, 17);
            this.rbInterno.TabIndex = 1;
            this.rbInterno.Text = "Interno";
            this.rbInterno.UseVisualStyleBackColor = true;
            this.rbInterno.CheckedChanged += new System.EventHandler(this.rbInterno_CheckedChanged);
            // 
            // txtPrimeiraLetra
            // 
            this.txtPrimeiraLetra.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtPrimeiraLetra.Location = new System.Drawing.Point(76, 18);
            this.txtPrimeiraLetra.Name = "txtPrimeiraLetra";
            this.txtPrimeiraLetra.ReadOnly = true;
            this.txtPrimeiraLetra.Size = new System.Drawing.Size(14, 20);
            this.txtPrimeiraLetra.TabIndex = 7;
            this.txtPrimeiraLetra.Text = "Y";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(131, 219);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(82, 27);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(25, 219);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(82, 27);
            this.btnGravar.TabIndex = 5;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(88, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(125, 20);
            this.txtNome.TabIndex = 3;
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
            // PropriedadesBobina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 284);
            this.Controls.Add(this.panel1);
            this.Name = "PropriedadesBobina";
            this.Text = "PropriedadesBobina";
            this.Load += new System.EventHandler(this.PropriedadesBobina_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private GroupBox groupBox1;
        private RadioButton rbS6;
        private RadioButton rbS5;
        private RadioButton rbS4;
        private RadioButton rbS3;
        private RadioButton rbS2;
        private RadioButton rbS1;
        private Label lblSaidas;
        private RadioButton rbInterno;
        private TextBox txtPrimeiraLetra;
        private Button btnCancelar;
        private Button btnGravar;
        private TextBox txtNome;
        private Label label1;
        private Button btnInfo;
    }
}
