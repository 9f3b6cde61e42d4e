/*
 * Dialog that searches horses and hands one code back to its caller. Buscar, which Enter also
 * triggers as the AcceptButton, fills the listaCaballos table of the form's own dataset through
 * the table adapter. The grid shows that table through the binding source, and the label shows the
 * row count. Seleccionar, or a double click on a data row, copies the codigo of the binding
 * source's current row into codigo_caballo and closes the dialog. The caller reads the code with
 * getCodigoCaballo after ShowDialog returns.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Busca caballos por el comienzo de su código o por parte de su nombre; Seleccionar (o doble
    /// click) devuelve el código del caballo elegido, y null si no se eligio ninguno.
    /// </summary>
    public partial class frmBuscarCaballo : Form
    {
        /// <summary>
        /// Stays null unless Seleccionar finds a current row, so closing with Cancelar, Escape or
        /// the title bar returns null.
        /// </summary>
        private string codigo_caballo = null;

        public frmBuscarCaballo()
        {
            InitializeComponent();
        }

        public string getCodigoCaballo()
        {
            return codigo_caballo;
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box is sent as null rather than as an empty string.
                this.listaCaballosTableAdapter.Fill(this.pelreroDataSet.listaCaballos,
                    this.txtCodigo.Text != "" ? this.txtCodigo.Text : null,
                    this.txtNombre.Text != "" ? this.txtNombre.Text : null);
                // AllowUserToAddRows is false, so RowCount has no blank new row and equals the
                // number of rows found.
                this.lblEncontrados.Text = this.listaCaballosDataGridView.RowCount.ToString();
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al buscar caballo.", ex);
            }
        }

        private void cmdSeleccionar_Click(object sender, EventArgs e)
        {
            // Current is null while the grid is empty, either before any search or after one with
            // no match, and the dialog then stays open.
            if (this.listaCaballosBindingSource.Current == null)
            {
                return;
            }
            // The code is read by the ordinal of codigoColumn in the data row, so the grid's
            // column order does not matter.
            int col_codigo = this.pelreroDataSet.listaCaballos.codigoColumn.Ordinal;
            this.codigo_caballo = (string)((DataRowView)this.listaCaballosBindingSource.Current).Row.ItemArray[col_codigo];
            this.Close();
        }

        private void listaCaballosDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header, which must not select anything.
            if (e.RowIndex >= 0)
            {
                cmdSeleccionar_Click(sender, e);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private pelreroDataSet pelreroDataSet;
        private BindingSource listaCaballosBindingSource;
        private listaCaballosTableAdapter listaCaballosTableAdapter;
        private DataGridView listaCaballosDataGridView;
        private TextBox txtCodigo;
        private TextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblEncontrados;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton boton(string texto, int x, int y, EventHandler click)
        {
            ComponentFactory.Krypton.Toolkit.KryptonButton b = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            b.Location = new Point(x, y);
            b.Size = new Size(100, 25);
            b.Values.Text = texto;
            b.Click += click;
            this.kryptonPanel1.Controls.Add(b);
            return b;
        }

        private void etiqueta(string texto, int x, int y)
        {
            ComponentFactory.Krypton.Toolkit.KryptonLabel l = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            l.Location = new Point(x, y);
            l.Values.Text = texto;
            this.kryptonPanel1.Controls.Add(l);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pelreroDataSet = new pelreroDataSet();
            this.listaCaballosBindingSource = new BindingSource(this.components);
            this.listaCaballosTableAdapter = new listaCaballosTableAdapter();
            this.listaCaballosDataGridView = new DataGridView();
            this.txtCodigo = new TextBox();
            this.txtNombre = new TextBox();
            this.lblEncontrados = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((ISupportInitialize)(this.listaCaballosBindingSource)).BeginInit();
            ((ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            ((ISupportInitialize)(this.listaCaballosDataGridView)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.StateNormal.Color1 = Color.White;
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.listaCaballosBindingSource.DataMember = "listaCaballos";
            this.listaCaballosBindingSource.DataSource = this.pelreroDataSet;
            etiqueta("Código:", 12, 15);
            this.txtCodigo.Location = new Point(70, 12);
            this.txtCodigo.Size = new Size(100, 21);
            this.kryptonPanel1.Controls.Add(this.txtCodigo);
            etiqueta("Nombre:", 190, 15);
            this.txtNombre.Location = new Point(250, 12);
            this.txtNombre.Size = new Size(200, 21);
            this.kryptonPanel1.Controls.Add(this.txtNombre);
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscar = boton("Buscar", 470, 10, this.cmdBuscar_Click);
            cmdBuscar.Values.Image = Properties.Resources.find;
            this.listaCaballosDataGridView.AllowUserToAddRows = false;
            this.listaCaballosDataGridView.AllowUserToDeleteRows = false;
            this.listaCaballosDataGridView.AutoGenerateColumns = false;
            this.listaCaballosDataGridView.BackgroundColor = Color.White;
            this.listaCaballosDataGridView.DataSource = this.listaCaballosBindingSource;
            this.listaCaballosDataGridView.Location = new Point(12, 45);
            this.listaCaballosDataGridView.MultiSelect = false;
            this.listaCaballosDataGridView.ReadOnly = true;
            this.listaCaballosDataGridView.RowHeadersVisible = false;
            this.listaCaballosDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.listaCaballosDataGridView.Size = new Size(558, 300);
            this.listaCaballosDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.listaCaballosDataGridView_CellDoubleClick);
            string[,] columnas = { { "codigo", "Código" }, { "nombre", "Nombre" }, { "sexo", "Sexo" }, { "criadero", "Criadero" }, { "propietario", "Propietario" } };
            for (int i = 0; i < columnas.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.DataPropertyName = columnas[i, 0];
                c.HeaderText = columnas[i, 1];
                this.listaCaballosDataGridView.Columns.Add(c);
            }
            this.kryptonPanel1.Controls.Add(this.listaCaballosDataGridView);
            etiqueta("Caballos encontrados:", 12, 358);
            this.lblEncontrados.Location = new Point(150, 358);
            this.kryptonPanel1.Controls.Add(this.lblEncontrados);
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdSeleccionar = boton("Seleccionar", 364, 355, this.cmdSeleccionar_Click);
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar = boton("Cancelar", 470, 355, this.cmdCancelar_Click);
            cmdCancelar.DialogResult = DialogResult.Cancel;
            this.AcceptButton = cmdBuscar;
            this.CancelButton = cmdCancelar;
            this.ClientSize = new Size(582, 392);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuscarCaballo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Buscar Caballo";
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((ISupportInitialize)(this.listaCaballosBindingSource)).EndInit();
            ((ISupportInitialize)(this.pelreroDataSet)).EndInit();
            ((ISupportInitialize)(this.listaCaballosDataGridView)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
