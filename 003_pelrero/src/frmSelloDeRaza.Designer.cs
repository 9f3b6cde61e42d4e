namespace pelrero
{
    partial class frmSelloDeRaza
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDvRutJurado = new System.Windows.Forms.TextBox();
            this.getSelloRazaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet = new pelrero.pelreroDataSet();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNumeroRutJurado = new System.Windows.Forms.TextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtJurado = new System.Windows.Forms.TextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmdBuscarCaballo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdBuscarJinete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdGuardarSelloRaza = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdNoSelloRaza = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblNombreJinete = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblNombreCaballo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNumeroSocio = new System.Windows.Forms.TextBox();
            this.txtCodigoCaballo = new System.Windows.Forms.TextBox();
            this.getCaballoTableAdapter = new pelrero.pelreroDataSetTableAdapters.getCaballoTableAdapter();
            this.getSocioPorNumeroTableAdapter = new pelrero.pelreroDataSetTableAdapters.getSocioPorNumeroTableAdapter();
            this.getSelloRazaTableAdapter = new pelrero.pelreroDataSetTableAdapters.getSelloRazaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getSelloRazaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarCaballo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarJinete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardarSelloRaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNoSelloRaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNombreJinete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNombreCaballo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette1.PanelStyles.PanelCommon.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.cmdCerrar);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Palette = this.kryptonPalette1;
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonPanel1.Size = new System.Drawing.Size(607, 272);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(505, 237);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(90, 25);
            this.cmdCerrar.TabIndex = 1;
            this.cmdCerrar.Values.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtDvRutJurado);
            this.groupBox1.Controls.Add(this.kryptonLabel4);
            this.groupBox1.Controls.Add(this.txtNumeroRutJurado);
            this.groupBox1.Controls.Add(this.kryptonLabel5);
            this.groupBox1.Controls.Add(this.txtJurado);
            this.groupBox1.Controls.Add(this.kryptonLabel3);
            this.groupBox1.Controls.Add(this.cmdBuscarCaballo);
            this.groupBox1.Controls.Add(this.cmdBuscarJinete);
            this.groupBox1.Controls.Add(this.cmdGuardarSelloRaza);
            this.groupBox1.Controls.Add(this.cmdNoSelloRaza);
            this.groupBox1.Controls.Add(this.lblNombreJinete);
            this.groupBox1.Controls.Add(this.lblNombreCaballo);
            this.groupBox1.Controls.Add(this.kryptonLabel2);
            this.groupBox1.Controls.Add(this.kryptonLabel1);
            this.groupBox1.Controls.Add(this.txtNumeroSocio);
            this.groupBox1.Controls.Add(this.txtCodigoCaballo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(583, 219);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sello de Raza";
            // 
            // txtDvRutJurado
            // 
            this.txtDvRutJurado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "dv_jurado_sello_raza", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDvRutJurado.Location = new System.Drawing.Point(329, 132);
            this.txtDvRutJurado.MaxLength = 1;
            this.txtDvRutJurado.Name = "txtDvRutJurado";
            this.txtDvRutJurado.Size = new System.Drawing.Size(27, 20);
            this.txtDvRutJurado.TabIndex = 13;
            // 
            // getSelloRazaBindingSource
            // 
            this.getSelloRazaBindingSource.DataMember = "getSelloRaza";
            this.getSelloRazaBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(314, 134);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(12, 17);
            this.kryptonLabel4.TabIndex = 12;
            this.kryptonLabel4.Values.Text = "-";
            // 
            // txtNumeroRutJurado
            // 
            this.txtNumeroRutJurado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "rut_jurado_sello_raza", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNumeroRutJurado.Location = new System.Drawing.Point(171, 132);
            this.txtNumeroRutJurado.MaxLength = 10;
            this.txtNumeroRutJurado.Name = "txtNumeroRutJurado";
            this.txtNumeroRutJurado.Size = new System.Drawing.Size(143, 20);
            this.txtNumeroRutJurado.TabIndex = 11;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(29, 133);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Palette = this.kryptonPalette1;
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel5.Size = new System.Drawing.Size(90, 18);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "Rut del Jurado:";
            // 
            // txtJurado
            // 
            this.txtJurado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "jurado_sello_raza", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtJurado.Location = new System.Drawing.Point(171, 100);
            this.txtJurado.Name = "txtJurado";
            this.txtJurado.Size = new System.Drawing.Size(281, 20);
            this.txtJurado.TabIndex = 9;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(29, 101);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Palette = this.kryptonPalette1;
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel3.Size = new System.Drawing.Size(49, 18);
            this.kryptonLabel3.TabIndex = 8;
            this.kryptonLabel3.Values.Text = "Jurado:";
            // 
            // cmdBuscarCaballo
            // 
            this.cmdBuscarCaballo.Location = new System.Drawing.Point(306, 34);
            this.cmdBuscarCaballo.Name = "cmdBuscarCaballo";
            this.cmdBuscarCaballo.Size = new System.Drawing.Size(24, 24);
            this.cmdBuscarCaballo.TabIndex = 2;
            this.cmdBuscarCaballo.Values.Image = global::pelrero.Properties.Resources.find;
            this.cmdBuscarCaballo.Values.Text = "";
            this.cmdBuscarCaballo.Click += new System.EventHandler(this.cmdBuscarCaballo_Click);
            // 
            // cmdBuscarJinete
            // 
            this.cmdBuscarJinete.Location = new System.Drawing.Point(306, 66);
            this.cmdBuscarJinete.Name = "cmdBuscarJinete";
            this.cmdBuscarJinete.Size = new System.Drawing.Size(24, 24);
            this.cmdBuscarJinete.TabIndex = 6;
            this.cmdBuscarJinete.Values.Image = global::pelrero.Properties.Resources.find;
            this.cmdBuscarJinete.Values.Text = "";
            this.cmdBuscarJinete.Click += new System.EventHandler(this.cmdBuscarJinete_Click);
            // 
            // cmdGuardarSelloRaza
            // 
            this.cmdGuardarSelloRaza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGuardarSelloRaza.Location = new System.Drawing.Point(335, 176);
            this.cmdGuardarSelloRaza.Name = "cmdGuardarSelloRaza";
            this.cmdGuardarSelloRaza.Size = new System.Drawing.Size(219, 25);
            this.cmdGuardarSelloRaza.TabIndex = 15;
            this.cmdGuardarSelloRaza.Values.Text = "Guardar Sello de Raza";
            this.cmdGuardarSelloRaza.Click += new System.EventHandler(this.cmdGuardarSelloRaza_Click);
            // 
            // cmdNoSelloRaza
            // 
            this.cmdNoSelloRaza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdNoSelloRaza.Location = new System.Drawing.Point(29, 176);
            this.cmdNoSelloRaza.Name = "cmdNoSelloRaza";
            this.cmdNoSelloRaza.Size = new System.Drawing.Size(219, 25);
            this.cmdNoSelloRaza.TabIndex = 14;
            this.cmdNoSelloRaza.Values.Text = "No hubo Sello de Raza";
            this.cmdNoSelloRaza.Click += new System.EventHandler(this.cmdNoSelloRaza_Click);
            // 
            // lblNombreJinete
            // 
            this.lblNombreJinete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "nombre_completo_socio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblNombreJinete.Location = new System.Drawing.Point(344, 69);
            this.lblNombreJinete.Name = "lblNombreJinete";
            this.lblNombreJinete.Palette = this.kryptonPalette1;
            this.lblNombreJinete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lblNombreJinete.Size = new System.Drawing.Size(108, 18);
            this.lblNombreJinete.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreJinete.TabIndex = 7;
            this.lblNombreJinete.Values.Text = "Seleccione el jinete";
            // 
            // lblNombreCaballo
            // 
            this.lblNombreCaballo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "nombre_caballo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblNombreCaballo.Location = new System.Drawing.Point(344, 37);
            this.lblNombreCaballo.Name = "lblNombreCaballo";
            this.lblNombreCaballo.Palette = this.kryptonPalette1;
            this.lblNombreCaballo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lblNombreCaballo.Size = new System.Drawing.Size(117, 18);
            this.lblNombreCaballo.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCaballo.TabIndex = 3;
            this.lblNombreCaballo.Values.Text = "Seleccione el caballo";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(29, 69);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Palette = this.kryptonPalette1;
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel2.Size = new System.Drawing.Size(62, 18);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "N° Jinete:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(29, 37);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Palette = this.kryptonPalette1;
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kryptonLabel1.Size = new System.Drawing.Size(70, 18);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "N° Caballo:";
            // 
            // txtNumeroSocio
            // 
            this.txtNumeroSocio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "numero_socio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNumeroSocio.Location = new System.Drawing.Point(171, 68);
            this.txtNumeroSocio.Name = "txtNumeroSocio";
            this.txtNumeroSocio.Size = new System.Drawing.Size(133, 20);
            this.txtNumeroSocio.TabIndex = 5;
            this.txtNumeroSocio.Leave += new System.EventHandler(this.txtNumeroSocio_Leave);
            // 
            // txtCodigoCaballo
            // 
            this.txtCodigoCaballo.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtCodigoCaballo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSelloRazaBindingSource, "codigo_caballo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigoCaballo.Location = new System.Drawing.Point(171, 36);
            this.txtCodigoCaballo.Name = "txtCodigoCaballo";
            this.txtCodigoCaballo.Size = new System.Drawing.Size(133, 20);
            this.txtCodigoCaballo.TabIndex = 1;
            this.txtCodigoCaballo.Leave += new System.EventHandler(this.txtCodigoCaballo_Leave);
            // 
            // getCaballoTableAdapter
            // 
            this.getCaballoTableAdapter.ClearBeforeFill = true;
            // 
            // getSocioPorNumeroTableAdapter
            // 
            this.getSocioPorNumeroTableAdapter.ClearBeforeFill = true;
            // 
            // getSelloRazaTableAdapter
            // 
            this.getSelloRazaTableAdapter.ClearBeforeFill = true;
            // 
            // frmSelloDeRaza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(607, 272);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelloDeRaza";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Sello de Raza";
            this.Load += new System.EventHandler(this.frmSelloDeRaza_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getSelloRazaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarCaballo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarJinete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGuardarSelloRaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNoSelloRaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNombreJinete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNombreCaballo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private pelreroDataSet pelreroDataSet;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.TextBox txtNumeroSocio;
        private System.Windows.Forms.TextBox txtCodigoCaballo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdGuardarSelloRaza;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdNoSelloRaza;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblNombreJinete;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblNombreCaballo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscarJinete;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscarCaballo;
        private pelrero.pelreroDataSetTableAdapters.getCaballoTableAdapter getCaballoTableAdapter;
        private pelrero.pelreroDataSetTableAdapters.getSocioPorNumeroTableAdapter getSocioPorNumeroTableAdapter;
        private System.Windows.Forms.BindingSource getSelloRazaBindingSource;
        private pelrero.pelreroDataSetTableAdapters.getSelloRazaTableAdapter getSelloRazaTableAdapter;
        private System.Windows.Forms.TextBox txtJurado;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.TextBox txtDvRutJurado;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.TextBox txtNumeroRutJurado;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
    }
}
