/*
 * Collects the data of one series of a rodeo and saves it, either adding a new series or updating
 * an existing one. The caller sets the rodeo with setIdRodeo before showing the form.
 * id_rodeo_serie stays -1 for a new series; when another value is set before Load, the form fills
 * its fields from that series. Guardar checks the fields in order and stops at the first failure
 * with a warning; otherwise it inserts or updates and closes.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Agrega una serie al rodeo: su tipo (uno que el rodeo aun no tenga), delegado, secretario,
    /// jurado y su RUT, inicio y termino, premios, si corre desempate y si corren todas las
    /// colleras. frmModificarSerie usa la misma ventana para modificar una serie.
    /// </summary>
    public partial class frmAgregarSerie : Form
    {
        protected int id_rodeo = -1;
        /// <summary>
        /// -1 means adding; after an insert it holds the new series id. The same sentinel picks
        /// insert or update in cmdGuardar_Click.
        /// </summary>
        protected int id_rodeo_serie = -1;
        private int id_tipo_rodeo = -1;

        public frmAgregarSerie()
        {
            InitializeComponent();
        }

        public void setIdRodeo(int id)
        {
            this.id_rodeo = id;
        }

        public void setIdTipoRodeo(int id)
        {
            this.id_tipo_rodeo = id;
        }

        private void frmAgregarSerie_Load(object sender, EventArgs e)
        {
            try
            {
                // The types must be loaded before cargarInfoSerie sets SelectedValue so that the
                // value can match an item; clearing the index leaves no type chosen for a new
                // series.
                this.prm_tipo_serieTableAdapter.Fill(this.pelreroDataSet.prm_tipo_serie);
                this.cmbTipoSerie.SelectedIndex = -1;
                if (this.id_rodeo_serie != -1)
                {
                    cargarInfoSerie();
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar datos de la serie.", ex);
            }
        }

        private void cargarInfoSerie()
        {
            // Index [0] throws when the series is not found; the exception ends in Load's catch
            // and its error message.
            pelreroDataSet.getSerieRow serie = new getSerieTableAdapter().GetData(this.id_rodeo_serie)[0];
            this.cmbTipoSerie.SelectedValue = serie.id_serie;
            this.txtDelegado.Text = serie.IsdelegadoNull() ? "" : serie.delegado;
            this.txtSecretario.Text = serie.IssecretarioNull() ? "" : serie.secretario;
            this.txtJurado.Text = serie.IsjuradoNull() ? "" : serie.jurado;
            this.txtNumeroRutJurado.Text = serie.Isrut_juradoNull() ? "" : serie.rut_jurado.ToString();
            this.txtDvRutJurado.Text = serie.Isdv_juradoNull() ? "" : serie.dv_jurado;
            // A null date shows as an unchecked picker; Value is set only for non-null dates,
            // since the picker needs a real date.
            this.dtpInicio.Checked = !serie.Isfecha_hora_inicioNull();
            if (!serie.Isfecha_hora_inicioNull()) this.dtpInicio.Value = serie.fecha_hora_inicio;
            this.dtpTermino.Checked = !serie.Isfecha_hora_finalizacionNull();
            if (!serie.Isfecha_hora_finalizacionNull()) this.dtpTermino.Value = serie.fecha_hora_finalizacion;
            this.txtPremios.Text = serie.Ispremios_serieNull() ? "" : serie.premios_serie.ToString();
            this.chkCorreDesempate.Checked = serie.corre_desempate;
            this.chkCorrenTodas.Checked = serie.corren_todas_colleras;
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbTipoSerie.SelectedIndex == -1)
                {
                    MessageBox.Show("Seleccione el tipo de serie.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int id_serie = (int)this.cmbTipoSerie.SelectedValue;
                QueriesTableAdapter query = new QueriesTableAdapter();
                // The current series id is passed only when editing; a new series passes null.
                if ((bool)query.esTipoSerieRegistradaRodeo(this.id_rodeo, id_serie, this.id_rodeo_serie == -1 ? (int?)null : this.id_rodeo_serie))
                {
                    MessageBox.Show("Ya existe una serie " + this.cmbTipoSerie.Text + " registrada.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int premios;
                // "", "0" and negative text are refused; "3" passes.
                if (!int.TryParse(this.txtPremios.Text, out premios) || premios <= 0)
                {
                    MessageBox.Show("Debe ingresar el número de premios de la serie.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int? rut_jurado = null;
                string dv_jurado = null;
                // The RUT is checked and saved only when a jurado name is given; otherwise
                // rut_jurado and dv_jurado stay null whatever the RUT boxes hold.
                if (this.txtJurado.Text != "")
                {
                    try
                    {
                        // A non-numeric number, a check digit that is not exactly one character,
                        // or a failed Utils.rutValido all throw and end in the same warning. For
                        // example, number 12345678 with an empty digit box fails at char.Parse.
                        rut_jurado = int.Parse(this.txtNumeroRutJurado.Text);
                        if (!Utils.rutValido(rut_jurado.Value, char.Parse(this.txtDvRutJurado.Text)))
                            throw new Exception();
                        // The check digit is stored upper-case, so "k" is saved as "K".
                        dv_jurado = this.txtDvRutJurado.Text.ToUpper();
                    }
                    catch
                    {
                        MessageBox.Show("El RUT ingresado para el jurado no es válido.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Empty text boxes and unchecked pickers become null rather than empty strings or
                // a default date.
                string delegado = this.txtDelegado.Text != "" ? this.txtDelegado.Text : null;
                string secretario = this.txtSecretario.Text != "" ? this.txtSecretario.Text : null;
                string jurado = this.txtJurado.Text != "" ? this.txtJurado.Text : null;
                DateTime? inicio = this.dtpInicio.Checked ? (DateTime?)this.dtpInicio.Value : null;
                DateTime? termino = this.dtpTermino.Checked ? (DateTime?)this.dtpTermino.Value : null;
                if (this.id_rodeo_serie == -1)
                {
                    // The insert returns the new row; its id is kept in id_rodeo_serie.
                    this.id_rodeo_serie = new insertarSerieTableAdapter().GetData(this.id_rodeo, id_serie, delegado, secretario, jurado,
                        rut_jurado, dv_jurado, inicio, termino, null, false, premios, this.chkCorreDesempate.Checked, false,
                        this.chkCorrenTodas.Checked)[0].id_rodeo_serie;
                }
                else
                {
                    query.actualizarSerie(this.id_rodeo_serie, id_serie, delegado, secretario, jurado, rut_jurado, dv_jurado, inicio, termino,
                        premios, this.chkCorreDesempate.Checked, this.chkCorrenTodas.Checked);
                }
                MessageBox.Show("Serie registrada exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al registrar serie. Asegurese de que los datos ingresados sean válidos.\n\n", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private pelreroDataSet pelreroDataSet;
        private BindingSource prm_tipo_serieBindingSource;
        private prm_tipo_serieTableAdapter prm_tipo_serieTableAdapter;
        private ComboBox cmbTipoSerie;
        private TextBox txtDelegado;
        private TextBox txtSecretario;
        private TextBox txtJurado;
        private TextBox txtNumeroRutJurado;
        private TextBox txtDvRutJurado;
        private DateTimePicker dtpInicio;
        private DateTimePicker dtpTermino;
        private CtrlLib.NumEdit txtPremios;
        private CheckBox chkCorreDesempate;
        private CheckBox chkCorrenTodas;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdGuardar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar;

        /// <summary>
        /// components holds the binding source created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Una etiqueta en la fila y (0..n) y el control a su derecha.</summary>
        private T campo<T>(string texto, int fila, T control, int ancho) where T : Control
        {
            ComponentFactory.Krypton.Toolkit.KryptonLabel etiqueta = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            // The control sits 3 px above its label on the same 30 px row. Row 4 puts the label at
            // y 135 and the control at (150, 132); the 90-wide RUT box ends at x 240, and the
            // check digit box is placed at x 250.
            etiqueta.Location = new Point(12, 15 + fila * 30);
            etiqueta.Values.Text = texto;
            this.kryptonPanel1.Controls.Add(etiqueta);
            control.Location = new Point(150, 12 + fila * 30);
            control.Size = new Size(ancho, 21);
            this.kryptonPanel1.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Rows 0 to 9 hold the fields, with the two check boxes using empty labels. Guardar is the
        /// AcceptButton and Cancelar the CancelButton, so Enter saves and Escape cancels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pelreroDataSet = new pelreroDataSet();
            this.prm_tipo_serieBindingSource = new BindingSource(this.components);
            this.prm_tipo_serieTableAdapter = new prm_tipo_serieTableAdapter();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((ISupportInitialize)(this.prm_tipo_serieBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.StateNormal.Color1 = Color.White;
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.prm_tipo_serieBindingSource.DataMember = "prm_tipo_serie";
            this.prm_tipo_serieBindingSource.DataSource = this.pelreroDataSet;
            this.cmbTipoSerie = campo("Tipo de serie:", 0, new ComboBox(), 200);
            this.cmbTipoSerie.DataSource = this.prm_tipo_serieBindingSource;
            this.cmbTipoSerie.DisplayMember = "glosa_serie";
            this.cmbTipoSerie.ValueMember = "id_serie";
            this.cmbTipoSerie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtDelegado = campo("Delegado:", 1, new TextBox(), 250);
            this.txtSecretario = campo("Secretario:", 2, new TextBox(), 250);
            this.txtJurado = campo("Jurado:", 3, new TextBox(), 250);
            this.txtNumeroRutJurado = campo("RUT del jurado:", 4, new TextBox(), 90);
            this.txtDvRutJurado = new TextBox();
            this.txtDvRutJurado.Location = new Point(250, 132);
            this.txtDvRutJurado.MaxLength = 1;
            this.txtDvRutJurado.Size = new Size(25, 21);
            this.kryptonPanel1.Controls.Add(this.txtDvRutJurado);
            this.dtpInicio = campo("Inicio:", 5, new DateTimePicker(), 200);
            this.dtpTermino = campo("Término:", 6, new DateTimePicker(), 200);
            foreach (DateTimePicker dtp in new[] { this.dtpInicio, this.dtpTermino })
            {
                dtp.CustomFormat = "dd/MM/yyyy HH:mm";
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.ShowCheckBox = true;
            }
            this.txtPremios = campo("Premios:", 7, new CtrlLib.NumEdit(), 60);
            this.txtPremios.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtPremios.Min = 0D;
            this.txtPremios.Max = 99D;
            this.chkCorreDesempate = campo("", 8, new CheckBox(), 250);
            this.chkCorreDesempate.Text = "Corre desempate";
            this.chkCorrenTodas = campo("", 9, new CheckBox(), 250);
            this.chkCorrenTodas.Text = "Corren todas las colleras";
            this.cmdGuardar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdGuardar.Location = new Point(186, 315);
            this.cmdGuardar.Size = new Size(105, 25);
            this.cmdGuardar.Values.Text = "Guardar Serie";
            this.cmdGuardar.Click += new EventHandler(this.cmdGuardar_Click);
            this.kryptonPanel1.Controls.Add(this.cmdGuardar);
            this.cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Location = new Point(297, 315);
            this.cmdCancelar.Size = new Size(105, 25);
            this.cmdCancelar.Values.Text = "Cancelar";
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.kryptonPanel1.Controls.Add(this.cmdCancelar);
            this.AcceptButton = this.cmdGuardar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new Size(420, 355);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgregarSerie";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Agregar Serie";
            this.Load += new EventHandler(this.frmAgregarSerie_Load);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((ISupportInitialize)(this.prm_tipo_serieBindingSource)).EndInit();
            ((ISupportInitialize)(this.pelreroDataSet)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
