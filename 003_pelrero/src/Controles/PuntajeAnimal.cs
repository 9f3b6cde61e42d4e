using System;
using System.Drawing;
using System.Windows.Forms;
using pelrero.controles;
using pelrero.rodeo;

namespace pelrero.Controles
{
    /// <summary>
    /// Popup de la vista del jurado: los puntajes de la collera en un animal (apiñadero, atajadas
    /// 1 a 3, carreras 1 a 4 y apiñaderos 1 a 3), escritos en el PuntajeColleraAnimal recibido;
    /// el total es su suma. Cerrar cierra el popup.
    /// </summary>
    public partial class PuntajeAnimal : UserControl, IPuntaje
    {
        private PuntajeColleraAnimal ptj;

        public PuntajeAnimal()
        {
            InitializeComponent();
        }

        public void setPuntajeColleraAnimal(PuntajeColleraAnimal ptj, bool empate)
        {
            this.ptj = ptj;
            // The order of this array, of the boxes built in InitializeComponent and of the
            // indices in txt_TextChanged must stay the same: index 4 is Carrera 1 in all three.
            int?[] valores = { ptj.puntaje_apinadero, ptj.puntaje_atajada1, ptj.puntaje_atajada2, ptj.puntaje_atajada3,
                ptj.puntaje_carrera1, ptj.puntaje_carrera2, ptj.puntaje_carrera3, ptj.puntaje_carrera4,
                ptj.puntaje_apinadero1, ptj.puntaje_apinadero2, ptj.puntaje_apinadero3 };
            for (int i = 0; i < valores.Length; i++)
            {
                txtPuntajes[i].Text = valores[i].HasValue ? valores[i].ToString() : "";
                // Hooking after the text is set keeps the initial fill from writing back into ptj.
                txtPuntajes[i].TextChanged += new EventHandler(this.txt_TextChanged);
            }
            mostrarTotal();
        }

        public PuntajeColleraAnimal getPuntaje()
        {
            return ptj;
        }

        private int? valor(int i)
        {
            int v;
            // Empty or unparsable text gives null, so a cleared box clears its field; "-3" gives
            // -3.
            return int.TryParse(txtPuntajes[i].Text, out v) ? (int?)v : null;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            ptj.puntaje_apinadero = valor(0);
            ptj.puntaje_atajada1 = valor(1);
            ptj.puntaje_atajada2 = valor(2);
            ptj.puntaje_atajada3 = valor(3);
            ptj.puntaje_carrera1 = valor(4);
            ptj.puntaje_carrera2 = valor(5);
            ptj.puntaje_carrera3 = valor(6);
            ptj.puntaje_carrera4 = valor(7);
            ptj.puntaje_apinadero1 = valor(8);
            ptj.puntaje_apinadero2 = valor(9);
            ptj.puntaje_apinadero3 = valor(10);
            mostrarTotal();
        }

        private void mostrarTotal()
        {
            this.txtTotal.Text = ptj.getPuntajeTotal().HasValue ? ptj.getPuntajeTotal().ToString() : "";
        }

        private void cmdBorrarTodo_Click(object sender, EventArgs e)
        {
            foreach (TextBox txt in txtPuntajes)
            {
                txt.Text = "";
            }
            // Once setPuntajeColleraAnimal has hooked the boxes, clearing each one runs
            // txt_TextChanged and nulls its field; the total is then set to null too.
            ptj.setPuntajeTotal(null);
            mostrarTotal();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            (this.Parent as PopupControl.Popup).Close();
        }

        /// <summary>
        /// Indexed in the same order as the titulos array, so index i is both the i-th label and
        /// the i-th score field.
        /// </summary>
        private CtrlLib.NumEdit[] txtPuntajes;
        private TextBox txtTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBorrarTodo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;

        /// <summary>
        /// Each box sits at x = 27 + column·84, y = 38 + row·62, just under its label. Carrera 2
        /// (column 1, row 1) lands at (111, 100). Boxes get Min -20 and a Max of 1 for Apiñadero, 4
        /// for the atajadas and 0 for the rest.
        /// </summary>
        private void InitializeComponent()
        {
            // Apiñadero, atajadas, carreras and apiñaderos in four columns, with the limits of
            // each score.
            string[] titulos = { "Apiñadero", "1ra atajada:", "2da atajada:", "3ra atajada:", "Carrera 1:", "Carrera 2:", "Carrera 3:",
                "Carrera 4:", "Apiñadero 1:", "Apiñadero 2:", "Apiñadero 3:" };
            int[] columnas = { 0, 2, 2, 2, 1, 1, 1, 1, 3, 3, 3 };
            int[] filas = { 0, 0, 1, 2, 0, 1, 2, 3, 0, 1, 2 };
            int[] maximos = { 1, 4, 4, 4, 0, 0, 0, 0, 0, 0, 0 };
            this.SuspendLayout();
            this.txtPuntajes = new CtrlLib.NumEdit[titulos.Length];
            for (int i = 0; i < titulos.Length; i++)
            {
                Label titulo = new Label();
                titulo.AutoSize = true;
                titulo.Location = new Point(24 + columnas[i] * 84, 20 + filas[i] * 62);
                titulo.Text = titulos[i];
                this.Controls.Add(titulo);
                CtrlLib.NumEdit txt = new CtrlLib.NumEdit();
                txt.BackColor = Color.FromArgb(255, 255, 192);
                txt.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
                txt.InputType = CtrlLib.NumEdit.NumEditType.Integer;
                txt.Location = new Point(27 + columnas[i] * 84, 38 + filas[i] * 62);
                txt.Max = maximos[i];
                txt.Min = -20D;
                txt.Name = "txtPuntaje" + i;
                txt.Size = new Size(61, 40);
                txt.TabIndex = i;
                txt.TextAlign = HorizontalAlignment.Center;
                this.txtPuntajes[i] = txt;
                this.Controls.Add(txt);
            }
            Label acumulado = new Label();
            acumulado.AutoSize = true;
            acumulado.Location = new Point(276, 208);
            acumulado.Text = "Total:";
            this.Controls.Add(acumulado);
            this.txtTotal = new TextBox();
            this.txtTotal.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Bold);
            this.txtTotal.Location = new Point(279, 226);
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(75, 47);
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            this.Controls.Add(this.txtTotal);
            this.cmdBorrarTodo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdBorrarTodo.Location = new Point(168, 290);
            this.cmdBorrarTodo.Size = new Size(90, 25);
            this.cmdBorrarTodo.TabStop = false;
            this.cmdBorrarTodo.Values.Text = "Borrar Todo";
            this.cmdBorrarTodo.Click += new EventHandler(this.cmdBorrarTodo_Click);
            this.Controls.Add(this.cmdBorrarTodo);
            this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdCerrar.Location = new Point(264, 290);
            this.cmdCerrar.Size = new Size(90, 25);
            this.cmdCerrar.TabStop = false;
            this.cmdCerrar.Values.Text = "Cerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            this.Controls.Add(this.cmdCerrar);
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Name = "PuntajeAnimal";
            this.Size = new Size(372, 325);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
