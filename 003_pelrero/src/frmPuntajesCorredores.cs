/*
 * Shows the results grid for one movement to the rein. The caller sets the five properties before
 * showing the form. On Load they are copied into the grid, which then loads its results, and the
 * header label is built from the movement's type.
 */
using pelrero.controles;
using pelrero.rodeo.mov_rienda;
using pelrero.util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Ingreso de los puntajes de los ejercicios de los corredores de un movimiento a la rienda,
    /// en la grilla dataGridResultadosMRienda.
    /// </summary>
    public partial class frmPuntajesCorredores : Form
    {
        public frmPuntajesCorredores()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in Load, so changes after the form is shown have no effect; mov_rienda is also
        /// used for the header text.
        /// </summary>
        public MovimientoRienda mov_rienda { get; set; }

        public int id_rodeo { get; set; }

        public int id_rodeo_mrienda { get; set; }

        public int id_tipo_mrienda { get; set; }

        public int id_sistema_mrienda { get; set; }

        private void frmPuntajesCorredores_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid hides the exercises of its system and type, so both are set before
                // loading the results.
                this.dataGridResultados.mov_rienda = this.mov_rienda;
                this.dataGridResultados.id_rodeo = this.id_rodeo;
                this.dataGridResultados.id_rodeo_mrienda = this.id_rodeo_mrienda;
                this.dataGridResultados.id_tipo_mrienda = this.id_tipo_mrienda;
                this.dataGridResultados.id_sistema_mrienda = this.id_sistema_mrienda;
                this.dataGridResultados.cargarResultados();
                // A null mov_rienda or tipo_mrienda throws here, and the error is reported by the
                // catch below.
                this.lblMovimiento.Values.Text = "Movimiento a la Rienda " + this.mov_rienda.tipo_mrienda.glosa_tipo_mrienda;
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar los resultados del movimiento a la rienda.", ex);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private dataGridResultadosMRienda dataGridResultados;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMovimiento;

        /// <summary>
        /// cmdCerrar has DialogResult.Cancel and is also the form's CancelButton, so Esc closes the
        /// form; its Click handler calls Close as well.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentFactory.Krypton.Toolkit.KryptonPanel panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dataGridResultados = new dataGridResultadosMRienda();
            this.lblMovimiento = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            panel.SuspendLayout();
            this.SuspendLayout();
            panel.Dock = DockStyle.Top;
            panel.Size = new Size(900, 40);
            panel.StateNormal.Color1 = Color.White;
            this.lblMovimiento.Location = new Point(12, 12);
            this.lblMovimiento.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            cmdCerrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdCerrar.DialogResult = DialogResult.Cancel;
            cmdCerrar.Location = new Point(788, 8);
            cmdCerrar.Size = new Size(100, 25);
            cmdCerrar.Values.Text = "Cerrar Ventana";
            cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            panel.Controls.Add(this.lblMovimiento);
            panel.Controls.Add(cmdCerrar);
            this.dataGridResultados.Dock = DockStyle.Fill;
            this.CancelButton = cmdCerrar;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.dataGridResultados);
            this.Controls.Add(panel);
            this.Name = "frmPuntajesCorredores";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Resultados del Movimiento a la Rienda";
            this.Load += new EventHandler(this.frmPuntajesCorredores_Load);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
