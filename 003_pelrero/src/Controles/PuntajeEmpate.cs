/*
 * Popup control for entering a tie-break score on a PuntajeColleraAnimal. It shows the current
 * total as the previous score, and each edit writes previous plus typed value back into that
 * object. setPuntajeColleraAnimal must run before any input, since every handler uses ptj. Enter
 * or Cerrar closes the hosting popup.
 */
using System;
using System.Windows.Forms;
using pelrero.rodeo;
using System.Data.SqlClient;
using pelrero.controles;

namespace pelrero.Controles
{
    public partial class PuntajeEmpate : UserControl, IPuntaje
    {

        private PuntajeColleraAnimal ptj;
        private int? ptj_anterior;

        public PuntajeEmpate()
        {
            InitializeComponent();
        }

        public void setPuntajeColleraAnimal(PuntajeColleraAnimal ptj, bool empate)
        {
            this.ptj = ptj;
            ptj_anterior = ptj.getPuntajeTotal();

            this.txtPuntajeAnterior.Text = ptj.getPuntajeTotal() != null ? ptj.getPuntajeTotal().ToString() : "";
        }

        private void txtPuntaje_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                int ptj_ant = ptj_anterior == null ? 0 : (int)ptj_anterior;
                // Example: previous 10 and typed 3 give a total of 13. Empty or unparsable text
                // throws and lands in the catch, which clears the total.
                ptj.setPuntajeTotal(int.Parse(txtPuntaje.Text) + ptj_ant);
            }
            catch
            {
                ptj.setPuntajeTotal(null);
            }
        }

        /// <summary>
        /// Only works when the control's direct parent is a PopupControl.Popup.
        /// </summary>
        private void cerrarPopup()
        {
            (this.Parent as PopupControl.Popup).Close();
        }

        private void txtPuntaje_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                cerrarPopup();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            cerrarPopup();
        }

        private void txtPuntaje_Enter(object sender, EventArgs e)
        {
            int margen = 3;
            Microsoft.VisualBasic.Interaction.Beep();
            TextBox txtArg = (TextBox)sender;
            // Frames the focused field with the red box, 3 pixels larger on each side.
            picFoco.SetBounds(txtArg.Location.X - margen, txtArg.Location.Y - margen, txtArg.Size.Width + margen * 2, txtArg.Size.Height + margen * 2);
            txtArg.SelectionStart = 0;
            txtArg.SelectionLength = txtArg.Text.Length;
        }

        public PuntajeColleraAnimal getPuntaje()
        {
            return ptj;
        }

        private void cmdBorrarTodo_Click(object sender, EventArgs e)
        {
            ptj.setPuntajeTotal(null);
            // After clearing, later input counts from zero. Emptying txtPuntaje fires TextChanged,
            // which clears the total again through the catch.
            ptj_anterior = null;
            this.txtPuntaje.Text = "";
            this.txtPuntajeAnterior.Text = "";
        }


    }
}
