/*
 * Form that registers one socio. Load fills the club list of the form's dataset, which is bound to
 * cmbClub and sorted by glosa, and clears the selection. Guardar checks, in order, the RUT and dv,
 * the nombre and first apellido, the club and sexo, and that the RUT is not already registered. It
 * then asks getSgteIDSocio for the id and inserts the socio, with blank optional text as null.
 * campo places each label and input on a 30-pixel row.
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
    /// Registra un socio nuevo: RUT, nombre y apellidos, club, sexo, número de socio y tipo de
    /// corredor. Su id es el siguiente libre (getSgteIDSocio).
    /// </summary>
    public partial class frmNuevoSocio : Form
    {
        public frmNuevoSocio()
        {
            InitializeComponent();
        }

        private void frmNuevoSocio_Load(object sender, EventArgs e)
        {
            try
            {
                // Filling the bound list selects its first club, so resetting to -1 makes the user
                // choose one.
                this.listaClubesAsociacionTableAdapter.Fill(this.pelreroDataSet.listaClubesAsociacion, -1);
                this.cmbClub.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar los clubes.", ex);
            }
        }

        private static string texto(TextBox txt)
        {
            return txt.Text.Trim() != "" ? txt.Text.Trim() : null;
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                int rut;
                char dv;
                // int.TryParse rejects a RUT with dots such as 12.345.678. char.TryParse needs
                // exactly one character, which MaxLength 1 on txtDv helps keep.
                if (!int.TryParse(this.txtRut.Text, out rut) || !char.TryParse(this.txtDv.Text, out dv) || !Utils.rutValido(rut, dv))
                {
                    MessageBox.Show("El RUT ingresado no es válido.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The dv is upper-cased once here, so k and K give the same value for both the
                // duplicate query and the insert.
                string dv_socio = char.ToUpper(dv).ToString();
                if (texto(this.txtNombre) == null || texto(this.txtApellido1) == null)
                {
                    MessageBox.Show("Debe ingresar el nombre y el primer apellido del socio.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (this.cmbClub.SelectedIndex == -1 || this.cmbSexo.SelectedIndex == -1)
                {
                    MessageBox.Show("Seleccione el club y el sexo del socio.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Because the query uses the upper-cased dv, a socio saved with K is found when k
                // is typed.
                if (new getSocioPorRutTableAdapter().GetData(rut, dv_socio).Count > 0)
                {
                    MessageBox.Show("El socio RUT " + rut + "-" + dv_socio + " ya está registrado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The id comes from a separate query just before the insert, read from sgteId of
                // the first row.
                int id_socio = new getSgteIDSocioTableAdapter().GetData()[0].sgteId;
                // Sexo: 1 Masculino, 2 Femenino, in the order of the combo.
                new socioTableAdapter().Insert(id_socio, rut, dv_socio, texto(this.txtNombre), texto(this.txtApellido1), texto(this.txtApellido2),
                    (int)this.cmbClub.SelectedValue, this.cmbSexo.SelectedIndex + 1, texto(this.txtNumeroSocio),
                    (string)this.cmbTipoCorredor.SelectedItem, 0, 0);
                MessageBox.Show("Socio registrado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including one from the insert, is reported and the form stays open
                // with the entered data.
                Utils.MessageBoxErr("Error al registrar socio.", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private pelreroDataSet pelreroDataSet;
        private BindingSource listaClubesAsociacionBindingSource;
        private listaClubesAsociacionTableAdapter listaClubesAsociacionTableAdapter;
        private TextBox txtRut;
        private TextBox txtDv;
        private TextBox txtNombre;
        private TextBox txtApellido1;
        private TextBox txtApellido2;
        private ComboBox cmbClub;
        private ComboBox cmbSexo;
        private TextBox txtNumeroSocio;
        private ComboBox cmbTipoCorredor;

        /// <summary>
        /// Disposing components also releases the binding source created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row n puts the label at (12, 15 + 30n) and the control at (130, 12 + 30n) with width
        /// ancho. Row 0 holds the 90-wide RUT box from x 130 to 220, so txtDv sits after it at x
        /// 230.
        /// </summary>
        private T campo<T>(string titulo, int fila, T control, int ancho) where T : Control
        {
            ComponentFactory.Krypton.Toolkit.KryptonLabel etiqueta = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            etiqueta.Location = new Point(12, 15 + fila * 30);
            etiqueta.Values.Text = titulo;
            this.kryptonPanel1.Controls.Add(etiqueta);
            control.Location = new Point(130, 12 + fila * 30);
            control.Size = new Size(ancho, 21);
            this.kryptonPanel1.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pelreroDataSet = new pelreroDataSet();
            this.listaClubesAsociacionBindingSource = new BindingSource(this.components);
            this.listaClubesAsociacionTableAdapter = new listaClubesAsociacionTableAdapter();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((ISupportInitialize)(this.listaClubesAsociacionBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.StateNormal.Color1 = Color.White;
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.listaClubesAsociacionBindingSource.DataMember = "listaClubesAsociacion";
            this.listaClubesAsociacionBindingSource.DataSource = this.pelreroDataSet;
            this.txtRut = campo("RUT:", 0, new TextBox(), 90);
            this.txtDv = new TextBox();
            this.txtDv.Location = new Point(230, 12);
            this.txtDv.MaxLength = 1;
            this.txtDv.Size = new Size(25, 21);
            this.kryptonPanel1.Controls.Add(this.txtDv);
            this.txtNombre = campo("Nombre:", 1, new TextBox(), 220);
            this.txtApellido1 = campo("Primer apellido:", 2, new TextBox(), 220);
            this.txtApellido2 = campo("Segundo apellido:", 3, new TextBox(), 220);
            this.cmbClub = campo("Club:", 4, new ComboBox(), 220);
            this.cmbClub.DataSource = this.listaClubesAsociacionBindingSource;
            this.cmbClub.DisplayMember = "glosa";
            this.cmbClub.ValueMember = "id_club";
            this.cmbClub.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSexo = campo("Sexo:", 5, new ComboBox(), 120);
            this.cmbSexo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSexo.Items.AddRange(new object[] { "Masculino", "Femenino" });
            this.txtNumeroSocio = campo("Número de socio:", 6, new TextBox(), 120);
            this.cmbTipoCorredor = campo("Tipo de corredor:", 7, new ComboBox(), 120);
            this.cmbTipoCorredor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoCorredor.Items.AddRange(new object[] { Properties.Settings.Default.corredor_profesional, Properties.Settings.Default.corredor_amateur });
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdGuardar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            cmdGuardar.Location = new Point(140, 255);
            cmdGuardar.Size = new Size(100, 25);
            cmdGuardar.Values.Text = "Guardar";
            cmdGuardar.Click += new EventHandler(this.cmdGuardar_Click);
            this.kryptonPanel1.Controls.Add(cmdGuardar);
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            cmdCancelar.DialogResult = DialogResult.Cancel;
            cmdCancelar.Location = new Point(250, 255);
            cmdCancelar.Size = new Size(100, 25);
            cmdCancelar.Values.Text = "Cancelar";
            cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.kryptonPanel1.Controls.Add(cmdCancelar);
            this.AcceptButton = cmdGuardar;
            this.CancelButton = cmdCancelar;
            this.ClientSize = new Size(370, 292);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoSocio";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Nuevo Socio";
            this.Load += new EventHandler(this.frmNuevoSocio_Load);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((ISupportInitialize)(this.listaClubesAsociacionBindingSource)).EndInit();
            ((ISupportInitialize)(this.pelreroDataSet)).EndInit();
            this.listaClubesAsociacionBindingSource.Sort = "glosa";
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
