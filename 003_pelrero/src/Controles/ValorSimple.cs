/*
 * Edits one integer for a caller that sets the limits through valor_minimo and valor_maximo, fills
 * the box with setValor and reads getValor after the popup closes. Unlike the score popups, it
 * holds no object of its own; the value lives only in the box text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero.Controles
{
    /// <summary>
    /// Popup para ingresar un numero entero entre valor_minimo y valor_maximo. Enter o Cerrar
    /// cierran el popup; quien lo abrio lee el valor al cerrarse.
    /// </summary>
    public partial class ValorSimple : UserControl
    {
        public ValorSimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only limits passed straight to the NumEdit; getValor checks the text against these
        /// same bounds.
        /// </summary>
        public int valor_minimo
        {
            set { txtValor.Min = value; }
        }

        public int valor_maximo
        {
            set { txtValor.Max = value; }
        }

        public void setValor(int? valor)
        {
            txtValor.Text = valor.HasValue ? valor.Value.ToString() : "";
        }

        /// <summary>
        /// El valor ingresado, o null si no hay uno o esta fuera de los limites.
        /// </summary>
        public int? getValor()
        {
            int valor;
            // With limits 1 and 10, "12" and "" both give null and "5" gives 5.
            if (!int.TryParse(txtValor.Text, out valor) || valor < txtValor.Min || valor > txtValor.Max)
            {
                return null;
            }
            return valor;
        }

        private void cerrarPopup()
        {
            (this.Parent as PopupControl.Popup).Close();
        }

        private void txtValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cerrarPopup();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            cerrarPopup();
        }

        private void txtValor_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on focus lets a new number replace the shown one instead of
            // being appended to it.
            txtValor.SelectionStart = 0;
            txtValor.SelectionLength = txtValor.Text.Length;
        }

        private CtrlLib.NumEdit txtValor;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;

        private void InitializeComponent()
        {
            this.txtValor = new CtrlLib.NumEdit();
            this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            this.txtValor.BackColor = Color.FromArgb(255, 255, 128);
            this.txtValor.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.txtValor.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtValor.Location = new Point(10, 10);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new Size(61, 40);
            this.txtValor.TabIndex = 0;
            this.txtValor.TextAlign = HorizontalAlignment.Center;
            this.txtValor.Enter += new EventHandler(this.txtValor_Enter);
            this.txtValor.KeyPress += new KeyPressEventHandler(this.txtValor_KeyPress);
            this.cmdCerrar.Location = new Point(81, 25);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new Size(70, 25);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Values.Text = "Cerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "ValorSimple";
            this.Size = new Size(165, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
