/*
 * A dialog that edits one element held in the static elem. For contacts it shows the name's first
 * letter and the rest of the name separately, and the address is picked with one of fifteen radio
 * buttons (E1–E8, S1–S6, Interno). For ELEM_BOB_NA elements it shows only the rest of the name.
 * Each E and S button's CheckedChanged handler rewrites the prefix letter through
 * SelecionaPrimeiraLetra. btnGravar joins prefix and name back into Nome, stores the address from
 * SelecionaPino and closes; Cancelar closes without writing. btnInfo opens Informações for the
 * same element.
 */
using System;
using System.Windows.Forms;

namespace PLC_Sharp
{
    public partial class PropriedadesContato : Form
    {
        /// <summary>
        /// Static, so every PropriedadesContato shares it. Constructing a new dialog replaces the
        /// element an earlier one would write to. SelecionaPino(Elemento) and btnGravar_Click both
        /// read this field.
        /// </summary>
        public static Elemento elem;
        public static Hardware CLP;
        public PropriedadesContato(Elemento el)
        {
            elem = el;
            InitializeComponent();
            // NA and NF contacts fill the fields, and a coil its name, which btnGravar writes
            // back. Any other class keeps the designer defaults: prefix "X" and E1 checked.
            if (el.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA) | el.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
            {
                // Splits the stored name after its first character. "Xnovo" shows "novo" in
                // txtNome and "X" in the read-only prefix box. A one-character name leaves txtNome
                // empty.
                txtNome.Text = ((Contato)elem).Nome.Substring(1);
                txtPrimeiraLetra.Text = ((Contato)elem).Nome.Substring(0, 1);
                // Runs after the prefix is set. Checking any button other than the default E1
                // raises CheckedChanged handlers that overwrite the prefix from the address. So a
                // contact at "S2" shows "Y" whatever letter its stored name began with.
                SelecionaPino(elem);
            }
            else if (el.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
                txtNome.Text = ((Bobina)elem).Nome.Substring(1);
        }
        /// <summary>
        /// Maps the checked radio button to its address text, testing E1–E8, then S1–S6, then
        /// Interno. For example, rbS3 checked returns "S3". If none is checked, it shows an error
        /// box and returns an empty string.
        /// </summary>
        private string SelecionaPino()
        {
            string Nome = "";
            if (rbE1.Checked == true)
            {
                Nome = "E1";
            }
            else if (rbE2.Checked == true)
            {
                Nome = "E2";
            }
            else if (rbE3.Checked == true)
            {
                Nome = "E3";
            }
            else if (rbE4.Checked == true)
            {
                Nome = "E4";
            }
            else if (rbE5.Checked == true)
            {
                Nome = "E5";
            }
            else if (rbE6.Checked == true)
            {
                Nome = "E6";
            }
            else if (rbE7.Checked == true)
            {
                Nome = "E7";
            }
            else if (rbE8.Checked == true)
            {
                Nome = "E8";
            }
            else if (rbS1.Checked == true)
            {
                Nome = "S1";
            }
            else if (rbS2.Checked == true)
            {
                Nome = "S2";
            }
            else if (rbS3.Checked == true)
            {
                Nome = "S3";
            }
            else if (rbS4.Checked == true)
            {
                Nome = "S4";
            }
            else if (rbS5.Checked == true)
            {
                Nome = "S5";
            }
            else if (rbS6.Checked == true)
            {
                Nome = "S6";
            }
            else if (rbInterno.Checked == true)
            {
                Nome = "Interno";
            }
            else
            {
                MessageBox.Show("Erro de seleção de entradas/saidas");
            }
            return Nome;
        }
        /// <summary>
        /// Works the other way round from SelecionaPino(): checks the button whose text matches the
        /// static elem's Endereço. An address that matches no case, such as the "N/A" a new Contato
        /// starts with, leaves the current selection as it is, which is E1 from the designer.
        /// </summary>
        private void SelecionaPino(Elemento el)
        {
            switch (((Contato)elem).Endereço)
            {
                case "E1":
                    {
                        rbE1.Checked = true;
                        break;
                    }
                case "E2":
                    {
                        rbE2.Checked = true;
                        break;
                    }
                case "E3":
                    {
                        rbE3.Checked = true;
                        break;
                    }
                case "E4":
                    {
                        rbE4.Checked = true;
                        break;
                    }
                case "E5":
                    {
                        rbE5.Checked = true;
                        break;
                    }
                case "E6":
                    {
                        rbE6.Checked = true;
                        break;
                    }
                case "E7":
                    {
                        rbE7.Checked = true;
                        break;
                    }
                case "E8":
                    {
                        rbE8.Checked = true;
                        break;
                    }
                case "S1":
                    {
                        rbS1.Checked = true;
                        break;
                    }
                case "S2":
                    {
                        rbS2.Checked = true;
                        break;
                    }
                case "S3":
                    {
                        rbS3.Checked = true;
                        break;
                    }
                case "S4":
                    {
                        rbS4.Checked = true;
                        break;
                    }
                case "S5":
                    {
                        rbS5.Checked = true;
                        break;
                    }
                case "S6":
                    {
                        rbS6.Checked = true;
                        break;
                    }
                case "Interno":
                    {
                        rbInterno.Checked = true;
                        break;
                    }

            }

        }
        /// <summary>
        /// Derives the name prefix from the selection. Any E button gives "X" and any S button
        /// gives "Y". Otherwise, which means Interno is checked, the prefix is "R".
        /// </summary>
        private void SelecionaPrimeiraLetra()
        {
            if (rbE1.Checked ==true || rbE2.Checked==true || rbE3.Checked == true || rbE4.Checked == true || rbE5.Checked == true || rbE6.Checked == true || rbE7.Checked == true || rbE8.Checked == true)
            {
                txtPrimeiraLetra.Text = "X";
            }
            else if (rbS1.Checked == true || rbS2.Checked == true || rbS3.Checked == true || rbS4.Checked == true || rbS5.Checked == true || rbS6.Checked == true)
            {
                txtPrimeiraLetra.Text = "Y";
            }
            else
                txtPrimeiraLetra.Text = "R";
        }
        /// <summary>
        /// Handler for the Cancelar button. It closes the dialog without changing elem.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Propriedades_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes back only for the classes the constructor fills. For a contact, prefix "Y", name
        /// "motor" and rbS1 checked give Nome "Ymotor" and Endereço "S1". An ELEM_BOB_NA element
        /// always gets the prefix "Y". Any other class just closes.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NA) | elem.Classe == Convert.ToInt16(constantes.ELEM_CONT_NF))
            {
                ((Contato)elem).Nome = txtPrimeiraLetra.Text + txtNome.Text;
                ((Contato)elem).Endereço = SelecionaPino();
            }

            else if (elem.Classe == Convert.ToInt16(constantes.ELEM_BOB_NA))
            {
                ((Bobina)elem).Nome = "Y" + txtNome.Text;
            }
            Close();
        }


        private void txtNome_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Interno has no prefix logic of its own. When it becomes checked, the E or S button it
        /// unchecks raises its own handler, and that handler sets the prefix to "R".
        /// </summary>
        private void rbInterno_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires both when rbE1 becomes checked and when it loses the check to another button, so
        /// the prefix is recomputed from the new selection either way.
        /// </summary>
        private void rbE1_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE2_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE3_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE4_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE5_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE6_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE7_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
        }

        private void rbE8_CheckedChanged(object sender, EventArgs e)
        {
            SelecionaPrimeiraLetra();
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

        /// <summary>
        /// Shows Informações modally for the same element and disposes it afterwards, because a
        /// form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            Form infos = new Informações(elem);
            infos.ShowDialog();
            infos.Dispose();
            return;
        }
    }
}
