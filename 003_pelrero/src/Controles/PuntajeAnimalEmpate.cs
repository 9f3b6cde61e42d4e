using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pelrero.controles;
using pelrero.rodeo;
using pelrero.util;
using PopupControl;
using Microsoft.VisualBasic;

namespace pelrero.Controles
{
    public partial class PuntajeAnimalEmpate : UserControl, IPuntaje
    {
        /// <summary>
        /// Scratch object refilled from the boxes on every sync; only its computed total feeds the
        /// accumulated score.
        /// </summary>
        private PuntajeColleraAnimal puntaje_temp = new PuntajeColleraAnimal();
        /// <summary>
        /// Caller's object, set by setPuntajeColleraAnimal; txt_TextChanged writes the combined
        /// total into it, and getPuntaje returns it.
        /// </summary>
        private PuntajeColleraAnimal puntaje_acum;
        /// <summary>
        /// Total the caller's object had when it was handed in, so each recomputation adds to that
        /// value instead of to the last result.
        /// </summary>
        private int? ptj_anterior_acum = null;
        /// <summary>
        /// One delegate instance is kept so the same handler can be attached and detached from all
        /// eleven boxes.
        /// </summary>
        private EventHandler txtEvt;

        public PuntajeAnimalEmpate()
        {
            // The TextChanged handler is created here but not attached, so edits made before
            // setPuntajeColleraAnimal do not recompute a total.
            InitializeComponent();
            txtEvt = new EventHandler(this.txt_TextChanged);
            this.txtApinadero.Select();
        }

        private void addListeners()
        {
            this.txtApinadero.TextChanged += txtEvt;
            this.txtAtajada1.TextChanged += txtEvt;
            this.txtAtajada2.TextChanged += txtEvt;
            this.txtAtajada3.TextChanged += txtEvt;
            this.txtCarrera1.TextChanged += txtEvt;
            this.txtCarrera2.TextChanged += txtEvt;
            this.txtCarrera3.TextChanged += txtEvt;
            this.txtCarrera4.TextChanged += txtEvt;
            this.txtApinadero1.TextChanged += txtEvt;
            this.txtApinadero2.TextChanged += txtEvt;
            this.txtApinadero3.TextChanged += txtEvt;
        }

        private void removeListeners()
        {
            this.txtApinadero.TextChanged -= txtEvt;
            this.txtAtajada1.TextChanged -= txtEvt;
            this.txtAtajada2.TextChanged -= txtEvt;
            this.txtAtajada3.TextChanged -= txtEvt;
            this.txtCarrera1.TextChanged -= txtEvt;
            this.txtCarrera2.TextChanged -= txtEvt;
            this.txtCarrera3.TextChanged -= txtEvt;
            this.txtCarrera4.TextChanged -= txtEvt;
            this.txtApinadero1.TextChanged -= txtEvt;
            this.txtApinadero2.TextChanged -= txtEvt;
            this.txtApinadero3.TextChanged -= txtEvt;
        }

        /// <summary>
        /// Shows the incoming total, or an empty box when it is null, before the listeners go on,
        /// so setting the text here triggers no recomputation.
        /// </summary>
        public void setPuntajeColleraAnimal(PuntajeColleraAnimal ptj, Boolean empate)
        {
            puntaje_acum = ptj;
            ptj_anterior_acum = ptj.getPuntajeTotal();
            this.txtTotal.Text = ptj.getPuntajeTotal().HasValue ? ptj.getPuntajeTotal().ToString() : "";
            addListeners();
        }

        /// <summary>
        /// Each box that holds an integer sets its field; an empty or non-numeric box sets the
        /// field to null, so clearing a box removes its points.
        /// </summary>
        private void syncPuntajes()
        {
            try
            {
                int valor = 0;
                if (int.TryParse(txtApinadero.Text, out valor)) puntaje_temp.puntaje_apinadero = valor;
                else puntaje_temp.puntaje_apinadero = null;
                valor = 0;
                if (int.TryParse(txtAtajada1.Text, out valor)) puntaje_temp.puntaje_atajada1 = valor;
                else puntaje_temp.puntaje_atajada1 = null;
                valor = 0;
                if (int.TryParse(txtAtajada2.Text, out valor)) puntaje_temp.puntaje_atajada2 = valor;
                else puntaje_temp.puntaje_atajada2 = null;
                valor = 0;
                if (int.TryParse(txtAtajada3.Text, out valor)) puntaje_temp.puntaje_atajada3 = valor;
                else puntaje_temp.puntaje_atajada3 = null;
                valor = 0;
                if (int.TryParse(txtCarrera1.Text, out valor)) puntaje_temp.puntaje_carrera1 = valor;
                else puntaje_temp.puntaje_carrera1 = null;
                valor = 0;
                if (int.TryParse(txtCarrera2.Text, out valor)) puntaje_temp.puntaje_carrera2 = valor;
                else puntaje_temp.puntaje_carrera2 = null;
                valor = 0;
                if (int.TryParse(txtCarrera3.Text, out valor)) puntaje_temp.puntaje_carrera3 = valor;
                else puntaje_temp.puntaje_carrera3 = null;
                valor = 0;
                if (int.TryParse(txtCarrera4.Text, out valor)) puntaje_temp.puntaje_carrera4 = valor;
                else puntaje_temp.puntaje_carrera4 = null;
                valor = 0;
                if (int.TryParse(txtApinadero1.Text, out valor)) puntaje_temp.puntaje_apinadero1 = valor;
                else puntaje_temp.puntaje_apinadero1 = null;
                valor = 0;
                if (int.TryParse(txtApinadero2.Text, out valor)) puntaje_temp.puntaje_apinadero2 = valor;
                else puntaje_temp.puntaje_apinadero2 = null;
                valor = 0;
                if (int.TryParse(txtApinadero3.Text, out valor)) puntaje_temp.puntaje_apinadero3 = valor;
                else puntaje_temp.puntaje_apinadero3 = null;
            }
            catch (Exception e) { Utils.MessageBoxErr("", e); }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.cerrarPopup();
        }

        /// <summary>
        /// Combines the starting value and the scratch total, treating a null side as absent. For
        /// example, 10 and -3 give 7, null and -3 give -3, and null and null give null, which is
        /// shown as an empty box. Any exception blanks the total box.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.syncPuntajes();
                int? total = null;
                if (ptj_anterior_acum != null && puntaje_temp.getPuntajeTotal() != null)
                    total = ptj_anterior_acum.Value + puntaje_temp.getPuntajeTotal().Value;
                else if (ptj_anterior_acum != null)
                    total = ptj_anterior_acum.Value;
                else if (puntaje_temp.getPuntajeTotal() != null)
                    total = puntaje_temp.getPuntajeTotal().Value;

                puntaje_acum.setPuntajeTotal(total);
                this.txtTotal.Text = total != null ? total.Value.ToString() : "";
            }
            catch { this.txtTotal.Text = ""; }
        }

        /// <summary>
        /// Focus loops between txtCarrera4 and txtApinadero at both ends. Otherwise
        /// SelectNextControl moves in tab order, ignoring TabStop because every box has it set to
        /// false. A sender that is not a TextBox, such as this control itself, throws on the cast
        /// and is ignored.
        /// </summary>
        private void Tab(Control control, Boolean atras)
        {
            try
            {
                if (((TextBox)control).Equals(txtCarrera4) && !atras)
                    txtApinadero.Select();
                else if (((TextBox)control).Equals(txtApinadero) && atras)
                    txtCarrera4.Select();
                else
                    this.SelectNextControl(control, !atras, false, false, true);
            }
            catch { }
        }

        private void txtCarrera1_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Equals(txtCarrera1);
        }

        private void cerrarPopup()
        {
            (this.Parent as Popup).Close();
        }

        public PuntajeColleraAnimal getPuntaje()
        {
            this.syncPuntajes();
            return this.puntaje_acum;
        }

        /// <summary>
        /// Space, Tab and Enter move forward, and Shift reverses them. Keypad Divide always moves
        /// back, and keypad Multiply clears the focused box.
        /// </summary>
        private void txt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Divide)

                if (e.KeyCode == Keys.Divide) Tab((Control)sender, true);
                else Tab((Control)sender, e.Shift);

            else if (e.KeyCode == Keys.Multiply)
                borrarTxt(sender as TextBox);
        }

        private void borrarTxt(TextBox txt)
        {
            if (txt == null) return;
            // Clearing the text raises TextChanged, so the total is recomputed without the cleared
            // score.
            txt.Text = "";
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            int margen = 3;
            // Each box entry beeps and moves the red frame around the box.
            Interaction.Beep();
            TextBox txt = (TextBox)sender;
            // The red frame is the box grown by margen on every side. A 61x40 box at (27,38) gives a
            // 67x46 frame at (24,35).
            this.picFoco.SetBounds(txt.Location.X - margen, txt.Location.Y - margen, txt.Size.Width + (margen * 2), txt.Size.Height + (margen * 2));
            // Selecting all the text makes the next keystroke replace the old value.
            txt.SelectionStart = 0;
            txt.SelectionLength = txt.Text.Length;
        }

        private void cmdBorrarTodo_Click(object sender, EventArgs e)
        {
            // Each clear raises TextChanged, which still adds the old starting value, so both
            // totals and the starting value are reset only afterwards.
            this.txtApinadero.Text = "";
            this.txtAtajada1.Text = "";
            this.txtAtajada2.Text = "";
            this.txtAtajada3.Text = "";
            this.txtCarrera1.Text = "";
            this.txtCarrera2.Text = "";
            this.txtCarrera3.Text = "";
            this.txtCarrera4.Text = "";
            this.txtApinadero1.Text = "";
            this.txtApinadero2.Text = "";
            this.txtApinadero3.Text = "";
            syncPuntajes();
            puntaje_temp.setPuntajeTotal(null);
            puntaje_acum.setPuntajeTotal(null);
            ptj_anterior_acum = null;
            // Called directly after the resets: with both sides null, the total becomes null and
            // the box shows empty.
            this.txt_TextChanged(null, null);
        }
    }
}
