/*
 * Shows and edits the scores of one rodeo series. A dataGridResultadosSeries grid does the
 * loading, score entry, tie-break setting, and closing or reopening of the series. This form only
 * forwards user actions to the grid and mirrors the state the grid reports back in a row of header
 * labels. The constructor must pass both ids to the grid before cargarResultados. It assigns the
 * checkbox and combo values before subscribing their handlers, so startup does not write those
 * values back.
 */
using pelrero.Controles;
using pelrero.rodeo;
using pelrero.rodeo.serie;
using pelrero.util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Ingreso de puntajes de una serie: la grilla de resultados, la vista del jurado o del
    /// secretario, el estado de la serie en el animal actual, el desempate, y cerrar o reabrir
    /// la serie.
    /// </summary>
    public partial class frmPuntajesColleras : Form
    {
        /// <summary>
        /// The ids and the send setting are given to the grid before cargarResultados, which loads
        /// with them.
        /// </summary>
        public frmPuntajesColleras(int id_rodeo, int id_rodeo_serie)
        {
            InitializeComponent();
            this.dataGridResultados.AnimalClick += new EventoAnimalClick(this.dataGridResultados_AnimalClick);
            this.dataGridResultados.PuntajeModificado += new EventoPuntajeModificado(this.dataGridResultados_PuntajeModificado);
            this.dataGridResultados.setIdRodeoSerie(id_rodeo_serie);
            this.dataGridResultados.setIdRodeo(id_rodeo);
            this.dataGridResultados.setEnviarPuntajes(Properties.Settings.Default.enviar_puntajes);
            this.dataGridResultados.cargarResultados();
            // Checked is assigned before CheckedChanged is subscribed, so showing the stored value
            // does not call setSerieCorreDesempate.
            this.chkCorreDesempate.Checked = this.dataGridResultados.serieCorreDesempate();
            this.chkCorreDesempate.CheckedChanged += new EventHandler(this.chkCorreDesempate_CheckedChanged);
            // The combo items are Secretario then Jurado, so their indexes must match the numeric
            // values of VistasDataGridResultados. Setting the index before the handler is attached
            // means setVista is not called here.
            this.cmbVista.SelectedIndex = (int)dataGridResultadosSeries.VistasDataGridResultados.VISTA_JURADO;
            this.cmbVista.SelectedIndexChanged += new EventHandler(this.cmbVista_SelectedIndexChanged);
        }

        /// <summary>
        /// Nullable cut score and qualifying count show "-" when they have no value. Exactly one of
        /// the close and reopen buttons is enabled, matching estado.cerrada.
        /// </summary>
        private void mostrarEstado(IAnimal animal, StatsSerie estado)
        {
            this.lblAnimal.Text = animal.getGlosaAnimal();
            this.lblPuntajeCorte.Text = estado.ptj_corte.HasValue ? estado.ptj_corte.ToString() : "-";
            this.lblCollerasClasificantes.Text = estado.colleras_clasificantes.HasValue ? estado.colleras_clasificantes.ToString() : "-";
            this.lblCollerasEnAnimal.Text = estado.colleras_en_el_animal.ToString();
            this.lblEstadoSerie.Text = estado.cerrada ? "Serie cerrada" : "Serie abierta";
            this.cmdCerrarSerie.Enabled = !estado.cerrada;
            this.cmdReabrirSerie.Enabled = estado.cerrada;
        }

        private void dataGridResultados_AnimalClick(IAnimal animal, StatsSerie estado)
        {
            mostrarEstado(animal, estado);
        }

        private void dataGridResultados_PuntajeModificado(PuntajeColleraAnimal ptj, StatsSerie estado)
        {
            // The event carries the changed score, but the label shows the grid's current animal.
            mostrarEstado(this.dataGridResultados.getAnimalActual(), estado);
        }

        private void cmbVista_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cast by index, so reordering the combo items would select the wrong view.
            this.dataGridResultados.setVista((dataGridResultadosSeries.VistasDataGridResultados)this.cmbVista.SelectedIndex);
        }

        private void chkCorreDesempate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.dataGridResultados.setSerieCorreDesempate(this.chkCorreDesempate.Checked);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al modificar el desempate de la serie.", ex);
            }
        }

        private void cmdCerrarSerie_Click(object sender, EventArgs e)
        {
            try
            {
                this.dataGridResultados.cerrarSerie();
                // Results are reloaded after closing so the grid reflects the closed series.
                this.dataGridResultados.cargarResultados();
                MessageBox.Show("Serie cerrada exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox("Error al cerrar la serie.", ex);
            }
        }

        private void cmdReabrirSerie_Click(object sender, EventArgs e)
        {
            try
            {
                // Same reload as closing, but without a success message.
                this.dataGridResultados.reabrirSerie();
                this.dataGridResultados.cargarResultados();
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al reabrir la serie.", ex);
            }
        }

        private void cmdCerrarVentana_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private dataGridResultadosSeries dataGridResultados;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComboBox cmbVista;
        private CheckBox chkCorreDesempate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrarSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdReabrirSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrarVentana;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAnimal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPuntajeCorte;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCollerasClasificantes;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCollerasEnAnimal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblEstadoSerie;

        /// <summary>
        /// Caption labels are discarded by their callers. Value labels are kept in fields so
        /// mostrarEstado can update them.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel etiqueta(string texto, int x, int y)
        {
            ComponentFactory.Krypton.Toolkit.KryptonLabel l = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            l.Location = new Point(x, y);
            l.Values.Text = texto;
            this.kryptonPanel1.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// All buttons sit on the second header row at y 40, 110 pixels wide; only x varies.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton boton(string texto, int x, EventHandler click)
        {
            ComponentFactory.Krypton.Toolkit.KryptonButton b = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            b.Location = new Point(x, 40);
            b.Size = new Size(110, 25);
            b.Values.Text = texto;
            b.Click += click;
            this.kryptonPanel1.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// The fill-docked grid is added before the top-docked panel, so the panel is docked first
        /// and the grid fills only the space below it. CancelButton lets Esc click Cerrar Ventana.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridResultados = new dataGridResultadosSeries();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cmbVista = new ComboBox();
            this.chkCorreDesempate = new CheckBox();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.kryptonPanel1.Dock = DockStyle.Top;
            this.kryptonPanel1.Size = new Size(1000, 75);
            this.kryptonPanel1.StateNormal.Color1 = Color.White;
            etiqueta("Vista:", 8, 10);
            this.cmbVista.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVista.Items.AddRange(new object[] { "Secretario", "Jurado" });
            this.cmbVista.Location = new Point(60, 8);
            this.cmbVista.Size = new Size(110, 21);
            this.kryptonPanel1.Controls.Add(this.cmbVista);
            this.chkCorreDesempate.Location = new Point(8, 44);
            this.chkCorreDesempate.Size = new Size(130, 20);
            this.chkCorreDesempate.Text = "Corre desempate";
            this.kryptonPanel1.Controls.Add(this.chkCorreDesempate);
            etiqueta("Animal:", 190, 10);
            this.lblAnimal = etiqueta("-", 245, 10);
            etiqueta("Puntaje de corte:", 370, 10);
            this.lblPuntajeCorte = etiqueta("-", 480, 10);
            etiqueta("Colleras clasificantes:", 520, 10);
            this.lblCollerasClasificantes = etiqueta("-", 660, 10);
            etiqueta("Colleras en el animal:", 700, 10);
            this.lblCollerasEnAnimal = etiqueta("-", 840, 10);
            this.lblEstadoSerie = etiqueta("", 880, 10);
            this.cmdCerrarSerie = boton("Cerrar Serie", 190, this.cmdCerrarSerie_Click);
            this.cmdReabrirSerie = boton("Reabrir Serie", 310, this.cmdReabrirSerie_Click);
            this.cmdCerrarVentana = boton("Cerrar Ventana", 870, this.cmdCerrarVentana_Click);
            this.cmdCerrarVentana.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dataGridResultados.Dock = DockStyle.Fill;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.dataGridResultados);
            this.Controls.Add(this.kryptonPanel1);
            this.CancelButton = this.cmdCerrarVentana;
            this.Name = "frmPuntajesColleras";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Ingreso de Resultados";
            this.WindowState = FormWindowState.Maximized;
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
