/*
 * Windows Forms dialog that imports pairs of horses and members (colleras) from a
 * semicolon-separated CSV file into one series of a rodeo. The caller sets id_rodeo and
 * id_tipo_rodeo before the form loads, and the Load handler uses them to fill the series list,
 * show the rodeo type and set _tipo_rodeo. The user picks a file, which stores its path in
 * _archivo_csv, and a series, then presses Import. The import reads the file twice: a checking
 * pass that writes problems to listBox1, and an insert pass that runs only when the checking pass
 * found none. The series type and the rodeo type together set the extra_campeones flag on each
 * inserted pair.
 */
namespace pelrero
{
    using ComponentFactory.Krypton.Toolkit;
    using pelrero.rodeo;
    using pelrero.util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmImportarColleras : Form
    {
        /// <summary>
        /// Starts as TIPO_INVALIDO and is set in Load from id_tipo_rodeo; it is read only when
        /// choosing extra_campeones.
        /// </summary>
        private TIPO_RODEO _tipo_rodeo;
        /// <summary>
        /// Set in the insert pass from the id_serie of the selected series, so it stays
        /// TIPO_INVALIDO while the checking pass runs.
        /// </summary>
        private TIPO_SERIE _tipo_serie;
        /// <summary>
        /// Read by the Load handler as the parameter for both table fills, so it must be set before
        /// the form is shown.
        /// </summary>
        public int id_rodeo;
        /// <summary>
        /// Turned into _tipo_rodeo by Rodeo.getTipoRodeo in the Load handler.
        /// </summary>
        public int id_tipo_rodeo;
        private BindingSource getRodeoBindingSource;
        private pelreroDataSetTableAdapters.getRodeoTableAdapter getRodeoTableAdapter;
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private KryptonButton cmdCerrarVentana;
        private GroupBox groupBox2;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private TextBox glosaTipoRodeoTextBox;
        private KryptonButton cmdBuscarArchivoCSV;
        private ComboBox cmbSerie;
        private KryptonLabel lblRutaCSV;
        private pelreroDataSet pelreroDataSet;
        private OpenFileDialog openFileDialog1;
        private KryptonButton cmdImportarColleras;
        private GroupBox groupBox3;
        /// <summary>
        /// Path confirmed in the file dialog; while it is null or empty, Import stops with a
        /// warning.
        /// </summary>
        private string _archivo_csv;
        private ListBox listBox1;
        private BindingSource listaSeriesRodeoBindingSource;
        private pelreroDataSetTableAdapters.listaSeriesRodeoTableAdapter listaSeriesRodeoTableAdapter;
        private KryptonButton cmdVerEjemplo;

        public frmImportarColleras()
        {
            // Both types stay invalid until Load and the insert pass set them.
            this._tipo_rodeo = pelrero.rodeo.TIPO_RODEO.TIPO_INVALIDO;
            this._tipo_serie = pelrero.rodeo.TIPO_SERIE.TIPO_INVALIDO;
            this.InitializeComponent();
        }

        private void cmdBuscarArchivoCSV_Click(object sender, EventArgs e)
        {
            // Runs only on FileOk, that is, when the user confirms a file; cancelling the dialog
            // keeps the previous path and label.
            CancelEventHandler handler = delegate (object sender1, CancelEventArgs e1)
            {
                try
                {
                    this._archivo_csv = this.openFileDialog1.FileName;
                    this.lblRutaCSV.Text = this.openFileDialog1.FileName;
                }
                catch (Exception exception)
                {
                    Utils.ShowMessageBox("Error al importar datos del archivo.", exception);
                }
            };
            // The handler is attached only while the dialog is open and removed afterwards, so
            // repeated clicks never stack several handlers on the shared dialog.
            this.openFileDialog1.FileOk += handler;
            this.openFileDialog1.ShowDialog(this);
            this.openFileDialog1.FileOk -= handler;
        }

        private void cmdCerrarVentana_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdImportarColleras_Click(object sender, EventArgs e)
        {
            StreamReader reader = null;
            try
            {
                // Clears the messages from an earlier attempt.
                this.listBox1.Items.Clear();
                // Load sets the index to -1, so the user has to choose a series explicitly.
                if (this.cmbSerie.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar la serie para agregar las colleras.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (string.IsNullOrEmpty(this._archivo_csv))
                {
                    MessageBox.Show("Debe seleccionar el archivo CSV.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // First pass: only looks up horses and members, checks the positions and lists every
                // problem; nothing is written. The file is read again for inserts only when this pass
                // found no problem.
                reader = new StreamReader(this._archivo_csv);
                // Row layout by field index: horse 1; horse 2; RUT of member 1; RUT of member 2;
                // position; control number. Row 1 is a header and is skipped, and so is a row
                // whose first field is blank. A row with fewer than six fields throws, and the
                // outer catch ends the import with the general message.
                string linea = "";
                string[] campos = null;
                int numeroLinea = 0;
                bool hayErrores = false;
                while (!reader.EndOfStream)
                {
                    numeroLinea++;
                    linea = reader.ReadLine();
                    if (numeroLinea != 1)
                    {
                        campos = linea.Split(new char[] { ';' });
                        if (campos[0].Trim().Length > 0)
                        {
                            string caballo1 = campos[0];
                            string caballo2 = campos[1];
                            string rutSocio1 = campos[2];
                            string rutSocio2 = campos[3];
                            string posicionTexto = campos[4];
                            string numeroControl = campos[5];
                            int posicionValida;
                            // A non-integer position is reported as an error, but the row's other
                            // checks still run.
                            if (!int.TryParse(posicionTexto, out posicionValida))
                            {
                                this.listBox1.Items.Add(posicionTexto + ": posición no válida.");
                                hayErrores = true;
                            }
                            // The horse is looked up with the field exactly as read, without
                            // trimming.
                            if (new pelreroDataSetTableAdapters.getCaballoTableAdapter().GetData(caballo1).Count == 0)
                            {
                                this.listBox1.Items.Add(caballo1 + ": caballo 1 no existe en la base de datos");
                                hayErrores = true;
                            }
                            if (new pelreroDataSetTableAdapters.getCaballoTableAdapter().GetData(caballo2).Count == 0)
                            {
                                this.listBox1.Items.Add(caballo2 + ": caballo 2 no existe en la base de datos");
                                hayErrores = true;
                            }
                            try
                            {
                                // The RUT is split at its first hyphen, so "12345678-K" gives
                                // 12345678 and "K". Text with no hyphen or a non-numeric part
                                // throws here, and the catch reports it the same way as a member
                                // who is not found.
                                int rut = int.Parse(rutSocio1.Substring(0, rutSocio1.IndexOf("-")));
                                string digito = rutSocio1.Substring(rutSocio1.IndexOf("-") + 1);
                                if (new pelreroDataSetTableAdapters.getSocioPorRutTableAdapter().GetData(rut, digito).Count == 0)
                                {
                                    this.listBox1.Items.Add(rutSocio1 + ": socio no registrado.");
                                    hayErrores = true;
                                }
                            }
                            catch
                            {
                                this.listBox1.Items.Add(rutSocio1 + ": socio no registrado.");
                                hayErrores = true;
                            }
                            try
                            {
                                int rut = int.Parse(rutSocio2.Substring(0, rutSocio2.IndexOf("-")));
                                string digito = rutSocio2.Substring(rutSocio2.IndexOf("-") + 1);
                                if (new pelreroDataSetTableAdapters.getSocioPorRutTableAdapter().GetData(rut, digito).Count == 0)
                                {
                                    this.listBox1.Items.Add(rutSocio2 + ": socio no registrado.");
                                    hayErrores = true;
                                }
                            }
                            catch
                            {
                                this.listBox1.Items.Add(rutSocio2 + ": socio no registrado.");
                                hayErrores = true;
                            }
                        }
                    }
                }
                // Closed before the file is opened again for the insert pass.
                reader.Close();
                // If any error was found, nothing is written and the messages stay in the list.
                if (!hayErrores)
                {
                    // SelectedValue is id_rodeo_serie (the ValueMember). It is looked up to get
                    // id_serie, and id_serie gives the series type.
                    int serieSelectedValue = (int)this.cmbSerie.SelectedValue;
                    int idSerie = (int)new pelreroDataSetTableAdapters.getSerieTableAdapter().GetData(serieSelectedValue)[0]["id_serie"];
                    this._tipo_serie = Serie.getTipoSerie(idSerie);
                    // Opened again so the insert pass reads from the first line.
                    reader = new StreamReader(this._archivo_csv);
                    linea = "";
                    campos = null;
                    numeroLinea = 0;
                    while (!reader.EndOfStream)
                    {
                        numeroLinea++;
                        linea = reader.ReadLine();
                        if (numeroLinea != 1)
                        {
                            campos = linea.Split(new char[] { ';' });
                            if (campos[0].Trim().Length > 0)
                            {
                                string caballo1 = campos[0];
                                string caballo2 = campos[1];
                                string rutSocio1 = campos[2];
                                string rutSocio2 = campos[3];
                                // The first pass has found the position to be an integer.
                                int posicion = int.Parse(campos[4]);
                                string numeroControl = campos[5];
                                // Parsed without a try block, since the checking pass proved that
                                // each RUT splits, parses and matches a member; [0] takes the
                                // first matching row.
                                int rut = int.Parse(rutSocio1.Substring(0, rutSocio1.IndexOf("-")));
                                string digito = rutSocio1.Substring(rutSocio1.IndexOf("-") + 1);
                                int idSocio1 = (int)new pelreroDataSetTableAdapters.getSocioPorRutTableAdapter().GetData(rut, digito)[0]["id_socio"];
                                rut = int.Parse(rutSocio2.Substring(0, rutSocio2.IndexOf("-")));
                                digito = rutSocio2.Substring(rutSocio2.IndexOf("-") + 1);
                                int idSocio2 = (int)new pelreroDataSetTableAdapters.getSocioPorRutTableAdapter().GetData(rut, digito)[0]["id_socio"];
                                // The insert takes each horse's codigo, not the text from the
                                // file.
                                string codigoCaballo1 = (string)new pelreroDataSetTableAdapters.getCaballoTableAdapter().GetData(caballo1)[0]["codigo"];
                                string codigoCaballo2 = (string)new pelreroDataSetTableAdapters.getCaballoTableAdapter().GetData(caballo2)[0]["codigo"];
                                // GetData runs the insert and returns the new row, and its
                                // id_collera is then used to set the order.
                                pelreroDataSetTableAdapters.insertarColleraTableAdapter adapter = new pelreroDataSetTableAdapters.insertarColleraTableAdapter();
                                bool? invitada = false;
                                // The first member of the pair is saved as the rider a la mano.
                                int? jinete_mano = idSocio1;
                                // The control number from the CSV is stored as corral_criadero.
                                string corral_criadero = numeroControl;
                                int? clasificado_id_serie = null;
                                int? retirada = null;
                                bool? corre_por_premios = false;
                                bool? corrio_ultimo_animal = false;
                                bool? extra_campeones;
                                // extra_campeones is set only for a CAMPEONES series in a rodeo
                                // whose type is FINAL_DEL_CRIADORES or CAMPEONATO_NACIONAL_RODEO.
                                if ((this._tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES || this._tipo_rodeo == TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO) && this._tipo_serie == TIPO_SERIE.CAMPEONES)
                                {
                                    extra_campeones = true;
                                }
                                else
                                {
                                    extra_campeones = false;
                                }
                                int idCollera = adapter.GetData(serieSelectedValue, idSocio1, idSocio2, codigoCaballo1, codigoCaballo2, invitada, jinete_mano, corral_criadero, clasificado_id_serie, retirada, corre_por_premios, corrio_ultimo_animal, extra_campeones)[0].id_collera;
                                // Sets the pair's order to the CSV position. Each row is written
                                // as it is read, so a failure partway through leaves the earlier
                                // rows stored.
                                new pelreroDataSetTableAdapters.QueriesTableAdapter().actualizarOrdenCollera(idCollera, posicion);
                            }
                        }
                    }
                    reader.Close();
                    MessageBox.Show("Colleras registradas exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The dialog closes only after every row has been inserted.
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                // Any exception in either pass shows only a general message; the details go to the
                // error log.
                MessageBox.Show("Error al importar CSV", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Utils.ErrorLog("Error importando CSV colleras", exception);
            }
            finally
            {
                // Closes the file of the pass that threw; closing it again is harmless.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        private void cmdVerEjemplo_Click(object sender, EventArgs e)
        {
            // Opens the sample file in Excel. Both names are passed as written, without a path; the
            // sample is found in the program's folder, whatever folder a file dialog left current.
            Process process = new Process();
            ProcessStartInfo info = new ProcessStartInfo
            {
                FileName = "excel.exe",
                Arguments = "ejemplo.csv",
                WorkingDirectory = Application.StartupPath
            };
            process.StartInfo = info;
            process.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmImportarColleras_Load(object sender, EventArgs e)
        {
            // Both fills are filtered by id_rodeo. Binding the combo selects its first series,
            // which the next line undoes so that no series is chosen.
            this.listaSeriesRodeoTableAdapter.Fill(this.pelreroDataSet.listaSeriesRodeo, this.id_rodeo);
            this.getRodeoTableAdapter.Fill(this.pelreroDataSet.getRodeo, this.id_rodeo);
            this.cmbSerie.SelectedIndex = -1;
            // Gives _tipo_rodeo its value before any import can run.
            this._tipo_rodeo = pelrero.rodeo.Rodeo.getTipoRodeo(this.id_tipo_rodeo);
        }

        /// <summary>
        /// Builds the controls. cmbSerie shows glosa_serie from listaSeriesRodeo and returns
        /// id_rodeo_serie as its value. The read-only rodeo-type box is bound to glosaTipoRodeo
        /// from getRodeo and never writes back. The close button is the CancelButton, so Esc closes
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.groupBox3 = new GroupBox();
            this.listBox1 = new ListBox();
            this.cmdCerrarVentana = new KryptonButton();
            this.groupBox2 = new GroupBox();
            this.cmdImportarColleras = new KryptonButton();
            this.lblRutaCSV = new KryptonLabel();
            this.cmbSerie = new ComboBox();
            this.listaSeriesRodeoBindingSource = new BindingSource(this.components);
            this.pelreroDataSet = new pelreroDataSet();
            this.cmdBuscarArchivoCSV = new KryptonButton();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonLabel1 = new KryptonLabel();
            this.glosaTipoRodeoTextBox = new TextBox();
            this.getRodeoBindingSource = new BindingSource(this.components);
            this.getRodeoTableAdapter = new pelreroDataSetTableAdapters.getRodeoTableAdapter();
            this.openFileDialog1 = new OpenFileDialog();
            this.listaSeriesRodeoTableAdapter = new pelreroDataSetTableAdapters.listaSeriesRodeoTableAdapter();
            this.cmdVerEjemplo = new KryptonButton();
            this.kryptonPanel1.BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.cmdCerrarVentana.BeginInit();
            this.groupBox2.SuspendLayout();
            this.cmdImportarColleras.BeginInit();
            this.lblRutaCSV.BeginInit();
            ((ISupportInitialize)this.listaSeriesRodeoBindingSource).BeginInit();
            this.pelreroDataSet.BeginInit();
            this.cmdBuscarArchivoCSV.BeginInit();
            this.kryptonLabel2.BeginInit();
            this.kryptonLabel1.BeginInit();
            ((ISupportInitialize)this.getRodeoBindingSource).BeginInit();
            this.cmdVerEjemplo.BeginInit();
            base.SuspendLayout();
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.cmdCerrarVentana);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(794, 388);
            this.kryptonPanel1.StateNormal.Color1 = Color.White;
            this.kryptonPanel1.TabIndex = 1;
            this.groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.listBox1);
            this.groupBox3.Location = new Point(12, 189);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(770, 156);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Mensajes";
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(15, 33);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(730, 95);
            this.listBox1.TabIndex = 0;
            this.cmdCerrarVentana.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCerrarVentana.DialogResult = DialogResult.Cancel;
            this.cmdCerrarVentana.Location = new Point(625, 351);
            this.cmdCerrarVentana.Name = "cmdCerrarVentana";
            this.cmdCerrarVentana.Size = new Size(157, 25);
            this.cmdCerrarVentana.TabIndex = 3;
            this.cmdCerrarVentana.Values.Text = "Cerrar Ventana";
            this.cmdCerrarVentana.Click += new global::System.EventHandler(this.cmdCerrarVentana_Click);
            this.groupBox2.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.cmdVerEjemplo);
            this.groupBox2.Controls.Add(this.cmdImportarColleras);
            this.groupBox2.Controls.Add(this.lblRutaCSV);
            this.groupBox2.Controls.Add(this.cmbSerie);
            this.groupBox2.Controls.Add(this.cmdBuscarArchivoCSV);
            this.groupBox2.Controls.Add(this.kryptonLabel2);
            this.groupBox2.Controls.Add(this.kryptonLabel1);
            this.groupBox2.Controls.Add(this.glosaTipoRodeoTextBox);
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(770, 171);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Serie";
            this.cmdImportarColleras.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdImportarColleras.Location = new Point(588, 130);
            this.cmdImportarColleras.Name = "cmdImportarColleras";
            this.cmdImportarColleras.Size = new Size(157, 25);
            this.cmdImportarColleras.TabIndex = 21;
            this.cmdImportarColleras.Values.Text = "Importar";
            this.cmdImportarColleras.Click += new global::System.EventHandler(this.cmdImportarColleras_Click);
            this.lblRutaCSV.Location = new Point(167, 86);
            this.lblRutaCSV.Name = "lblRutaCSV";
            this.lblRutaCSV.Size = new Size(136, 19);
            this.lblRutaCSV.TabIndex = 20;
            this.lblRutaCSV.Values.Text = "Seleccione archivo CSV...";
            this.cmbSerie.DataSource = this.listaSeriesRodeoBindingSource;
            this.cmbSerie.DisplayMember = "glosa_serie";
            this.cmbSerie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSerie.FormattingEnabled = true;
            this.cmbSerie.Location = new Point(167, 54);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Size = new Size(264, 21);
            this.cmbSerie.TabIndex = 19;
            this.cmbSerie.ValueMember = "id_rodeo_serie";
            this.listaSeriesRodeoBindingSource.DataMember = "listaSeriesRodeo";
            this.listaSeriesRodeoBindingSource.DataSource = this.pelreroDataSet;
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.cmdBuscarArchivoCSV.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdBuscarArchivoCSV.Location = new Point(15, 83);
            this.cmdBuscarArchivoCSV.Name = "cmdBuscarArchivoCSV";
            this.cmdBuscarArchivoCSV.Size = new Size(137, 25);
            this.cmdBuscarArchivoCSV.TabIndex = 18;
            this.cmdBuscarArchivoCSV.Values.Text = "Buscar Archivo CSV";
            this.cmdBuscarArchivoCSV.Click += new global::System.EventHandler(this.cmdBuscarArchivoCSV_Click);
            this.kryptonLabel2.Location = new Point(115, 56);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(39, 19);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Serie:";
            this.kryptonLabel1.Location = new Point(66, 28);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(87, 19);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Tipo de Rodeo:";
            this.glosaTipoRodeoTextBox.DataBindings.Add(new Binding("Text", this.getRodeoBindingSource, "glosaTipoRodeo", true, DataSourceUpdateMode.Never));
            this.glosaTipoRodeoTextBox.Location = new Point(167, 27);
            this.glosaTipoRodeoTextBox.Name = "glosaTipoRodeoTextBox";
            this.glosaTipoRodeoTextBox.ReadOnly = true;
            this.glosaTipoRodeoTextBox.Size = new Size(428, 20);
            this.glosaTipoRodeoTextBox.TabIndex = 1;
            this.getRodeoBindingSource.DataMember = "getRodeo";
            this.getRodeoBindingSource.DataSource = this.pelreroDataSet;
            this.getRodeoTableAdapter.ClearBeforeFill = true;
            this.openFileDialog1.FileName = "openFileDialog1";
            this.listaSeriesRodeoTableAdapter.ClearBeforeFill = true;
            this.cmdVerEjemplo.Location = new Point(425, 130);
            this.cmdVerEjemplo.Name = "cmdVerEjemplo";
            this.cmdVerEjemplo.Size = new Size(157, 25);
            this.cmdVerEjemplo.TabIndex = 22;
            this.cmdVerEjemplo.Values.Text = "Ver Ejemplo CSV";
            this.cmdVerEjemplo.Click += new global::System.EventHandler(this.cmdVerEjemplo_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cmdCerrarVentana;
            base.ClientSize = new Size(794, 388);
            base.Controls.Add(this.kryptonPanel1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmImportarColleras";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Importar Colleras";
            base.Load += new global::System.EventHandler(this.frmImportarColleras_Load);
            this.kryptonPanel1.EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.cmdCerrarVentana.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.cmdImportarColleras.EndInit();
            this.lblRutaCSV.EndInit();
            ((ISupportInitialize)this.listaSeriesRodeoBindingSource).EndInit();
            this.pelreroDataSet.EndInit();
            this.cmdBuscarArchivoCSV.EndInit();
            this.kryptonLabel2.EndInit();
            this.kryptonLabel1.EndInit();
            ((ISupportInitialize)this.getRodeoBindingSource).EndInit();
            this.cmdVerEjemplo.EndInit();
            base.ResumeLayout(false);
        }
    }
}
