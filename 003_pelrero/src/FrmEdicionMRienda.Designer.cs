namespace pelrero
{
    partial class frmEdicionMRienda
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.CmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdGuardar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.glosaTipoRodeoTextBox = new System.Windows.Forms.TextBox();
            this.getRodeoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet = new pelrero.pelreroDataSet();
            this.fecha_inicioTextBox = new System.Windows.Forms.TextBox();
            this.clubTextBox = new System.Windows.Forms.TextBox();
            this.asociacionTextBox = new System.Windows.Forms.TextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDvRutJurado2 = new System.Windows.Forms.TextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNumeroRutJurado2 = new System.Windows.Forms.TextBox();
            this.txtJurado2 = new System.Windows.Forms.TextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpHoraInicio = new System.Windows.Forms.DateTimePicker();
            this.txtSecretario = new System.Windows.Forms.TextBox();
            this.txtDvRutJurado1 = new System.Windows.Forms.TextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNumeroRutJurado1 = new System.Windows.Forms.TextBox();
            this.txtJurado = new System.Windows.Forms.TextBox();
            this.txtDelegado = new System.Windows.Forms.TextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.getRodeoTableAdapter = new pelrero.pelreroDataSetTableAdapters.getRodeoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardar)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getRodeoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.CmdCancelar);
            this.kryptonPanel1.Controls.Add(this.cmdGuardar);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(659, 495);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(12, 453);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(635, 1);
            this.kryptonBorderEdge1.TabIndex = 2;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // CmdCancelar
            // 
            this.CmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdCancelar.Location = new System.Drawing.Point(543, 460);
            this.CmdCancelar.Name = "CmdCancelar";
            this.CmdCancelar.Size = new System.Drawing.Size(104, 25);
            this.CmdCancelar.TabIndex = 4;
            this.CmdCancelar.Values.Text = "Cancelar";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGuardar.Location = new System.Drawing.Point(377, 460);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(151, 25);
            this.cmdGuardar.TabIndex = 3;
            this.cmdGuardar.Values.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.glosaTipoRodeoTextBox);
            this.groupBox2.Controls.Add(this.fecha_inicioTextBox);
            this.groupBox2.Controls.Add(this.clubTextBox);
            this.groupBox2.Controls.Add(this.asociacionTextBox);
            this.groupBox2.Controls.Add(this.kryptonLabel16);
            this.groupBox2.Controls.Add(this.kryptonLabel5);
            this.groupBox2.Controls.Add(this.kryptonLabel3);
            this.groupBox2.Controls.Add(this.kryptonLabel1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(635, 149);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rodeo:";
            // 
            // glosaTipoRodeoTextBox
            // 
            this.glosaTipoRodeoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "glosaTipoRodeo", true));
            this.glosaTipoRodeoTextBox.Location = new System.Drawing.Point(212, 26);
            this.glosaTipoRodeoTextBox.Name = "glosaTipoRodeoTextBox";
            this.glosaTipoRodeoTextBox.ReadOnly = true;
            this.glosaTipoRodeoTextBox.Size = new System.Drawing.Size(327, 20);
            this.glosaTipoRodeoTextBox.TabIndex = 1;
            // 
            // getRodeoBindingSource
            // 
            this.getRodeoBindingSource.DataMember = "getRodeo";
            this.getRodeoBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fecha_inicioTextBox
            // 
            this.fecha_inicioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "fecha_inicio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "dd / MMMM / yyyy  HH:mm \'hrs.\'"));
            this.fecha_inicioTextBox.Location = new System.Drawing.Point(212, 110);
            this.fecha_inicioTextBox.Name = "fecha_inicioTextBox";
            this.fecha_inicioTextBox.ReadOnly = true;
            this.fecha_inicioTextBox.Size = new System.Drawing.Size(249, 20);
            this.fecha_inicioTextBox.TabIndex = 7;
            // 
            // clubTextBox
            // 
            this.clubTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "Club", true));
            this.clubTextBox.Location = new System.Drawing.Point(212, 82);
            this.clubTextBox.Name = "clubTextBox";
            this.clubTextBox.ReadOnly = true;
            this.clubTextBox.Size = new System.Drawing.Size(327, 20);
            this.clubTextBox.TabIndex = 5;
            // 
            // asociacionTextBox
            // 
            this.asociacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "Asociacion", true));
            this.asociacionTextBox.Location = new System.Drawing.Point(212, 54);
            this.asociacionTextBox.Name = "asociacionTextBox";
            this.asociacionTextBox.ReadOnly = true;
            this.asociacionTextBox.Size = new System.Drawing.Size(327, 20);
            this.asociacionTextBox.TabIndex = 3;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(49, 83);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Palette = this.kryptonPalette1;
            this.kryptonLabel16.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel16.Size = new System.Drawing.Size(38, 16);
            this.kryptonLabel16.TabIndex = 4;
            this.kryptonLabel16.Values.Text = "Club:";
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(49, 27);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Palette = this.kryptonPalette1;
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel5.Size = new System.Drawing.Size(91, 16);
            this.kryptonLabel5.TabIndex = 0;
            this.kryptonLabel5.Values.Text = "Tipo de Rodeo:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(49, 111);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Palette = this.kryptonPalette1;
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel3.Size = new System.Drawing.Size(94, 16);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "Fecha de Inicio:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(49, 55);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Palette = this.kryptonPalette1;
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel1.Size = new System.Drawing.Size(71, 16);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "Asociación:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtDvRutJurado2);
            this.groupBox1.Controls.Add(this.kryptonLabel2);
            this.groupBox1.Controls.Add(this.txtNumeroRutJurado2);
            this.groupBox1.Controls.Add(this.txtJurado2);
            this.groupBox1.Controls.Add(this.kryptonLabel4);
            this.groupBox1.Controls.Add(this.kryptonLabel6);
            this.groupBox1.Controls.Add(this.dtpHoraInicio);
            this.groupBox1.Controls.Add(this.txtSecretario);
            this.groupBox1.Controls.Add(this.txtDvRutJurado1);
            this.groupBox1.Controls.Add(this.kryptonLabel12);
            this.groupBox1.Controls.Add(this.txtNumeroRutJurado1);
            this.groupBox1.Controls.Add(this.txtJurado);
            this.groupBox1.Controls.Add(this.txtDelegado);
            this.groupBox1.Controls.Add(this.kryptonLabel15);
            this.groupBox1.Controls.Add(this.kryptonLabel13);
            this.groupBox1.Controls.Add(this.kryptonLabel11);
            this.groupBox1.Controls.Add(this.kryptonLabel10);
            this.groupBox1.Controls.Add(this.kryptonLabel9);
            this.groupBox1.Location = new System.Drawing.Point(12, 167);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(635, 280);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalles del Movimiento a la Rienda:";
            // 
            // txtDvRutJurado2
            // 
            this.txtDvRutJurado2.Location = new System.Drawing.Point(370, 245);
            this.txtDvRutJurado2.MaxLength = 1;
            this.txtDvRutJurado2.Name = "txtDvRutJurado2";
            this.txtDvRutJurado2.Size = new System.Drawing.Size(27, 20);
            this.txtDvRutJurado2.TabIndex = 17;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(355, 246);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(13, 16);
            this.kryptonLabel2.TabIndex = 16;
            this.kryptonLabel2.Values.Text = "-";
            // 
            // txtNumeroRutJurado2
            // 
            this.txtNumeroRutJurado2.Location = new System.Drawing.Point(212, 245);
            this.txtNumeroRutJurado2.MaxLength = 10;
            this.txtNumeroRutJurado2.Name = "txtNumeroRutJurado2";
            this.txtNumeroRutJurado2.Size = new System.Drawing.Size(143, 20);
            this.txtNumeroRutJurado2.TabIndex = 15;
            // 
            // txtJurado2
            // 
            this.txtJurado2.Location = new System.Drawing.Point(212, 209);
            this.txtJurado2.Name = "txtJurado2";
            this.txtJurado2.Size = new System.Drawing.Size(330, 20);
            this.txtJurado2.TabIndex = 13;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(71, 247);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Palette = this.kryptonPalette1;
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel4.Size = new System.Drawing.Size(100, 16);
            this.kryptonLabel4.TabIndex = 14;
            this.kryptonLabel4.Values.Text = "Rut del Jurado 2:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(71, 211);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Palette = this.kryptonPalette1;
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel6.Size = new System.Drawing.Size(59, 16);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "Jurado 2:";
            // 
            // dtpHoraInicio
            // 
            this.dtpHoraInicio.CustomFormat = "dddd, dd \'de\' MMMM \'de\' yyyy   -   HH:mm \'hrs.\'";
            this.dtpHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraInicio.Location = new System.Drawing.Point(212, 29);
            this.dtpHoraInicio.Name = "dtpHoraInicio";
            this.dtpHoraInicio.Size = new System.Drawing.Size(330, 20);
            this.dtpHoraInicio.TabIndex = 1;
            // 
            // txtSecretario
            // 
            this.txtSecretario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "secretario", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtSecretario.Location = new System.Drawing.Point(212, 101);
            this.txtSecretario.Name = "txtSecretario";
            this.txtSecretario.Size = new System.Drawing.Size(330, 20);
            this.txtSecretario.TabIndex = 5;
            // 
            // txtDvRutJurado1
            // 
            this.txtDvRutJurado1.Location = new System.Drawing.Point(370, 173);
            this.txtDvRutJurado1.MaxLength = 1;
            this.txtDvRutJurado1.Name = "txtDvRutJurado1";
            this.txtDvRutJurado1.Size = new System.Drawing.Size(27, 20);
            this.txtDvRutJurado1.TabIndex = 11;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(355, 174);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(13, 16);
            this.kryptonLabel12.TabIndex = 10;
            this.kryptonLabel12.Values.Text = "-";
            // 
            // txtNumeroRutJurado1
            // 
            this.txtNumeroRutJurado1.Location = new System.Drawing.Point(212, 173);
            this.txtNumeroRutJurado1.MaxLength = 10;
            this.txtNumeroRutJurado1.Name = "txtNumeroRutJurado1";
            this.txtNumeroRutJurado1.Size = new System.Drawing.Size(143, 20);
            this.txtNumeroRutJurado1.TabIndex = 9;
            // 
            // txtJurado
            // 
            this.txtJurado.Location = new System.Drawing.Point(212, 137);
            this.txtJurado.Name = "txtJurado";
            this.txtJurado.Size = new System.Drawing.Size(330, 20);
            this.txtJurado.TabIndex = 7;
            // 
            // txtDelegado
            // 
            this.txtDelegado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getRodeoBindingSource, "delegado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDelegado.Location = new System.Drawing.Point(212, 65);
            this.txtDelegado.Name = "txtDelegado";
            this.txtDelegado.Size = new System.Drawing.Size(330, 20);
            this.txtDelegado.TabIndex = 3;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(71, 103);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Palette = this.kryptonPalette1;
            this.kryptonLabel15.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel15.Size = new System.Drawing.Size(67, 16);
            this.kryptonLabel15.TabIndex = 4;
            this.kryptonLabel15.Values.Text = "Secretario:";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(71, 31);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Palette = this.kryptonPalette1;
            this.kryptonLabel13.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel13.Size = new System.Drawing.Size(41, 16);
            this.kryptonLabel13.TabIndex = 0;
            this.kryptonLabel13.Values.Text = "Inicio:";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(71, 175);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Palette = this.kryptonPalette1;
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel11.Size = new System.Drawing.Size(100, 16);
            this.kryptonLabel11.TabIndex = 8;
            this.kryptonLabel11.Values.Text = "Rut del Jurado 1:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(71, 139);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Palette = this.kryptonPalette1;
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel10.Size = new System.Drawing.Size(59, 16);
            this.kryptonLabel10.TabIndex = 6;
            this.kryptonLabel10.Values.Text = "Jurado 1:";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(71, 67);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Palette = this.kryptonPalette1;
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel9.Size = new System.Drawing.Size(100, 16);
            this.kryptonLabel9.TabIndex = 2;
            this.kryptonLabel9.Values.Text = "Delegado Oficial:";
            // 
            // getRodeoTableAdapter
            // 
            this.getRodeoTableAdapter.ClearBeforeFill = true;
            // 
            // frmEdicionMRienda
            // 
            this.AcceptButton = this.cmdGuardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CmdCancelar;
            this.ClientSize = new System.Drawing.Size(659, 495);
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdicionMRienda";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Editar Movimiento a la Rienda";
            this.Load += new System.EventHandler(this.frmEdicionMRienda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardar)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getRodeoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private pelrero.pelreroDataSetTableAdapters.getRodeoTableAdapter getRodeoTableAdapter;
        private System.Windows.Forms.BindingSource getRodeoBindingSource;
        private pelrero.pelreroDataSet pelreroDataSet;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox glosaTipoRodeoTextBox;
        private System.Windows.Forms.TextBox fecha_inicioTextBox;
        private System.Windows.Forms.TextBox clubTextBox;
        private System.Windows.Forms.TextBox asociacionTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton CmdCancelar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdGuardar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private System.Windows.Forms.DateTimePicker dtpHoraInicio;
        private System.Windows.Forms.TextBox txtSecretario;
        private System.Windows.Forms.TextBox txtDvRutJurado1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private System.Windows.Forms.TextBox txtNumeroRutJurado1;
        private System.Windows.Forms.TextBox txtJurado;
        private System.Windows.Forms.TextBox txtDelegado;
        private System.Windows.Forms.TextBox txtDvRutJurado2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.TextBox txtNumeroRutJurado2;
        private System.Windows.Forms.TextBox txtJurado2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
    }
}
