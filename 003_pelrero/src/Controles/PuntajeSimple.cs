/*
 * Edits only the total of one PuntajeColleraAnimal. setPuntajeColleraAnimal shows the current
 * total and then hooks TextChanged, and each edit stores the parsed value with setPuntajeTotal.
 * getPuntaje returns that same object once the popup closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pelrero.controles;
using pelrero.rodeo;

namespace pelrero.Controles
{
    /// <summary>
    /// Popup de la vista del secretario: un solo puntaje, el total de la collera en el animal (o
    /// en el desempate). Enter o Cerrar cierran el popup.
    /// </summary>
    public partial class PuntajeSimple : UserControl, IPuntaje
    {
        private PuntajeColleraAnimal ptj;

        public PuntajeSimple()
        {
            InitializeComponent();
        }

        public void setPuntajeColleraAnimal(PuntajeColleraAnimal ptj, bool empate)
        {
            this.ptj = ptj;
            this.txtPuntaje.Text = ptj.getPuntajeTotal() != null ? ptj.getPuntajeTotal().ToString() : "";
            // Hooked only after the initial text is set, so showing the value does not rewrite it.
            this.txtPuntaje.TextChanged += new EventHandler(this.txtPuntaje_TextChanged);
        }

        public PuntajeColleraAnimal getPuntaje()
        {
            return ptj;
        }

        private void txtPuntaje_TextChanged(object sender, EventArgs e)
        {
            int puntaje;
            // Text that does not parse, such as empty or a lone "-", leaves no total.
            ptj.setPuntajeTotal(int.TryParse(txtPuntaje.Text, out puntaje) ? (int?)puntaje : null);
        }

        /// <summary>
        /// The control must be placed directly in a PopupControl.Popup, which this closes.
        /// </summary>
        private void cerrarPopup()
        {
            (this.Parent as PopupControl.Popup).Close();
        }

        private void txtPuntaje_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Nothing is saved here: TextChanged has already put the value into ptj.
                cerrarPopup();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            cerrarPopup();
        }

        private CtrlLib.NumEdit txtPuntaje;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;

        /// <summary>
        /// The box is given Min -100 and Max 13, the range of a single total.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPuntaje = new CtrlLib.NumEdit();
            this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            this.txtPuntaje.BackColor = Color.FromArgb(255, 255, 128);
            this.txtPuntaje.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.txtPuntaje.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtPuntaje.Location = new Point(10, 10);
            this.txtPuntaje.Max = 13D;
            this.txtPuntaje.Min = -100D;
            this.txtPuntaje.Name = "txtPuntaje";
            this.txtPuntaje.Size = new Size(61, 40);
            this.txtPuntaje.TabIndex = 0;
            this.txtPuntaje.TextAlign = HorizontalAlignment.Center;
            this.txtPuntaje.KeyPress += new KeyPressEventHandler(this.txtPuntaje_KeyPress);
            this.cmdCerrar.Location = new Point(81, 25);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new Size(70, 25);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Values.Text = "Cerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.txtPuntaje);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "PuntajeSimple";
            this.Size = new Size(165, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
