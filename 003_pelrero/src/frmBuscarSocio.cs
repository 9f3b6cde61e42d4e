/*
 * A search dialog for picking a socio. On load it fills the association and club lookup tables.
 * The user types any mix of association, club, name, RUT with check digit and member number, and
 * Buscar runs a parameterized fill of listaSocios, which the grid shows through
 * listaSociosBindingSource. Changing the association text refilters the club list through its
 * binding source's Filter. Seleccionar or a double-click copies the id and number of the current
 * row into fields and closes the form only when an id was read, so the caller reads them with the
 * two getters and tests the id against -1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pelrero.util;

namespace pelrero
{
	public class frmBuscarSocio : Form
	{
        private System.ComponentModel.IContainer components;
        private pelreroDataSet pelreroDataSet;
        /// <summary>
        /// Stays -1 until cmdSeleccionar_Click reads a row, so a dialog closed by Cancel still
        /// reports -1.
        /// </summary>
        private int id_socio=-1;
        /// <summary>
        /// Null until a selection is read; it can stay null even when id_socio is set, if the row's
        /// number is not a string.
        /// </summary>
        private string numero_socio;
        private DataGridView listaJinetesDataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdSeleccionar;
        private pelreroDataSetTableAdapters.clubTableAdapter clubTableAdapter;
        private ComboBox cmbClub;
        private BindingSource asociacionBindingSource;
        private pelreroDataSetTableAdapters.asociacionTableAdapter asociacionTableAdapter;
        private ComboBox cmbAsociacion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdLimpiarClub;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdLimpiarAsociacion;
        private BindingSource listaClubesAsociacionBindingSource;
        private pelreroDataSetTableAdapters.listaClubesAsociacionTableAdapter listaClubesAsociacionTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSociosEncontrados;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private CtrlLib.NumEdit txtRut;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private CtrlLib.NumEdit txtNumSocio;
        private TextBox txtDv;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscar;
        private BindingSource listaSociosBindingSource;
        private pelreroDataSetTableAdapters.listaSociosTableAdapter listaSociosTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private TextBox txtNombre;
        private DataGridViewTextBoxColumn nombre_completo_socio;
        private DataGridViewTextBoxColumn Asociación;
        private DataGridViewTextBoxColumn clubDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rutsocioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numerosocioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipo_corredor;

        public frmBuscarSocio()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Returns the id stored at the last Seleccionar. Close() here sets no DialogResult, so
        /// this value, not the dialog result, tells whether a socio was picked.
        /// </summary>
        public int getIdSocioSeleccionado()
        {
            return id_socio;
        }

        public string getNumeroSocioSeleccionado()
        {
            return numero_socio;
        }

        /// <summary>
        /// The combos are bound to the filled tables and would show their first row. Resetting
        /// SelectedIndex to -1 blanks their Text, which matters because actualizarListadoSocios
        /// sends any non-empty combo text as a filter.
        /// </summary>
        private void frmBuscarSocio_Load(object sender, EventArgs e)
        {
            this.clubTableAdapter.Fill(this.pelreroDataSet.club);
            this.asociacionTableAdapter.Fill(this.pelreroDataSet.asociacion);
            this.listaClubesAsociacionTableAdapter.Fill(this.pelreroDataSet.listaClubesAsociacion, -1);

            cmbClub.SelectedIndex = -1;
            cmbAsociacion.SelectedIndex = -1;
        }

        /// <summary>
        /// Reads id_socio from the binding source's current row by column ordinal. The RowCount
        /// check covers the empty grid, where Current has no row. Any cast or access failure, such
        /// as a DBNull id, is swallowed and gives -1.
        /// </summary>
        private int getIdSocioSeleccionadoInterno()
        {
            if (listaJinetesDataGridView.RowCount == 0)
            {
                return -1;
            }

            int id = -1;
            try
            {
                int indiceColumnaIdSocio = this.pelreroDataSet.listaSocios.id_socioColumn.Ordinal;
                id = (int)((DataRowView)listaSociosBindingSource.Current).Row.ItemArray[indiceColumnaIdSocio];                
            }
            catch
            {
            }
            return id;
        }

        /// <summary>
        /// Same lookup as the id, for numero_socio. Empty grid, DBNull or a non-string value all
        /// end as null.
        /// </summary>
        private string getNumeroSocioSeleccionadoInterno()
        {
            if (listaJinetesDataGridView.RowCount == 0)
            {
                return null;
            }

            string numero = null;
            try
            {
                int indiceColumnaNumeroSocio = this.pelreroDataSet.listaSocios.numero_socioColumn.Ordinal;
                numero = (string)((DataRowView)listaSociosBindingSource.Current).Row.ItemArray[indiceColumnaNumeroSocio];                
            }
            catch
            {
            }
            return numero;
        }


        /// <summary>
        /// Both values are read before the test, but only the id decides whether the form closes.
        /// </summary>
        private void cmdSeleccionar_Click(object sender, EventArgs e)
        {
            id_socio = getIdSocioSeleccionadoInterno();
            numero_socio = getNumeroSocioSeleccionadoInterno();

            if (id_socio != -1)
            {
                Close();
            }
        }

        /// <summary>
        /// Ignores which cell was hit and reuses the Seleccionar path with whatever row the binding
        /// source holds as current.
        /// </summary>
        private void listaJinetesDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cmdSeleccionar_Click(null, null);
        }

        private void cmdLimpiarAsociacion_Click(object sender, EventArgs e)
        {
            // Blanking the text raises cmbAsociacion_TextChanged, which drops the club filter.
            cmbAsociacion.SelectedIndex = -1;
        }

        private void cmdLimpiarClub_Click(object sender, EventArgs e)
        {
            cmbClub.SelectedIndex = -1;
        }

        /// <summary>
        /// Finds the association row whose glosa equals the combo text exactly. Partly typed text
        /// such as "Asoc" matches no row and yields -1, as does any failed cast.
        /// </summary>
        private int getIdAsocSeleccionada()
        {
            int idAsoc = -1;

            try
            {
                int indice = this.asociacionBindingSource.Find(this.pelreroDataSet.asociacion.glosaColumn.ColumnName, cmbAsociacion.Text);
                if (indice == -1)
                {
                    return -1;
                }
                DataRowView rw = (DataRowView)this.asociacionBindingSource[indice];
                int indiceColumna = this.pelreroDataSet.asociacion.id_asociacionColumn.Ordinal;
                idAsoc = (int)rw.Row.ItemArray[indiceColumna];
            }
            catch
            {                
            }
            
            return idAsoc;
        }

        /// <summary>
        /// Find searches the binding source's filtered view, so only clubs visible under the
        /// current association filter can match. Any other text yields -1.
        /// </summary>
        private int getIdClubSeleccionado()
        {
            int idClub = -1;

            try
            {
                int indice = this.listaClubesAsociacionBindingSource.Find(this.pelreroDataSet.listaClubesAsociacion.glosaColumn.ColumnName, cmbClub.Text);
                if (indice == -1)
                {
                    return -1;
                }
                DataRowView rw = (DataRowView)this.listaClubesAsociacionBindingSource[indice];
                int indiceColumna = this.pelreroDataSet.listaClubesAsociacion.id_clubColumn.Ordinal;
                idClub = (int)rw.Row.ItemArray[indiceColumna];
            }
            catch
            {                
            }
            return idClub;
        }

        /// <summary>
        /// Re-selects a club by display text after the list has been refiltered, since the old
        /// index may point at another row. The first item whose text compares equal wins. If no
        /// item matches, the combo is blanked.
        /// </summary>
        private void seleccionarClub(string club)
        {
            for (int i = 0; i < cmbClub.Items.Count; i++)
            {
                if (cmbClub.GetItemText(cmbClub.Items[i]).CompareTo(club) == 0)
                {
                    cmbClub.SelectedIndex = i;
                    return;
                }
            }
            cmbClub.SelectedIndex = -1;                
        }

        /// <summary>
        /// Fires on every text change, including each keystroke during autocomplete, so the club
        /// filter is rebuilt each time.
        /// </summary>
        private void cmbAsociacion_TextChanged(object sender, EventArgs e)
        {
            sincronizarListaClubes();
        }

        private string getAsociacionSeleccionada()
        {
            string asociacion = cmbAsociacion.Text;
            if (asociacion == "")
            {
                return null;
            }
            else
            {
                return asociacion;
            }            
        }

        private string getClubSeleccionado()
        {
            string club = cmbClub.Text;
            if (club == "")
            {
                return null;
            }
            else
            {
                return club;
            }            
        }

        /// <summary>
        /// Each empty field becomes null, which the table adapter receives as an unused filter. The
        /// label is repainted at once because the fill runs on the UI thread and blocks painting
        /// until it returns.
        /// </summary>
        private void actualizarListadoSocios()
        {
            try
            {
                this.lblSociosEncontrados.Text = "Buscando...";
                lblSociosEncontrados.Refresh();

                string asociacion = (cmbAsociacion.Text != "" ? cmbAsociacion.Text : null);
                string club = (cmbClub.Text != "" ? cmbClub.Text : null);
                string nombre = (txtNombre.Text != "" ? txtNombre.Text : null);
                int? rut = null;
                string dv = (txtDv.Text != "" ? txtDv.Text : null);
                string nsocio = (txtNumSocio.Text != "" ? txtNumSocio.Text : null);
                
                // A RUT that int.Parse rejects, e.g. "12a" or a value above int range, leaves rut
                // null. The search then runs without a RUT filter.
                try
                {
                    if (txtRut.Text != "")
                    {
                        rut = int.Parse(txtRut.Text);
                    }
                }
                catch
                {
                }
                this.pelreroDataSet.listaSocios.Clear();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Parameter order is fixed by the adapter's Fill signature: association, club,
                // name, RUT, check digit, number.
                listaSociosTableAdapter.Fill(this.pelreroDataSet.listaSocios, asociacion, club, nombre, rut, dv, nsocio);

                // The count comes from the grid. AllowUserToAddRows is false, so no blank new row
                // is counted.
                this.lblSociosEncontrados.Text = this.listaJinetesDataGridView.RowCount.ToString();
            }
            catch (Exception ex)
            {
                // On failure the label keeps "Buscando..." because it is only updated after a
                // successful fill.
                Utils.MessageBoxErr("Error al buscar socio.", ex);
            }
        }

        /// <summary>
        /// Rebuilds the club list filter from the association text and then decides what the club
        /// combo shows.
        /// </summary>
        private void sincronizarListaClubes()
        {
            // Captured before the filter changes, because refiltering can move or blank the club
            // combo's text.
            string club = cmbClub.Text;
            string asociacion = getAsociacionSeleccionada();
            string filtro = null;

            if (asociacion != null)
            {
                // Doubling single quotes keeps the value a valid DataView filter literal. For
                // example, L'Est becomes asociacion='L''Est'.
                asociacion = asociacion.Replace("'", "''");
                filtro = "asociacion='" + asociacion + "'";
            }
            
            // A null filter shows every club again.
            this.listaClubesAsociacionBindingSource.Filter = filtro;

            // With no association the previous club is restored by name. With one chosen, the club
            // is cleared, since it may not belong to that association.
            if (cmbAsociacion.Text == "")
            {
                seleccionarClub(club);
            }
            else
            {
                cmbClub.SelectedIndex = -1;
            }
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            actualizarListadoSocios();            
        }

        /// <summary>
        /// Data objects are disposed by hand whatever the disposing flag says. If a second call
        /// meets the nulled fields, the exception is swallowed so that components and the base
        /// class are still disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                listaJinetesDataGridView.Dispose();
                listaJinetesDataGridView = null;

                listaSociosBindingSource.Dispose();
                listaSociosBindingSource = null;

                asociacionBindingSource.Dispose();
                asociacionBindingSource = null;

                listaClubesAsociacionBindingSource.Dispose();
                listaClubesAsociacionBindingSource = null;

                listaSociosTableAdapter.Dispose();
                listaSociosTableAdapter = null;

                listaClubesAsociacionTableAdapter.Dispose();
                listaClubesAsociacionTableAdapter = null;

                asociacionTableAdapter.Dispose();
                asociacionTableAdapter = null;

                clubTableAdapter.Dispose();
                clubTableAdapter = null;

                pelreroDataSet.Clear();
                pelreroDataSet.Dispose();
                pelreroDataSet = null;
            }
            catch
            {
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.listaJinetesDataGridView = new System.Windows.Forms.DataGridView();
            this.listaSociosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet = new pelrero.pelreroDataSet();
            this.cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdSeleccionar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.clubTableAdapter = new pelrero.pelreroDataSetTableAdapters.clubTableAdapter();
            this.cmbClub = new System.Windows.Forms.ComboBox();
            this.listaClubesAsociacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.asociacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.asociacionTableAdapter = new pelrero.pelreroDataSetTableAdapters.asociacionTableAdapter();
            this.cmbAsociacion = new System.Windows.Forms.ComboBox();
            this.cmdLimpiarClub = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdLimpiarAsociacion = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.listaClubesAsociacionTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaClubesAsociacionTableAdapter();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cmdBuscar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lblSociosEncontrados = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtDv = new System.Windows.Forms.TextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNumSocio = new CtrlLib.NumEdit();
            this.txtRut = new CtrlLib.NumEdit();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.listaSociosTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaSociosTableAdapter();
            this.nombre_completo_socio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Asociación = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rutsocioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerosocioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_corredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.listaJinetesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaSociosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSeleccionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaClubesAsociacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.asociacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLimpiarClub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLimpiarAsociacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSociosEncontrados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // listaJinetesDataGridView
            // 
            this.listaJinetesDataGridView.AllowUserToAddRows = false;
            this.listaJinetesDataGridView.AllowUserToDeleteRows = false;
            this.listaJinetesDataGridView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.listaJinetesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.listaJinetesDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaJinetesDataGridView.AutoGenerateColumns = false;
            this.listaJinetesDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listaJinetesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.listaJinetesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nombre_completo_socio,
            this.Asociación,
            this.clubDataGridViewTextBoxColumn,
            this.rutsocioDataGridViewTextBoxColumn,
            this.numerosocioDataGridViewTextBoxColumn,
            this.tipo_corredor});
            this.listaJinetesDataGridView.DataSource = this.listaSociosBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listaJinetesDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.listaJinetesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.listaJinetesDataGridView.Location = new System.Drawing.Point(12, 262);
            this.listaJinetesDataGridView.Name = "listaJinetesDataGridView";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listaJinetesDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.listaJinetesDataGridView.RowHeadersWidth = 20;
            this.listaJinetesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaJinetesDataGridView.Size = new System.Drawing.Size(705, 283);
            this.listaJinetesDataGridView.TabIndex = 5;
            this.listaJinetesDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaJinetesDataGridView_CellDoubleClick);
            // 
            // listaSociosBindingSource
            // 
            this.listaSociosBindingSource.AllowNew = false;
            this.listaSociosBindingSource.DataMember = "listaSocios";
            this.listaSociosBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(627, 566);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(90, 25);
            this.cmdCancelar.TabIndex = 8;
            this.cmdCancelar.Values.Text = "Cancelar";
            // 
            // cmdSeleccionar
            // 
            this.cmdSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSeleccionar.Location = new System.Drawing.Point(466, 566);
            this.cmdSeleccionar.Name = "cmdSeleccionar";
            this.cmdSeleccionar.Size = new System.Drawing.Size(138, 25);
            this.cmdSeleccionar.TabIndex = 7;
            this.cmdSeleccionar.Values.Text = "Seleccionar";
            this.cmdSeleccionar.Click += new System.EventHandler(this.cmdSeleccionar_Click);
            // 
            // clubTableAdapter
            // 
            this.clubTableAdapter.ClearBeforeFill = true;
            // 
            // cmbClub
            // 
            this.cmbClub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbClub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbClub.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.listaClubesAsociacionBindingSource, "glosa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbClub.DataSource = this.listaClubesAsociacionBindingSource;
            this.cmbClub.DisplayMember = "glosa";
            this.cmbClub.FormattingEnabled = true;
            this.cmbClub.Location = new System.Drawing.Point(98, 64);
            this.cmbClub.Name = "cmbClub";
            this.cmbClub.Size = new System.Drawing.Size(258, 21);
            this.cmbClub.TabIndex = 4;
            // 
            // listaClubesAsociacionBindingSource
            // 
            this.listaClubesAsociacionBindingSource.AllowNew = false;
            this.listaClubesAsociacionBindingSource.DataMember = "listaClubesAsociacion";
            this.listaClubesAsociacionBindingSource.DataSource = this.pelreroDataSet;
            // 
            // asociacionBindingSource
            // 
            this.asociacionBindingSource.AllowNew = false;
            this.asociacionBindingSource.DataMember = "asociacion";
            this.asociacionBindingSource.DataSource = this.pelreroDataSet;
            // 
            // asociacionTableAdapter
            // 
            this.asociacionTableAdapter.ClearBeforeFill = true;
            // 
            // cmbAsociacion
            // 
            this.cmbAsociacion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAsociacion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAsociacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.asociacionBindingSource, "glosa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbAsociacion.DataSource = this.asociacionBindingSource;
            this.cmbAsociacion.DisplayMember = "glosa";
            this.cmbAsociacion.FormattingEnabled = true;
            this.cmbAsociacion.Location = new System.Drawing.Point(98, 27);
            this.cmbAsociacion.Name = "cmbAsociacion";
            this.cmbAsociacion.Size = new System.Drawing.Size(258, 21);
            this.cmbAsociacion.TabIndex = 1;
            this.cmbAsociacion.TextChanged += new System.EventHandler(this.cmbAsociacion_TextChanged);
            // 
            // cmdLimpiarClub
            // 
            this.cmdLimpiarClub.Location = new System.Drawing.Point(360, 66);
            this.cmdLimpiarClub.Name = "cmdLimpiarClub";
            this.cmdLimpiarClub.Size = new System.Drawing.Size(16, 16);
            this.cmdLimpiarClub.TabIndex = 5;
            this.cmdLimpiarClub.Values.Image = global::pelrero.Properties.Resources.eliminar;
            this.cmdLimpiarClub.Values.Text = "";
            this.cmdLimpiarClub.Visible = false;
            this.cmdLimpiarClub.Click += new System.EventHandler(this.cmdLimpiarClub_Click);
            // 
            // cmdLimpiarAsociacion
            // 
            this.cmdLimpiarAsociacion.Location = new System.Drawing.Point(360, 29);
            this.cmdLimpiarAsociacion.Name = "cmdLimpiarAsociacion";
            this.cmdLimpiarAsociacion.Size = new System.Drawing.Size(16, 16);
            this.cmdLimpiarAsociacion.TabIndex = 2;
            this.cmdLimpiarAsociacion.Values.Image = global::pelrero.Properties.Resources.eliminar;
            this.cmdLimpiarAsociacion.Values.Text = "";
            this.cmdLimpiarAsociacion.Visible = false;
            this.cmdLimpiarAsociacion.Click += new System.EventHandler(this.cmdLimpiarAsociacion_Click);
            // 
            // listaClubesAsociacionTableAdapter
            // 
            this.listaClubesAsociacionTableAdapter.ClearBeforeFill = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.cmdBuscar);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.lblSociosEncontrados);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.cmdSeleccionar);
            this.kryptonPanel1.Controls.Add(this.cmdCancelar);
            this.kryptonPanel1.Controls.Add(this.listaJinetesDataGridView);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(729, 601);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Location = new System.Drawing.Point(420, 198);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(184, 25);
            this.cmdBuscar.TabIndex = 2;
            this.cmdBuscar.Values.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(420, 24);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Palette = this.kryptonPalette1;
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel7.Size = new System.Drawing.Size(274, 43);
            this.kryptonLabel7.TabIndex = 1;
            this.kryptonLabel7.Values.Text = "Indique el critério de búsqueda.\r\nSi no desea utilizar una opción déjela en blanco" +
    "\r\ny luego presione buscar para realizar la búsqueda.";
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(12, 557);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(705, 1);
            this.kryptonBorderEdge1.TabIndex = 6;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // lblSociosEncontrados
            // 
            this.lblSociosEncontrados.AutoSize = false;
            this.lblSociosEncontrados.Location = new System.Drawing.Point(143, 235);
            this.lblSociosEncontrados.Name = "lblSociosEncontrados";
            this.lblSociosEncontrados.Size = new System.Drawing.Size(260, 27);
            this.lblSociosEncontrados.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblSociosEncontrados.TabIndex = 4;
            this.lblSociosEncontrados.Values.Text = "0";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 240);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Palette = this.kryptonPalette1;
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel3.Size = new System.Drawing.Size(118, 18);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Values.Text = "Socios Encontrados:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.kryptonLabel8);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.txtDv);
            this.groupBox1.Controls.Add(this.kryptonLabel6);
            this.groupBox1.Controls.Add(this.txtNumSocio);
            this.groupBox1.Controls.Add(this.txtRut);
            this.groupBox1.Controls.Add(this.kryptonLabel5);
            this.groupBox1.Controls.Add(this.kryptonLabel4);
            this.groupBox1.Controls.Add(this.kryptonLabel2);
            this.groupBox1.Controls.Add(this.kryptonLabel1);
            this.groupBox1.Controls.Add(this.cmbAsociacion);
            this.groupBox1.Controls.Add(this.cmdLimpiarAsociacion);
            this.groupBox1.Controls.Add(this.cmbClub);
            this.groupBox1.Controls.Add(this.cmdLimpiarClub);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 211);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtro de Búsqueda:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(21, 102);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Palette = this.kryptonPalette1;
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel8.Size = new System.Drawing.Size(55, 18);
            this.kryptonLabel8.TabIndex = 6;
            this.kryptonLabel8.Values.Text = "Nombre:";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(98, 100);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(258, 20);
            this.txtNombre.TabIndex = 7;
            // 
            // txtDv
            // 
            this.txtDv.Location = new System.Drawing.Point(324, 134);
            this.txtDv.MaxLength = 1;
            this.txtDv.Name = "txtDv";
            this.txtDv.Size = new System.Drawing.Size(32, 20);
            this.txtDv.TabIndex = 11;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(310, 136);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(15, 22);
            this.kryptonLabel6.TabIndex = 10;
            this.kryptonLabel6.Values.Text = "-";
            // 
            // txtNumSocio
            // 
            this.txtNumSocio.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtNumSocio.Location = new System.Drawing.Point(161, 169);
            this.txtNumSocio.Max = 2147483647D;
            this.txtNumSocio.Min = -2147483648D;
            this.txtNumSocio.Name = "txtNumSocio";
            this.txtNumSocio.Size = new System.Drawing.Size(195, 20);
            this.txtNumSocio.TabIndex = 13;
            // 
            // txtRut
            // 
            this.txtRut.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txtRut.Location = new System.Drawing.Point(161, 134);
            this.txtRut.Max = 2147483647D;
            this.txtRut.Min = -2147483648D;
            this.txtRut.Name = "txtRut";
            this.txtRut.Size = new System.Drawing.Size(149, 20);
            this.txtRut.TabIndex = 9;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(21, 171);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Palette = this.kryptonPalette1;
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel5.Size = new System.Drawing.Size(102, 18);
            this.kryptonLabel5.TabIndex = 12;
            this.kryptonLabel5.Values.Text = "Número de socio:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(21, 136);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Palette = this.kryptonPalette1;
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel4.Size = new System.Drawing.Size(32, 18);
            this.kryptonLabel4.TabIndex = 8;
            this.kryptonLabel4.Values.Text = "Rut:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(21, 66);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Palette = this.kryptonPalette1;
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel2.Size = new System.Drawing.Size(38, 18);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Club:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 29);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Palette = this.kryptonPalette1;
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel1.Size = new System.Drawing.Size(71, 18);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Asociación:";
            // 
            // listaSociosTableAdapter
            // 
            this.listaSociosTableAdapter.ClearBeforeFill = true;
            // 
            // nombre_completo_socio
            // 
            this.nombre_completo_socio.DataPropertyName = "nombre_completo_socio";
            this.nombre_completo_socio.HeaderText = "Nombre socio";
            this.nombre_completo_socio.Name = "nombre_completo_socio";
            this.nombre_completo_socio.ReadOnly = true;
            // 
            // Asociación
            // 
            this.Asociación.DataPropertyName = "asociacion";
            this.Asociación.HeaderText = "Asociación";
            this.Asociación.Name = "Asociación";
            this.Asociación.Width = 150;
            // 
            // clubDataGridViewTextBoxColumn
            // 
            this.clubDataGridViewTextBoxColumn.DataPropertyName = "club";
            this.clubDataGridViewTextBoxColumn.HeaderText = "Club";
            this.clubDataGridViewTextBoxColumn.Name = "clubDataGridViewTextBoxColumn";
            this.clubDataGridViewTextBoxColumn.Width = 200;
            // 
            // rutsocioDataGridViewTextBoxColumn
            // 
            this.rutsocioDataGridViewTextBoxColumn.DataPropertyName = "rut_socio";
            this.rutsocioDataGridViewTextBoxColumn.HeaderText = "RUT";
            this.rutsocioDataGridViewTextBoxColumn.Name = "rutsocioDataGridViewTextBoxColumn";
            this.rutsocioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numerosocioDataGridViewTextBoxColumn
            // 
            this.numerosocioDataGridViewTextBoxColumn.DataPropertyName = "numero_socio";
            this.numerosocioDataGridViewTextBoxColumn.HeaderText = "Número de Socio";
            this.numerosocioDataGridViewTextBoxColumn.Name = "numerosocioDataGridViewTextBoxColumn";
            // 
            // tipo_corredor
            // 
            this.tipo_corredor.DataPropertyName = "tipo_corredor";
            this.tipo_corredor.HeaderText = "Tipo Corredor";
            this.tipo_corredor.Name = "tipo_corredor";
            this.tipo_corredor.ReadOnly = true;
            // 
            // frmBuscarSocio
            // 
            this.AcceptButton = this.cmdBuscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(729, 601);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuscarSocio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Buscar Socio";
            this.Load += new System.EventHandler(this.frmBuscarSocio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listaJinetesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaSociosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSeleccionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaClubesAsociacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.asociacionBindingSource)).EndInit();
            // Mono's BindingSource refuses a Sort while it is initializing, so the sorts are set once the
            // binding sources are initialized.
            this.listaClubesAsociacionBindingSource.Sort = "glosa";
            this.asociacionBindingSource.Sort = "glosa";
            ((System.ComponentModel.ISupportInitialize)(this.cmdLimpiarClub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLimpiarAsociacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSociosEncontrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
