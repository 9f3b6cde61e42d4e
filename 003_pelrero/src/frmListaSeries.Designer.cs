namespace pelrero
{
    partial class frmListaSeries
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdAgregarSerie = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdEliminarSerie = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdImportarColleras = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdImportarSerie = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdExportarSerie = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.listaSeriesRodeoDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rutJurado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listaSeriesRodeoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet = new pelrero.pelreroDataSet();
            this.cmdVerSerie = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdModificarSerie = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdCerrarVentana = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdSelloRaza = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rutJuradoTextBox = new System.Windows.Forms.TextBox();
            this.getRodeoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.delegadoTextBox = new System.Windows.Forms.TextBox();
            this.secretarioTextBox = new System.Windows.Forms.TextBox();
            this.juradoTextBox = new System.Windows.Forms.TextBox();
            this.fecha_terminoTextBox = new System.Windows.Forms.TextBox();
            this.fecha_inicioTextBox = new System.Windows.Forms.TextBox();
            this.clubTextBox = new System.Windows.Forms.TextBox();
            this.asociacionTextBox = new System.Windows.Forms.TextBox();
            this.glosaTipoRodeoTextBox = new System.Windows.Forms.TextBox();
            this.listaSeriesRodeoTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaSeriesRodeoTableAdapter();
            this.getRodeoTableAdapter = new pelrero.pelreroDataSetTableAdapters.getRodeoTableAdapter();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdMovRiendaMenores = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdMovRiendaFemenino = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdMovRiendaMasculino = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEliminarSerie)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportarColleras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExportarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaSeriesRodeoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaSeriesRodeoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdModificarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrarVentana)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSelloRaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getRodeoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMovRiendaMenores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMovRiendaFemenino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMovRiendaMasculino)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdAgregarSerie
            // 
            this.cmdAgregarSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAgregarSerie.Location = new System.Drawing.Point(600, 142);
            this.cmdAgregarSerie.Name = "cmdAgregarSerie";
            this.cmdAgregarSerie.Size = new System.Drawing.Size(137, 25);
            this.cmdAgregarSerie.TabIndex = 4;
            this.cmdAgregarSerie.Values.Text = "Agregar Serie";
            this.cmdAgregarSerie.Click += new System.EventHandler(this.cmdAgregarSerie_Click);
            // 
            // cmdEliminarSerie
            // 
            this.cmdEliminarSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEliminarSerie.Location = new System.Drawing.Point(600, 204);
            this.cmdEliminarSerie.Name = "cmdEliminarSerie";
            this.cmdEliminarSerie.Size = new System.Drawing.Size(137, 25);
            this.cmdEliminarSerie.TabIndex = 6;
            this.cmdEliminarSerie.Values.Text = "Eliminar Serie";
            this.cmdEliminarSerie.Click += new System.EventHandler(this.cmdEliminarSerie_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cmdImportarColleras);
            this.groupBox1.Controls.Add(this.cmdImportarSerie);
            this.groupBox1.Controls.Add(this.cmdExportarSerie);
            this.groupBox1.Controls.Add(this.listaSeriesRodeoDataGridView);
            this.groupBox1.Controls.Add(this.cmdVerSerie);
            this.groupBox1.Controls.Add(this.cmdModificarSerie);
            this.groupBox1.Controls.Add(this.cmdEliminarSerie);
            this.groupBox1.Controls.Add(this.cmdAgregarSerie);
            this.groupBox1.Location = new System.Drawing.Point(12, 256);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 290);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Series del Rodeo";
            // 
            // cmdImportarColleras
            // 
            this.cmdImportarColleras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdImportarColleras.Location = new System.Drawing.Point(600, 246);
            this.cmdImportarColleras.Name = "cmdImportarColleras";
            this.cmdImportarColleras.Size = new System.Drawing.Size(137, 25);
            this.cmdImportarColleras.TabIndex = 7;
            this.cmdImportarColleras.Values.Text = "Importar Colleras";
            this.cmdImportarColleras.Click += new System.EventHandler(this.cmdImportarColleras_Click);
            // 
            // cmdImportarSerie
            // 
            this.cmdImportarSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdImportarSerie.Location = new System.Drawing.Point(600, 102);
            this.cmdImportarSerie.Name = "cmdImportarSerie";
            this.cmdImportarSerie.Size = new System.Drawing.Size(137, 25);
            this.cmdImportarSerie.TabIndex = 3;
            this.cmdImportarSerie.Values.Text = "Importar Serie";
            this.cmdImportarSerie.Click += new System.EventHandler(this.cmdImportarSerie_Click);
            // 
            // cmdExportarSerie
            // 
            this.cmdExportarSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportarSerie.Location = new System.Drawing.Point(600, 71);
            this.cmdExportarSerie.Name = "cmdExportarSerie";
            this.cmdExportarSerie.Size = new System.Drawing.Size(136, 25);
            this.cmdExportarSerie.TabIndex = 2;
            this.cmdExportarSerie.Values.Text = "Exportar Serie";
            this.cmdExportarSerie.Click += new System.EventHandler(this.cmdExportarSerie_Click);
            // 
            // listaSeriesRodeoDataGridView
            // 
            this.listaSeriesRodeoDataGridView.AllowUserToAddRows = false;
            this.listaSeriesRodeoDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.listaSeriesRodeoDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.listaSeriesRodeoDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaSeriesRodeoDataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listaSeriesRodeoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.listaSeriesRodeoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn7,
            this.rutJurado,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.listaSeriesRodeoDataGridView.DataSource = this.listaSeriesRodeoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.listaSeriesRodeoDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.listaSeriesRodeoDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.listaSeriesRodeoDataGridView.Location = new System.Drawing.Point(15, 29);
            this.listaSeriesRodeoDataGridView.MultiSelect = false;
            this.listaSeriesRodeoDataGridView.Name = "listaSeriesRodeoDataGridView";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.listaSeriesRodeoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.listaSeriesRodeoDataGridView.RowHeadersWidth = 25;
            this.listaSeriesRodeoDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.listaSeriesRodeoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listaSeriesRodeoDataGridView.Size = new System.Drawing.Size(567, 242);
            this.listaSeriesRodeoDataGridView.StandardTab = true;
            this.listaSeriesRodeoDataGridView.TabIndex = 0;
            this.listaSeriesRodeoDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaSeriesRodeoDataGridView_CellContentClick);
            this.listaSeriesRodeoDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.listaSeriesRodeoDataGridView_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "glosa_serie";
            this.dataGridViewTextBoxColumn3.HeaderText = "Serie";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "fecha_hora_inicio";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn10.HeaderText = "Inicio de la Serie";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 120;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "fecha_hora_finalizacion";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn11.HeaderText = "Término de la Serie";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 120;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "jurado";
            this.dataGridViewTextBoxColumn7.HeaderText = "Jurado";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // rutJurado
            // 
            this.rutJurado.DataPropertyName = "rutJurado";
            this.rutJurado.HeaderText = "Rut Jurado";
            this.rutJurado.Name = "rutJurado";
            this.rutJurado.ReadOnly = true;
            this.rutJurado.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "delegado";
            this.dataGridViewTextBoxColumn5.HeaderText = "Delegado";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "secretario";
            this.dataGridViewTextBoxColumn6.HeaderText = "Secretario";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // listaSeriesRodeoBindingSource
            // 
            this.listaSeriesRodeoBindingSource.AllowNew = false;
            this.listaSeriesRodeoBindingSource.DataMember = "listaSeriesRodeo";
            this.listaSeriesRodeoBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdVerSerie
            // 
            this.cmdVerSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVerSerie.Location = new System.Drawing.Point(600, 29);
            this.cmdVerSerie.Name = "cmdVerSerie";
            this.cmdVerSerie.Size = new System.Drawing.Size(137, 25);
            this.cmdVerSerie.TabIndex = 1;
            this.cmdVerSerie.Values.Text = "Ver Serie";
            this.cmdVerSerie.Click += new System.EventHandler(this.cmdVerSerie_Click);
            // 
            // cmdModificarSerie
            // 
            this.cmdModificarSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdModificarSerie.Location = new System.Drawing.Point(600, 173);
            this.cmdModificarSerie.Name = "cmdModificarSerie";
            this.cmdModificarSerie.Size = new System.Drawing.Size(137, 25);
            this.cmdModificarSerie.TabIndex = 5;
            this.cmdModificarSerie.Values.Text = "Modificar Serie";
            this.cmdModificarSerie.Click += new System.EventHandler(this.cmdModificarSerie_Click);
            // 
            // cmdCerrarVentana
            // 
            this.cmdCerrarVentana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrarVentana.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrarVentana.Location = new System.Drawing.Point(612, 560);
            this.cmdCerrarVentana.Name = "cmdCerrarVentana";
            this.cmdCerrarVentana.Size = new System.Drawing.Size(157, 25);
            this.cmdCerrarVentana.TabIndex = 3;
            this.cmdCerrarVentana.Values.Text = "Cerrar Ventana";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.cmdSelloRaza);
            this.groupBox2.Controls.Add(this.kryptonLabel10);
            this.groupBox2.Controls.Add(this.kryptonLabel9);
            this.groupBox2.Controls.Add(this.kryptonLabel7);
            this.groupBox2.Controls.Add(this.kryptonLabel6);
            this.groupBox2.Controls.Add(this.kryptonLabel5);
            this.groupBox2.Controls.Add(this.kryptonLabel4);
            this.groupBox2.Controls.Add(this.kryptonLabel3);
            this.groupBox2.Controls.Add(this.kryptonLabel2);
            this.groupBox2.Controls.Add(this.kryptonLabel1);
            this.groupBox2.Controls.Add(this.rutJuradoTextBox);
            this.groupBox2.Controls.Add(this.delegadoTextBox);
            this.groupBox2.Controls.Add(this.secretarioTextBox);
            this.groupBox2.Controls.Add(this.juradoTextBox);
            this.groupBox2.Controls.Add(this.fecha_terminoTextBox);
            this.groupBox2.Controls.Add(this.fecha_inicioTextBox);
            this.groupBox2.Controls.Add(this.clubTextBox);
            this.groupBox2.Controls.Add(this.asociacionTextBox);
            this.groupBox2.Controls.Add(this.glosaTipoRodeoTextBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(757, 171);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del Rodeo:";
            // 
            // cmdSelloRaza
            // 
            this.cmdSelloRaza.Location = new System.Drawing.Point(499, 131);
            this.cmdSelloRaza.Name = "cmdSelloRaza";
            this.cmdSelloRaza.Size = new System.Drawing.Size(237, 25);
            this.cmdSelloRaza.TabIndex = 18;
            this.cmdSelloRaza.Values.Text = "Sello de Raza";
            this.cmdSelloRaza.Click += new System.EventHandler(this.cmdSelloRaza_Click);
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(378, 107);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Palette = this.kryptonPalette1;
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel10.Size = new System.Drawing.Size(64, 18);
            this.kryptonLabel10.TabIndex = 16;
            this.kryptonLabel10.Values.Text = "Delegado:";
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(378, 81);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Palette = this.kryptonPalette1;
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel9.Size = new System.Drawing.Size(68, 18);
            this.kryptonLabel9.TabIndex = 14;
            this.kryptonLabel9.Values.Text = "Secretario:";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(378, 54);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Palette = this.kryptonPalette1;
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel7.Size = new System.Drawing.Size(109, 18);
            this.kryptonLabel7.TabIndex = 12;
            this.kryptonLabel7.Values.Text = "Término del rodeo:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(378, 28);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Palette = this.kryptonPalette1;
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel6.Size = new System.Drawing.Size(93, 18);
            this.kryptonLabel6.TabIndex = 10;
            this.kryptonLabel6.Values.Text = "Inicio del rodeo:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(11, 132);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Palette = this.kryptonPalette1;
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel5.Size = new System.Drawing.Size(71, 18);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "Rut Jurado:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(11, 106);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Palette = this.kryptonPalette1;
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel4.Size = new System.Drawing.Size(50, 18);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Jurado:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(11, 80);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Palette = this.kryptonPalette1;
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel3.Size = new System.Drawing.Size(38, 18);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Club:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 54);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Palette = this.kryptonPalette1;
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 18);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Asociación:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 28);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Palette = this.kryptonPalette1;
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel1.Size = new System.Drawing.Size(90, 18);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Tipo de Rodeo:";
            // 
            // rutJuradoTextBox
            // 
            this.rutJuradoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "rutJurado", true));
            this.rutJuradoTextBox.Location = new System.Drawing.Point(115, 131);
            this.rutJuradoTextBox.Name = "rutJuradoTextBox";
            this.rutJuradoTextBox.ReadOnly = true;
            this.rutJuradoTextBox.Size = new System.Drawing.Size(237, 20);
            this.rutJuradoTextBox.TabIndex = 9;
            // 
            // getRodeoBindingSource
            // 
            this.getRodeoBindingSource.DataMember = "getRodeo";
            this.getRodeoBindingSource.DataSource = this.pelreroDataSet;
            // 
            // delegadoTextBox
            // 
            this.delegadoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "delegado", true));
            this.delegadoTextBox.Location = new System.Drawing.Point(499, 106);
            this.delegadoTextBox.Name = "delegadoTextBox";
            this.delegadoTextBox.ReadOnly = true;
            this.delegadoTextBox.Size = new System.Drawing.Size(237, 20);
            this.delegadoTextBox.TabIndex = 17;
            // 
            // secretarioTextBox
            // 
            this.secretarioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "secretario", true));
            this.secretarioTextBox.Location = new System.Drawing.Point(499, 80);
            this.secretarioTextBox.Name = "secretarioTextBox";
            this.secretarioTextBox.ReadOnly = true;
            this.secretarioTextBox.Size = new System.Drawing.Size(237, 20);
            this.secretarioTextBox.TabIndex = 15;
            // 
            // juradoTextBox
            // 
            this.juradoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "jurado", true));
            this.juradoTextBox.Location = new System.Drawing.Point(115, 105);
            this.juradoTextBox.Name = "juradoTextBox";
            this.juradoTextBox.ReadOnly = true;
            this.juradoTextBox.Size = new System.Drawing.Size(237, 20);
            this.juradoTextBox.TabIndex = 7;
            // 
            // fecha_terminoTextBox
            // 
            this.fecha_terminoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "fecha_termino", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "dd / MMMM / yyyy  HH:mm \'hrs.\'"));
            this.fecha_terminoTextBox.Location = new System.Drawing.Point(499, 53);
            this.fecha_terminoTextBox.Name = "fecha_terminoTextBox";
            this.fecha_terminoTextBox.ReadOnly = true;
            this.fecha_terminoTextBox.Size = new System.Drawing.Size(237, 20);
            this.fecha_terminoTextBox.TabIndex = 13;
            // 
            // fecha_inicioTextBox
            // 
            this.fecha_inicioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "fecha_inicio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "dd / MMMM / yyyy  HH:mm \'hrs.\'"));
            this.fecha_inicioTextBox.Location = new System.Drawing.Point(499, 27);
            this.fecha_inicioTextBox.Name = "fecha_inicioTextBox";
            this.fecha_inicioTextBox.ReadOnly = true;
            this.fecha_inicioTextBox.Size = new System.Drawing.Size(237, 20);
            this.fecha_inicioTextBox.TabIndex = 11;
            // 
            // clubTextBox
            // 
            this.clubTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "Club", true));
            this.clubTextBox.Location = new System.Drawing.Point(115, 79);
            this.clubTextBox.Name = "clubTextBox";
            this.clubTextBox.ReadOnly = true;
            this.clubTextBox.Size = new System.Drawing.Size(237, 20);
            this.clubTextBox.TabIndex = 5;
            // 
            // asociacionTextBox
            // 
            this.asociacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "Asociacion", true));
            this.asociacionTextBox.Location = new System.Drawing.Point(115, 53);
            this.asociacionTextBox.Name = "asociacionTextBox";
            this.asociacionTextBox.ReadOnly = true;
            this.asociacionTextBox.Size = new System.Drawing.Size(237, 20);
            this.asociacionTextBox.TabIndex = 3;
            // 
            // glosaTipoRodeoTextBox
            // 
            this.glosaTipoRodeoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "glosaTipoRodeo", true));
            this.glosaTipoRodeoTextBox.Location = new System.Drawing.Point(115, 27);
            this.glosaTipoRodeoTextBox.Name = "glosaTipoRodeoTextBox";
            this.glosaTipoRodeoTextBox.ReadOnly = true;
            this.glosaTipoRodeoTextBox.Size = new System.Drawing.Size(237, 20);
            this.glosaTipoRodeoTextBox.TabIndex = 1;
            // 
            // listaSeriesRodeoTableAdapter
            // 
            this.listaSeriesRodeoTableAdapter.ClearBeforeFill = true;
            // 
            // getRodeoTableAdapter
            // 
            this.getRodeoTableAdapter.ClearBeforeFill = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.cmdCerrarVentana);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(781, 597);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.cmdMovRiendaMenores);
            this.groupBox3.Controls.Add(this.cmdMovRiendaFemenino);
            this.groupBox3.Controls.Add(this.cmdMovRiendaMasculino);
            this.groupBox3.Location = new System.Drawing.Point(13, 189);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(756, 61);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Movimiento a la Rienda";
            // 
            // cmdMovRiendaMenores
            // 
            this.cmdMovRiendaMenores.Location = new System.Drawing.Point(528, 23);
            this.cmdMovRiendaMenores.Name = "cmdMovRiendaMenores";
            this.cmdMovRiendaMenores.Size = new System.Drawing.Size(187, 25);
            this.cmdMovRiendaMenores.TabIndex = 2;
            this.cmdMovRiendaMenores.Values.Text = "Menores";
            this.cmdMovRiendaMenores.Click += new System.EventHandler(this.cmdMovRiendaMenores_Click);
            // 
            // cmdMovRiendaFemenino
            // 
            this.cmdMovRiendaFemenino.Location = new System.Drawing.Point(285, 23);
            this.cmdMovRiendaFemenino.Name = "cmdMovRiendaFemenino";
            this.cmdMovRiendaFemenino.Size = new System.Drawing.Size(187, 25);
            this.cmdMovRiendaFemenino.TabIndex = 1;
            this.cmdMovRiendaFemenino.Values.Text = "Femenino";
            this.cmdMovRiendaFemenino.Click += new System.EventHandler(this.cmdMovRiendaFemenino_Click);
            // 
            // cmdMovRiendaMasculino
            // 
            this.cmdMovRiendaMasculino.Location = new System.Drawing.Point(42, 23);
            this.cmdMovRiendaMasculino.Name = "cmdMovRiendaMasculino";
            this.cmdMovRiendaMasculino.Size = new System.Drawing.Size(187, 25);
            this.cmdMovRiendaMasculino.TabIndex = 0;
            this.cmdMovRiendaMasculino.Values.Text = "Masculino";
            this.cmdMovRiendaMasculino.Click += new System.EventHandler(this.cmdMovRiendaMasculino_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "Archivos XML|*.xml";
            this.saveFileDialog1.Title = "Exportar serie a XML";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.Filter = "Archivos XML|*.xml";
            this.openFileDialog1.Title = "Buscar archivo a importar";
            // 
            // frmListaSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrarVentana;
            this.ClientSize = new System.Drawing.Size(781, 597);
            this.Controls.Add(this.kryptonPanel1);
            this.MinimizeBox = false;
            this.Name = "frmListaSeries";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Detalles del Rodeo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListaSeries_FormClosing);
            this.Load += new System.EventHandler(this.frmListaSeries_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEliminarSerie)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportarColleras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImportarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExportarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaSeriesRodeoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaSeriesRodeoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdModificarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrarVentana)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSelloRaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getRodeoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdMovRiendaMenores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMovRiendaFemenino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMovRiendaMasculino)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private pelreroDataSet pelreroDataSet;
        private System.Windows.Forms.BindingSource listaSeriesRodeoBindingSource;
        private pelrero.pelreroDataSetTableAdapters.listaSeriesRodeoTableAdapter listaSeriesRodeoTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdAgregarSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdEliminarSerie;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdModificarSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdVerSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrarVentana;
        private System.Windows.Forms.DataGridView listaSeriesRodeoDataGridView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.BindingSource getRodeoBindingSource;
        private pelrero.pelreroDataSetTableAdapters.getRodeoTableAdapter getRodeoTableAdapter;
        private System.Windows.Forms.TextBox delegadoTextBox;
        private System.Windows.Forms.TextBox secretarioTextBox;
        private System.Windows.Forms.TextBox juradoTextBox;
        private System.Windows.Forms.TextBox fecha_terminoTextBox;
        private System.Windows.Forms.TextBox fecha_inicioTextBox;
        private System.Windows.Forms.TextBox clubTextBox;
        private System.Windows.Forms.TextBox asociacionTextBox;
        private System.Windows.Forms.TextBox glosaTipoRodeoTextBox;
        private System.Windows.Forms.TextBox rutJuradoTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn rutJurado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdExportarSerie;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdImportarSerie;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdMovRiendaMenores;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdMovRiendaFemenino;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdMovRiendaMasculino;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdSelloRaza;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdImportarColleras;
    }
}
