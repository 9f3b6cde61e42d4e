/*
 * Shows the list of rodeos and is the starting point for every action on one of them. A typed
 * dataset table is filled by its table adapter and bound through a BindingSource to a read-only
 * grid. Each action reads the id from the current row of that binding. Edit and view actions open
 * a modal form, dispose it, then refill the list. Export hands the id to XMLExportar. Import
 * registers this form as the listener of XMLImportar, so Inicializar and progreso drive the
 * status-strip progress bar while the import runs, and a finally block resets the bar.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using pelrero.xml;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Ventana principal: la lista de rodeos, y desde ella agregar, modificar, eliminar, ver,
    /// exportar e importar un rodeo. Muestra el avance de la importacion de un rodeo.
    /// </summary>
    public partial class frmPrincipal : Form, IRodeoImportarListener
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled once on Load; after that, every action that can change rodeos calls
        /// the same refill when it finishes.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            actualizarListadoRodeos();
        }

        /// <summary>
        /// Any exception is reported and swallowed, so the grid keeps whatever rows it already
        /// held, and callers continue as if the refill had succeeded.
        /// </summary>
        private void actualizarListadoRodeos()
        {
            try
            {
                this.listaRodeosTableAdapter.Fill(this.pelreroDataSet.listaRodeos);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar la lista de rodeos.", ex);
            }
        }

        /// <summary>
        /// El id del rodeo seleccionado, o -1 si no hay ninguno.
        /// </summary>
        private int getIdRodeoSeleccionado()
        {
            // Current is null when the bound list is empty, for example before any rodeo exists;
            // every caller checks for the -1 it returns here.
            if (this.listaRodeosBindingSource.Current == null)
            {
                return -1;
            }
            // The id is read from the underlying DataRow by column ordinal, not from a grid cell,
            // because the grid has no id_rodeo column. The int cast throws if the value is DBNull.
            int col_id_rodeo = this.pelreroDataSet.listaRodeos.id_rodeoColumn.Ordinal;
            return (int)((DataRowView)this.listaRodeosBindingSource.Current).Row.ItemArray[col_id_rodeo];
        }

        private void cmdNuevoRodeo_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // on close, hence the explicit Dispose. The list is refilled whether or not anything
            // was saved.
            frmEdicionRodeo ventana = new frmEdicionRodeo();
            ventana.ShowDialog(this);
            ventana.Dispose();
            actualizarListadoRodeos();
        }

        private void cmdModificarRodeo_Click(object sender, EventArgs e)
        {
            int id_rodeo = getIdRodeoSeleccionado();
            if (id_rodeo == -1) { return; }
            frmEdicionRodeo ventana = new frmEdicionRodeo();
            // The id is passed before ShowDialog so the dialog opens on that rodeo; without it the
            // dialog would behave like the new-rodeo case.
            ventana.setIdRodeo(id_rodeo);
            ventana.ShowDialog(this);
            ventana.Dispose();
            actualizarListadoRodeos();
        }

        private void cmdEliminarRodeo_Click(object sender, EventArgs e)
        {
            int id_rodeo = getIdRodeoSeleccionado();
            if (id_rodeo == -1) { return; }
            // With YesNo buttons the only other result is Yes, so everything below runs only after
            // confirmation.
            if (MessageBox.Show("Está seguro que desea eliminar el rodeo seleccionado?\nEsta operación también eliminará sus series, colleras y movimientos a la rienda.",
                "Pelrero", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            try
            {
                new QueriesTableAdapter().eliminarRodeo(id_rodeo);
                // actualizarListadoRodeos handles its own errors, so the success message still
                // appears even if only the refill fails.
                actualizarListadoRodeos();
                MessageBox.Show("Rodeo eliminado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al eliminar rodeo.", ex);
            }
        }

        private void cmdVerRodeo_Click(object sender, EventArgs e)
        {
            int id_rodeo = getIdRodeoSeleccionado();
            if (id_rodeo == -1) { return; }
            frmListaSeries ventana = new frmListaSeries();
            // The series window can change data shown in the list, so the list is refilled after
            // it closes.
            ventana.setIdRodeo(id_rodeo);
            ventana.ShowDialog(this);
            ventana.Dispose();
            actualizarListadoRodeos();
        }

        private void listaRodeosDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which would otherwise open the already
            // selected rodeo.
            if (e.RowIndex >= 0)
            {
                cmdVerRodeo_Click(sender, e);
            }
        }

        private void cmdExportarRodeo_Click(object sender, EventArgs e)
        {
            int id_rodeo = getIdRodeoSeleccionado();
            if (id_rodeo == -1) { return; }
            // A cancelled save dialog exports nothing.
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                exportarRodeo(id_rodeo, this.saveFileDialog1.FileName);
            }
        }

        private void exportarRodeo(int id_rodeo, string ruta_archivo)
        {
            try
            {
                // The exporter is built for one rodeo id and writes that rodeo to the chosen path;
                // any failure is reported and no success message is shown.
                new XMLExportar(id_rodeo).exportarXMLRodeo(ruta_archivo);
                MessageBox.Show("Rodeo exportado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al exportar rodeo.", ex);
            }
        }

        private void cmdImportarRodeo_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                importarRodeo(this.openFileDialog1.FileName);
            }
        }

        private void importarRodeo(string ruta_archivo)
        {
            try
            {
                XMLImportar importador = new XMLImportar();
                // The listener is registered before the import starts, so Inicializar and progreso
                // are called on this form during importarRodeoXML, which runs synchronously on the
                // UI thread.
                importador.addListener(this);
                importador.importarRodeoXML(ruta_archivo);
                actualizarListadoRodeos();
                MessageBox.Show("Archivo importado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox("Error al importar datos del archivo.", ex);
            }
            finally
            {
                // Runs on success and failure alike, clearing the message and returning the bar to
                // its minimum for the next import.
                this.lblProgreso.Text = "";
                this.barraProgreso.Value = this.barraProgreso.Minimum;
            }
        }

        /// <summary>
        /// Called by the importer before it reports progress. For example, step 1 with range 0 to
        /// 10 fills the bar after ten progreso calls.
        /// </summary>
        public void Inicializar(int step, int minimo, int maximo)
        {
            this.barraProgreso.Minimum = minimo;
            this.barraProgreso.Maximum = maximo;
            this.barraProgreso.Step = step;
            this.barraProgreso.Value = minimo;
        }

        public void progreso(ProgresoImportar progreso)
        {
            this.lblProgreso.Text = progreso.mensaje;
            // Each report advances exactly one Step, whatever the report contains. Refresh
            // repaints the strip at once, because the UI thread is busy inside the import and
            // would not paint otherwise.
            this.barraProgreso.PerformStep();
            this.statusStrip1.Refresh();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The BindingSource is created with this container, so it is disposed along with the
        /// container in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private DataGridView listaRodeosDataGridView;
        private BindingSource listaRodeosBindingSource;
        private pelreroDataSet pelreroDataSet;
        private pelreroDataSetTableAdapters.listaRodeosTableAdapter listaRodeosTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdNuevoRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdModificarRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdEliminarRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdVerRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdExportarRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdImportarRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdSalir;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblProgreso;
        private ToolStripProgressBar barraProgreso;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons share a right-hand column at x 636, 137 by 25 pixels, anchored top-right so they
        /// follow the right edge when the window is resized; y sets the vertical position and
        /// leaves the gaps between groups.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton boton(string texto, int y, EventHandler click)
        {
            ComponentFactory.Krypton.Toolkit.KryptonButton b = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            b.Location = new System.Drawing.Point(636, y);
            b.Size = new System.Drawing.Size(137, 25);
            b.Values.Text = texto;
            b.Click += click;
            this.kryptonPanel1.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// A null format leaves the cell's default formatting; the date columns pass dd/MM/yyyy.
        /// </summary>
        private void columna(string propiedad, string titulo, int ancho, string formato)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = propiedad;
            c.HeaderText = titulo;
            c.Width = ancho;
            c.DefaultCellStyle.Format = formato;
            this.listaRodeosDataGridView.Columns.Add(c);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the five columns built by columna appear, each
        /// bound by DataPropertyName to a listaRodeos field. The Salir button is re-anchored to the
        /// bottom. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so binding
        /// and layout settle once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.listaRodeosDataGridView = new DataGridView();
            this.listaRodeosBindingSource = new BindingSource(this.components);
            this.pelreroDataSet = new pelreroDataSet();
            this.listaRodeosTableAdapter = new pelreroDataSetTableAdapters.listaRodeosTableAdapter();
            this.statusStrip1 = new StatusStrip();
            this.lblProgreso = new ToolStripStatusLabel();
            this.barraProgreso = new ToolStripProgressBar();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((ISupportInitialize)(this.listaRodeosDataGridView)).BeginInit();
            ((ISupportInitialize)(this.listaRodeosBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.kryptonPanel1.Size = new System.Drawing.Size(785, 444);
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.listaRodeosBindingSource.DataMember = "listaRodeos";
            this.listaRodeosBindingSource.DataSource = this.pelreroDataSet;
            this.listaRodeosDataGridView.AllowUserToAddRows = false;
            this.listaRodeosDataGridView.AllowUserToDeleteRows = false;
            this.listaRodeosDataGridView.AutoGenerateColumns = false;
            this.listaRodeosDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listaRodeosDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.listaRodeosDataGridView.DataSource = this.listaRodeosBindingSource;
            this.listaRodeosDataGridView.Location = new System.Drawing.Point(12, 12);
            this.listaRodeosDataGridView.MultiSelect = false;
            this.listaRodeosDataGridView.Name = "listaRodeosDataGridView";
            this.listaRodeosDataGridView.ReadOnly = true;
            this.listaRodeosDataGridView.RowHeadersVisible = false;
            this.listaRodeosDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.listaRodeosDataGridView.Size = new System.Drawing.Size(612, 420);
            this.listaRodeosDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.listaRodeosDataGridView_CellDoubleClick);
            columna("glosaTipoRodeo", "Tipo de Rodeo", 170, null);
            columna("Asociacion", "Asociación", 130, null);
            columna("Club", "Club", 130, null);
            columna("fecha_inicio", "Inicio", 85, "dd/MM/yyyy");
            columna("fecha_termino", "Término", 85, "dd/MM/yyyy");
            this.kryptonPanel1.Controls.Add(this.listaRodeosDataGridView);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.cmdVerRodeo = boton("Ver Rodeo", 12, this.cmdVerRodeo_Click);
            this.cmdNuevoRodeo = boton("Nuevo Rodeo", 60, this.cmdNuevoRodeo_Click);
            this.cmdModificarRodeo = boton("Modificar Rodeo", 91, this.cmdModificarRodeo_Click);
            this.cmdEliminarRodeo = boton("Eliminar Rodeo", 122, this.cmdEliminarRodeo_Click);
            this.cmdExportarRodeo = boton("Exportar Rodeo", 170, this.cmdExportarRodeo_Click);
            this.cmdImportarRodeo = boton("Importar Rodeo", 201, this.cmdImportarRodeo_Click);
            this.cmdSalir = boton("Salir", 407, this.cmdSalir_Click);
            this.cmdSalir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.barraProgreso, this.lblProgreso });
            this.saveFileDialog1.Filter = "Archivos de Pelrero (*.xml)|*.xml|Todos los archivos (*.*)|*.*";
            this.openFileDialog1.Filter = this.saveFileDialog1.Filter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 466);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmPrincipal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Rodeos";
            this.Load += new EventHandler(this.frmPrincipal_Load);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((ISupportInitialize)(this.listaRodeosDataGridView)).EndInit();
            ((ISupportInitialize)(this.listaRodeosBindingSource)).EndInit();
            ((ISupportInitialize)(this.pelreroDataSet)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
