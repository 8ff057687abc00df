/*
 * Builds a read-only text on one element from its Classe, its id and, through reflection, its
 * Nome, and shows it in a label; the Fechar button only closes the form. Descricao turns the
 * numeric Classe into the words used for that element.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PLC_Sharp
{
    /// <summary>
    /// Read-only facts on an element: what it is, in the words of the toolbar, its id and, where
    /// it has one, its name.
    /// </summary>
    public class Informações : Form
    {
        /// <summary>
        /// Indexed by the element's Classe, in the order of constantes.
        /// </summary>
        static readonly string[] Descricao = { "linha", "contato aberto", "contato fechado", "bobina",
            "bobina fechada", "bobina SET", "bobina RESET", "conector paralelo", "conector série",
            "contato OSR", "contato OSF", "temporizador na energização", "temporizador na desenergização",
            "temporizador retentivo na energização", "contador crescente", "contador decrescente",
            "bobina de reset de temporizador ou contador" };
        private IContainer components = null;

        public Informações(Elemento el)
        {
            InitializeComponent();
            // Classe indexes Descricao directly, so it must lie from 0 to 16; for example, a CTU's
            // Classe gives "contador crescente".
            lblInfo.Text = "Elemento: " + Descricao[el.Classe] + "\nId: " + el.id;
            // Each element class declares its own Nome; connectors have none.
            System.Reflection.FieldInfo nome = el.GetType().GetField("Nome");
            // GetField finds only a public field named Nome, inherited ones included; without one
            // the label keeps its two lines.
            if (nome != null)
                lblInfo.Text += "\nNome: " + nome.GetValue(el);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(20, 20);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(260, 60);
            this.lblInfo.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(193, 90);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(87, 25);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // Informações
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblInfo);
            this.Name = "Informações";
            this.Text = "Informações";
            this.ResumeLayout(false);
        }

        private Label lblInfo;
        private Button btnFechar;
    }
}
