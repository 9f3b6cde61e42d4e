/*
 * Form that registers one caballo. Guardar requires a non-blank code and name and a chosen sexo,
 * and it rejects a code that getCaballo already finds. It then inserts through
 * caballoTableAdapter, with blank optional fields as null, and closes. Any failure is reported and
 * the form stays open. campo lays out each label and input as one row of the panel.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Registra un caballo nuevo: código (el que trae la ventana de la collera, si lo hay),
    /// nombre, sexo, criadero, propietario y corral.
    /// </summary>
    public partial class frmNuevoCaballo : Form
    {
        public frmNuevoCaballo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call after construction, since txtCodigo is created by InitializeComponent; the code
        /// stays editable.
        /// </summary>
        public void setCodigoCaballo(string codigo)
        {
            this.txtCodigo.Text = codigo;
        }

        /// <summary>
        /// Trims the text and turns blank input into null; for example, "  AB12 " gives "AB12" and
        /// "   " gives null.
        /// </summary>
        private static string texto(TextBox txt)
        {
            return txt.Text.Trim() != "" ? txt.Text.Trim() : null;
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                string codigo = texto(this.txtCodigo);
                if (codigo == null || texto(this.txtNombre) == null)
                {
                    MessageBox.Show("Debe ingresar el código y el nombre del caballo.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The combo is a DropDownList with no default selection, so -1 means no sexo was
                // picked.
                if (this.cmbSexo.SelectedIndex == -1)
                {
                    MessageBox.Show("Seleccione el sexo del caballo.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The duplicate check uses the trimmed code, which is the same value that is
                // inserted.
                if (new getCaballoTableAdapter().GetData(codigo).Count > 0)
                {
                    MessageBox.Show("El caballo código " + codigo + " ya está registrado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Sexo: 1 Macho, 2 Hembra, in the order of the combo.
                new caballoTableAdapter().Insert(codigo, texto(this.txtNombre), texto(this.txtCriadero), texto(this.txtPropietario),
                    this.cmbSexo.SelectedIndex + 1, texto(this.txtCorral), 0);
                MessageBox.Show("Caballo registrado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al registrar caballo.", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private TextBox txtCodigo;
        private TextBox txtNombre;
        private ComboBox cmbSexo;
        private TextBox txtCriadero;
        private TextBox txtPropietario;
        private TextBox txtCorral;

        /// <summary>
        /// Row n puts the label at (12, 15 + 30n) and the 220-wide control at (110, 12 + 30n). Row
        /// 5, Corral, gives y 165 and 162, above the buttons at y 195.
        /// </summary>
        private T campo<T>(string titulo, int fila, T control) where T : Control
        {
            ComponentFactory.Krypton.Toolkit.KryptonLabel etiqueta = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            etiqueta.Location = new Point(12, 15 + fila * 30);
            etiqueta.Values.Text = titulo;
            this.kryptonPanel1.Controls.Add(etiqueta);
            control.Location = new Point(110, 12 + fila * 30);
            control.Size = new Size(220, 21);
            this.kryptonPanel1.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.StateNormal.Color1 = Color.White;
            this.txtCodigo = campo("Código:", 0, new TextBox());
            this.txtNombre = campo("Nombre:", 1, new TextBox());
            this.cmbSexo = campo("Sexo:", 2, new ComboBox());
            this.cmbSexo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSexo.Items.AddRange(new object[] { "Macho", "Hembra" });
            this.txtCriadero = campo("Criadero:", 3, new TextBox());
            this.txtPropietario = campo("Propietario:", 4, new TextBox());
            this.txtCorral = campo("Corral:", 5, new TextBox());
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdGuardar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            cmdGuardar.Location = new Point(120, 195);
            cmdGuardar.Size = new Size(100, 25);
            cmdGuardar.Values.Text = "Guardar";
            cmdGuardar.Click += new EventHandler(this.cmdGuardar_Click);
            this.kryptonPanel1.Controls.Add(cmdGuardar);
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            cmdCancelar.DialogResult = DialogResult.Cancel;
            cmdCancelar.Location = new Point(230, 195);
            cmdCancelar.Size = new Size(100, 25);
            cmdCancelar.Values.Text = "Cancelar";
            cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.kryptonPanel1.Controls.Add(cmdCancelar);
            this.AcceptButton = cmdGuardar;
            this.CancelButton = cmdCancelar;
            this.ClientSize = new Size(345, 232);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoCaballo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Nuevo Caballo";
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
