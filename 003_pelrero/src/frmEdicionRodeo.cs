/*
 * Edits or creates one rodeo record through a dialog form. Load fills the lookup tables of a
 * shared typed DataSet and fills the movement-system combo with two objects. It then either loads
 * the existing rodeo, when setIdRodeo gave an id, or blanks the fields. The association and club
 * combos are linked: choosing an association refills the club list, and choosing a club selects
 * its association. Both handlers are attached only at the end of Load and are detached while
 * either side changes the other, with setclub as an extra guard; Registrar validates the input,
 * then inserts or updates through table adapters and closes.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using System;

using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    public class frmEdicionRodeo : Form
    {
        /// <summary>
        /// Hold the two SelectedIndexChanged delegates created in Load, so later methods detach and
        /// reattach the same handlers; until Load finishes they are null and removing them does
        /// nothing.
        /// </summary>
        EventHandler cmbAsocIndexChangedEventHandler;
        EventHandler cmbClubIndexChangedEventHandler;

        /// <summary>
        /// True only while cmbClub_SelectedIndexChanged runs; cmbAsociacion_SelectedIndexChanged
        /// returns at once when it is set, so selecting the club's association does not refill the
        /// club list under the club being chosen.
        /// </summary>
        private bool setclub = false;

        /// <summary>
        /// Three BindingSources over the one pelreroDataSet feed the type, association and club
        /// combos, each showing glosa in DropDownList style, so a combo's Text is an item's glosa
        /// or empty; the getId methods rely on that to find the row. cmbSistema has no data source
        /// and is filled in Load. Only Load and the button Click events are wired here; the combo
        /// index handlers are wired at the end of Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cmbSistema = new System.Windows.Forms.ComboBox();
            kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(components);
            kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            cmdLimpiarClub = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            cmdLimpiarAsociacion = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            label1 = new System.Windows.Forms.Label();
            cmbAsociacion = new System.Windows.Forms.ComboBox();
            asociacionBindingSource = new System.Windows.Forms.BindingSource(components);
            pelreroDataSet = new pelreroDataSet();
            cmbClub = new System.Windows.Forms.ComboBox();
            listaClubesAsociacionBindingSource = new System.Windows.Forms.BindingSource(components);
            cmbTipoRodeo = new System.Windows.Forms.ComboBox();
            prm_tipo_rodeoBindingSource = new System.Windows.Forms.BindingSource(components);
            dtpFechaTermino = new System.Windows.Forms.DateTimePicker();
            dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            txtDelegado = new System.Windows.Forms.TextBox();
            txtSecretario = new System.Windows.Forms.TextBox();
            txtJurado = new System.Windows.Forms.TextBox();
            txtNumeroRutJurado = new System.Windows.Forms.TextBox();
            txtDvRutJurado = new System.Windows.Forms.TextBox();
            asociacionTableAdapter = new pelreroDataSetTableAdapters.asociacionTableAdapter();
            cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            cmdRegistrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            prm_tipo_rodeoTableAdapter = new pelreroDataSetTableAdapters.prm_tipo_rodeoTableAdapter();
            listaClubesAsociacionTableAdapter = new pelreroDataSetTableAdapters.listaClubesAsociacionTableAdapter();
            kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(components);
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdLimpiarClub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdLimpiarAsociacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)asociacionBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pelreroDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listaClubesAsociacionBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prm_tipo_rodeoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdCancelar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdRegistrar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonBorderEdge1).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(cmbSistema);
            groupBox1.Controls.Add(kryptonLabel10);
            groupBox1.Controls.Add(kryptonLabel9);
            groupBox1.Controls.Add(kryptonLabel8);
            groupBox1.Controls.Add(kryptonLabel7);
            groupBox1.Controls.Add(kryptonLabel6);
            groupBox1.Controls.Add(kryptonLabel5);
            groupBox1.Controls.Add(kryptonLabel4);
            groupBox1.Controls.Add(kryptonLabel3);
            groupBox1.Controls.Add(kryptonLabel2);
            groupBox1.Controls.Add(kryptonLabel1);
            groupBox1.Controls.Add(cmdLimpiarClub);
            groupBox1.Controls.Add(cmdLimpiarAsociacion);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cmbAsociacion);
            groupBox1.Controls.Add(cmbClub);
            groupBox1.Controls.Add(cmbTipoRodeo);
            groupBox1.Controls.Add(dtpFechaTermino);
            groupBox1.Controls.Add(dtpFechaInicio);
            groupBox1.Controls.Add(txtDelegado);
            groupBox1.Controls.Add(txtSecretario);
            groupBox1.Controls.Add(txtJurado);
            groupBox1.Controls.Add(txtNumeroRutJurado);
            groupBox1.Controls.Add(txtDvRutJurado);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(522, 301);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Datos del Rodeo:";
            // 
            // cmbSistema
            // 
            cmbSistema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSistema.Location = new System.Drawing.Point(169, 160);
            cmbSistema.Name = "cmbSistema";
            cmbSistema.Size = new System.Drawing.Size(121, 21);
            cmbSistema.TabIndex = 13;
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.Location = new System.Drawing.Point(32, 162);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.Palette = kryptonPalette1;
            kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel10.Size = new System.Drawing.Size(125, 16);
            kryptonLabel10.TabIndex = 12;
            kryptonLabel10.Values.Text = "Sistema Mov. Rienda:";
            // 
            // kryptonPalette1
            // 
            kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // kryptonLabel9
            // 
            kryptonLabel9.Location = new System.Drawing.Point(32, 266);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.Palette = kryptonPalette1;
            kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel9.Size = new System.Drawing.Size(87, 16);
            kryptonLabel9.TabIndex = 20;
            kryptonLabel9.Values.Text = "Rut del jurado:";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new System.Drawing.Point(32, 240);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Palette = kryptonPalette1;
            kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel8.Size = new System.Drawing.Size(49, 16);
            kryptonLabel8.TabIndex = 18;
            kryptonLabel8.Values.Text = "Jurado:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new System.Drawing.Point(32, 214);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Palette = kryptonPalette1;
            kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel7.Size = new System.Drawing.Size(67, 16);
            kryptonLabel7.TabIndex = 16;
            kryptonLabel7.Values.Text = "Secretario:";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new System.Drawing.Point(32, 188);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Palette = kryptonPalette1;
            kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel6.Size = new System.Drawing.Size(64, 16);
            kryptonLabel6.TabIndex = 14;
            kryptonLabel6.Values.Text = "Delegado:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new System.Drawing.Point(32, 135);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Palette = kryptonPalette1;
            kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel5.Size = new System.Drawing.Size(105, 16);
            kryptonLabel5.TabIndex = 10;
            kryptonLabel5.Values.Text = "Fecha de término:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new System.Drawing.Point(32, 110);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Palette = kryptonPalette1;
            kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel4.Size = new System.Drawing.Size(93, 16);
            kryptonLabel4.TabIndex = 8;
            kryptonLabel4.Values.Text = "Fecha de inicio:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(32, 83);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Palette = kryptonPalette1;
            kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel3.Size = new System.Drawing.Size(38, 16);
            kryptonLabel3.TabIndex = 5;
            kryptonLabel3.Values.Text = "Club:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(32, 57);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Palette = kryptonPalette1;
            kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel2.Size = new System.Drawing.Size(71, 16);
            kryptonLabel2.TabIndex = 2;
            kryptonLabel2.Values.Text = "Asociación:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(32, 30);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Palette = kryptonPalette1;
            kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonLabel1.Size = new System.Drawing.Size(86, 16);
            kryptonLabel1.TabIndex = 0;
            kryptonLabel1.Values.Text = "Tipo de rodeo:";
            // 
            // cmdLimpiarClub
            // 
            cmdLimpiarClub.Location = new System.Drawing.Point(487, 84);
            cmdLimpiarClub.Name = "cmdLimpiarClub";
            cmdLimpiarClub.Size = new System.Drawing.Size(16, 16);
            cmdLimpiarClub.TabIndex = 7;
            cmdLimpiarClub.Values.Image = Properties.Resources.eliminar;
            cmdLimpiarClub.Values.Text = "kryptonButton1";
            cmdLimpiarClub.Click += cmdLimpiarClub_Click;
            // 
            // cmdLimpiarAsociacion
            // 
            cmdLimpiarAsociacion.Location = new System.Drawing.Point(487, 58);
            cmdLimpiarAsociacion.Name = "cmdLimpiarAsociacion";
            cmdLimpiarAsociacion.Size = new System.Drawing.Size(16, 16);
            cmdLimpiarAsociacion.TabIndex = 4;
            cmdLimpiarAsociacion.Values.Image = Properties.Resources.eliminar;
            cmdLimpiarAsociacion.Values.Text = "";
            cmdLimpiarAsociacion.Click += cmdLimpiarAsociacion_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(284, 268);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(11, 13);
            label1.TabIndex = 22;
            label1.Text = "-";
            // 
            // cmbAsociacion
            // 
            cmbAsociacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", asociacionBindingSource, "glosa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbAsociacion.DataSource = asociacionBindingSource;
            cmbAsociacion.DisplayMember = "glosa";
            cmbAsociacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAsociacion.Location = new System.Drawing.Point(169, 56);
            cmbAsociacion.Name = "cmbAsociacion";
            cmbAsociacion.Size = new System.Drawing.Size(311, 21);
            cmbAsociacion.TabIndex = 3;
            // 
            // asociacionBindingSource
            // 
            asociacionBindingSource.AllowNew = false;
            asociacionBindingSource.DataMember = "asociacion";
            asociacionBindingSource.DataSource = pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            pelreroDataSet.DataSetName = "pelreroDataSet";
            pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbClub
            // 
            cmbClub.DataBindings.Add(new System.Windows.Forms.Binding("Tag", listaClubesAsociacionBindingSource, "id_club", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbClub.DataBindings.Add(new System.Windows.Forms.Binding("Text", listaClubesAsociacionBindingSource, "glosa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbClub.DataSource = listaClubesAsociacionBindingSource;
            cmbClub.DisplayMember = "glosa";
            cmbClub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbClub.Location = new System.Drawing.Point(169, 82);
            cmbClub.Name = "cmbClub";
            cmbClub.Size = new System.Drawing.Size(311, 21);
            cmbClub.TabIndex = 6;
            // 
            // listaClubesAsociacionBindingSource
            // 
            listaClubesAsociacionBindingSource.DataMember = "listaClubesAsociacion";
            listaClubesAsociacionBindingSource.DataSource = pelreroDataSet;
            // 
            // cmbTipoRodeo
            // 
            cmbTipoRodeo.DataBindings.Add(new System.Windows.Forms.Binding("Tag", prm_tipo_rodeoBindingSource, "id_tipo_rodeo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbTipoRodeo.DataBindings.Add(new System.Windows.Forms.Binding("Text", prm_tipo_rodeoBindingSource, "glosa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            cmbTipoRodeo.DataSource = prm_tipo_rodeoBindingSource;
            cmbTipoRodeo.DisplayMember = "glosa";
            cmbTipoRodeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTipoRodeo.Location = new System.Drawing.Point(169, 29);
            cmbTipoRodeo.Name = "cmbTipoRodeo";
            cmbTipoRodeo.Size = new System.Drawing.Size(311, 21);
            cmbTipoRodeo.TabIndex = 1;
            // 
            // prm_tipo_rodeoBindingSource
            // 
            prm_tipo_rodeoBindingSource.AllowNew = false;
            prm_tipo_rodeoBindingSource.DataMember = "prm_tipo_rodeo";
            prm_tipo_rodeoBindingSource.DataSource = pelreroDataSet;
            // 
            // dtpFechaTermino
            // 
            dtpFechaTermino.CustomFormat = "dd/MMMM/yyyy   HH:mm 'hrs.'";
            dtpFechaTermino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFechaTermino.Location = new System.Drawing.Point(169, 134);
            dtpFechaTermino.Name = "dtpFechaTermino";
            dtpFechaTermino.Size = new System.Drawing.Size(311, 20);
            dtpFechaTermino.TabIndex = 11;
            // 
            // dtpFechaInicio
            // 
            dtpFechaInicio.CustomFormat = "dd/MMMM/yyyy   HH:mm 'hrs.'";
            dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFechaInicio.Location = new System.Drawing.Point(169, 109);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new System.Drawing.Size(311, 20);
            dtpFechaInicio.TabIndex = 9;
            // 
            // txtDelegado
            // 
            txtDelegado.Location = new System.Drawing.Point(169, 187);
            txtDelegado.Name = "txtDelegado";
            txtDelegado.Size = new System.Drawing.Size(311, 20);
            txtDelegado.TabIndex = 15;
            // 
            // txtSecretario
            // 
            txtSecretario.Location = new System.Drawing.Point(169, 213);
            txtSecretario.Name = "txtSecretario";
            txtSecretario.Size = new System.Drawing.Size(311, 20);
            txtSecretario.TabIndex = 17;
            // 
            // txtJurado
            // 
            txtJurado.Location = new System.Drawing.Point(169, 239);
            txtJurado.Name = "txtJurado";
            txtJurado.Size = new System.Drawing.Size(311, 20);
            txtJurado.TabIndex = 19;
            // 
            // txtNumeroRutJurado
            // 
            txtNumeroRutJurado.Location = new System.Drawing.Point(169, 265);
            txtNumeroRutJurado.MaxLength = 8;
            txtNumeroRutJurado.Name = "txtNumeroRutJurado";
            txtNumeroRutJurado.Size = new System.Drawing.Size(109, 20);
            txtNumeroRutJurado.TabIndex = 21;
            // 
            // txtDvRutJurado
            // 
            txtDvRutJurado.Location = new System.Drawing.Point(301, 265);
            txtDvRutJurado.MaxLength = 0;
            txtDvRutJurado.Name = "txtDvRutJurado";
            txtDvRutJurado.Size = new System.Drawing.Size(28, 20);
            txtDvRutJurado.TabIndex = 23;
            // 
            // asociacionTableAdapter
            // 
            asociacionTableAdapter.ClearBeforeFill = true;
            // 
            // cmdCancelar
            // 
            cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancelar.Location = new System.Drawing.Point(444, 327);
            cmdCancelar.Name = "cmdCancelar";
            cmdCancelar.Size = new System.Drawing.Size(90, 25);
            cmdCancelar.TabIndex = 3;
            cmdCancelar.Values.Text = "Cancelar";
            // 
            // cmdRegistrar
            // 
            cmdRegistrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdRegistrar.Location = new System.Drawing.Point(299, 327);
            cmdRegistrar.Name = "cmdRegistrar";
            cmdRegistrar.Size = new System.Drawing.Size(128, 25);
            cmdRegistrar.TabIndex = 2;
            cmdRegistrar.Values.Text = "Registrar Rodeo";
            cmdRegistrar.Click += cmdRegistrar_Click;
            // 
            // prm_tipo_rodeoTableAdapter
            // 
            prm_tipo_rodeoTableAdapter.ClearBeforeFill = true;
            // 
            // listaClubesAsociacionTableAdapter
            // 
            listaClubesAsociacionTableAdapter.ClearBeforeFill = true;
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kryptonBorderEdge1);
            kryptonPanel1.Controls.Add(cmdRegistrar);
            kryptonPanel1.Controls.Add(groupBox1);
            kryptonPanel1.Controls.Add(cmdCancelar);
            kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new System.Drawing.Size(546, 360);
            kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            kryptonPanel1.TabIndex = 0;
            // 
            // kryptonBorderEdge1
            // 
            kryptonBorderEdge1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonBorderEdge1.Location = new System.Drawing.Point(12, 320);
            kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            kryptonBorderEdge1.Size = new System.Drawing.Size(522, 1);
            kryptonBorderEdge1.TabIndex = 1;
            kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonManager1
            // 
            kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.ProfessionalOffice2003;
            // 
            // frmEdicionRodeo
            // 
            AcceptButton = cmdRegistrar;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdCancelar;
            ClientSize = new System.Drawing.Size(546, 360);
            Controls.Add(kryptonPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEdicionRodeo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Pelrero - Agregar Nuevo Rodeo";
            Load += frmEdicionRodeo_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel10).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel9).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel8).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel7).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel6).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel5).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel4).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel3).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmdLimpiarClub).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmdLimpiarAsociacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)asociacionBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)pelreroDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)listaClubesAsociacionBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)prm_tipo_rodeoBindingSource).EndInit();
            // Mono's BindingSource refuses a Sort while it is initializing, so the sorts are set once the
            // binding sources are initialized.
            asociacionBindingSource.Sort = "glosa";
            listaClubesAsociacionBindingSource.Sort = "glosa";
            prm_tipo_rodeoBindingSource.Sort = "glosa";
            ((System.ComponentModel.ISupportInitialize)cmdCancelar).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmdRegistrar).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonBorderEdge1).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Shared by all three binding sources and by the three list adapters' Fill calls; Dispose
        /// clears and releases it.
        /// </summary>
        private pelreroDataSet pelreroDataSet;
        private ComboBox cmbTipoRodeo;
        private DateTimePicker dtpFechaTermino;
        private DateTimePicker dtpFechaInicio;
        private TextBox txtDelegado;
        private TextBox txtSecretario;
        private TextBox txtJurado;
        private TextBox txtNumeroRutJurado;
        private TextBox txtDvRutJurado;
        private ComboBox cmbClub;
        private BindingSource asociacionBindingSource;
        private pelreroDataSetTableAdapters.asociacionTableAdapter asociacionTableAdapter;
        private ComboBox cmbAsociacion;
        private Label label1;

        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdRegistrar;
        private BindingSource prm_tipo_rodeoBindingSource;
        private pelreroDataSetTableAdapters.prm_tipo_rodeoTableAdapter prm_tipo_rodeoTableAdapter;
        private BindingSource listaClubesAsociacionBindingSource;
        private pelreroDataSetTableAdapters.listaClubesAsociacionTableAdapter listaClubesAsociacionTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdLimpiarAsociacion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdLimpiarClub;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;

        /// <summary>
        /// -1 means a new rodeo; any other value makes Load read that rodeo and makes Registrar
        /// update instead of insert.
        /// </summary>
        private int id_rodeo = -1;
        /// <summary>
        /// Its items are the ISistemaRodeo objects added in Load; Registrar casts SelectedItem to
        /// read id_sistema_rodeo.
        /// </summary>
        private ComboBox cmbSistema;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;

        public frmEdicionRodeo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, because Load reads id_rodeo once to choose between
        /// edit and new mode.
        /// </summary>
        public void setIdRodeo(int id)
        {
            id_rodeo = id;
        }

        /// <summary>
        /// Returns the id given to setIdRodeo, or -1; inserting a new rodeo in cmdRegistrar_Click
        /// does not change it.
        /// </summary>
        public int getIdRodeo()
        {
            return id_rodeo;
        }

        private void cargarInfoRodeo()
        {
            // Takes the first row of the query result, so the query must return a row for
            // id_rodeo; with none, indexing throws and Load's finally still attaches the handlers.
            pelreroDataSet.getRodeoRow rodeo = new getRodeoTableAdapter().GetData(id_rodeo)[0];

            //cargar datos de rodeo
            seleccionarTipoRodeo(rodeo.glosaTipoRodeo);

            // The association is selected and the club list refilled with that association's clubs
            // before seleccionarClub runs, since it can only match a name in the current list. The
            // combo handlers are not attached yet, so these selections do not cascade.
            if (!rodeo.IsAsociacionNull())
            {
                seleccionarAsociacion(rodeo.Asociacion);
                listaClubesAsociacionTableAdapter.Fill(pelreroDataSet.listaClubesAsociacion, rodeo.id_asociacion);
            }

            if (!rodeo.IsClubNull())
            {
                seleccionarClub(rodeo.Club);
            }
            else
            {
                // With no club the club combo is cleared; null arguments are passed because the
                // handler does not use them.
                cmdLimpiarClub_Click(null, null);
            }

            DateTime now = DateTime.Now;
            // Missing dates fall back to the current time, the same default a new rodeo gets.
            dtpFechaInicio.Value = rodeo.Isfecha_inicioNull() ? now : rodeo.fecha_inicio;
            dtpFechaTermino.Value = rodeo.Isfecha_terminoNull() ? now : rodeo.fecha_termino;
            // SelectedItem can only select an object already in Items, so the factory result must
            // match one of the two objects added in Load.
            cmbSistema.SelectedItem = pelrero.rodeo.sistema.SistemaRodeoFactory.getSistemaRodeo(rodeo.id_sistema_rodeo);
            txtDelegado.Text = rodeo.IsdelegadoNull() ? "" : rodeo.delegado;
            txtSecretario.Text = rodeo.IssecretarioNull() ? "" : rodeo.secretario;
            txtJurado.Text = rodeo.IsjuradoNull() ? "" : rodeo.jurado;
            // The numeric RUT is shown as decimal text; Registrar parses it back with int.Parse.
            txtNumeroRutJurado.Text = rodeo.Isrut_juradoNull() ? "" : rodeo.rut_jurado.ToString();
            txtDvRutJurado.Text = rodeo.Isdv_juradoNull() ? "" : rodeo.dv_jurado;
        }

        private void frmEdicionRodeo_Load(object sender, EventArgs e)
        {
            try
            {
                //filtrar tipos de rodeo activos
                prm_tipo_rodeoBindingSource.Filter = "activo=true";
                // The activo filter is already set, so only active types are listed; an edited
                // rodeo whose type is inactive finds no match in seleccionarTipoRodeo and shows no
                // type.
                prm_tipo_rodeoTableAdapter.Fill(pelreroDataSet.prm_tipo_rodeo);
                asociacionTableAdapter.Fill(pelreroDataSet.asociacion);
                // cmbSistema holds plain objects in Items; DisplayMember names the property shown
                // for each.
                cmbSistema.ValueMember = "id_sistema_rodeo";
                cmbSistema.DisplayMember = "glosa_sistema_rodeo";
                cmbSistema.Items.Add(new pelrero.rodeo.sistema.SistemaRodeoA());
                cmbSistema.Items.Add(new pelrero.rodeo.sistema.SistemaRodeoB());
                // Index 1 preselects the second object, SistemaRodeoB; for an edited rodeo
                // cargarInfoRodeo replaces it.
                cmbSistema.SelectedIndex = 1;
                if (this.id_rodeo != -1)
                {
                    this.cargarInfoRodeo();
                    Text = "Pelrero - Modificar Rodeo";
                }
                else
                {
                    listaClubesAsociacionTableAdapter.Fill(pelreroDataSet.listaClubesAsociacion, -1);
                    // Every combo starts with nothing chosen, so Registrar makes the user pick a
                    // type and an association or club.
                    this.cmbTipoRodeo.SelectedIndex = -1;
                    this.cmbClub.SelectedIndex = -1;
                    this.cmbAsociacion.SelectedIndex = -1;
                    DateTime now = DateTime.Now;
                    this.dtpFechaInicio.Value = now;
                    this.dtpFechaTermino.Value = now;
                    this.txtDelegado.Text = "";
                    this.txtSecretario.Text = "";
                    this.txtJurado.Text = "";
                    this.txtNumeroRutJurado.Text = "";
                    this.txtDvRutJurado.Text = "";
                    Text = "Pelrero - Agregar Rodeo";
                }
            }
            finally
            {
                // Attached in finally, after all the selections made above, so neither loading nor
                // a failure during it triggers the cascade.
                cmbAsocIndexChangedEventHandler = this.cmbAsociacion_SelectedIndexChanged;
                this.cmbAsociacion.SelectedIndexChanged += cmbAsocIndexChangedEventHandler;
                cmbClubIndexChangedEventHandler = this.cmbClub_SelectedIndexChanged;
                this.cmbClub.SelectedIndexChanged += cmbClubIndexChangedEventHandler;
            }
        }

        //registrar rodeo
        private void cmdRegistrar_Click(object sender, EventArgs e)
        {
            // The optional values start as null and stay null when their field is left empty, so
            // the adapters receive NULL for them.
            int id_tipo_rodeo;
            int? id_asociacion = null;
            int? id_club = null;
            DateTime fecha_inicio;
            DateTime fecha_termino;
            string delegado = null;
            string secretario = null;
            string jurado = null;
            int? rutJurado = null;
            char? digitoVerificadorJurado = null;
            try
            {
                //obtener tipo de rodeo
                id_tipo_rodeo = this.getIdTipoRodeoSeleccionado();
                // -1 comes back when no type is selected or its text matches no row.
                if (id_tipo_rodeo == -1)
                {
                    MessageBox.Show("Seleccione el tipo de rodeo a realizar.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //obtener datos de quien organizar el rodeo:
                //obtener id de la asociacion y club seleccionado
                id_asociacion = this.getIdAsocSeleccionada();
                id_club = this.getIdClubSeleccionado();
                // After this block id_asociacion holds a real id and id_club a real id or null:
                // with no club the association must already be chosen, and with a club but no
                // association the association is taken from getAsociacion.
                if (id_asociacion == -1 && id_club == -1)
                {
                    MessageBox.Show("Seleccione la asociación o club que organiza el rodeo.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    //si no se selecciono ningun club
                    if (id_club == -1)
                    {
                        //pedir confirmacion
                        if (MessageBox.Show("¿Seguro que desea registrar un rodeo sin club seleccionado?", "Pelrero",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // Turned from -1 into null so the rodeo is stored without a club rather
                        // than with id -1.
                        id_club = null;
                    }
                    else
                    {
                        //si se selecciono club:
                        //obtener id asociacion al cual pertecene el club
                        if (id_asociacion == -1)
                            id_asociacion = this.getAsociacion((int)id_club).id_asociacion;
                    }
                }

                //obtener fechas
                fecha_inicio = dtpFechaInicio.Value;
                fecha_termino = dtpFechaTermino.Value;

                // -1 means no item is selected; Load preselects one and cargarInfoRodeo may
                // replace it.
                if (cmbSistema.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar el sistema del Movimiento a la Rienda.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //obtener delegado, secretario, jurado 
                if (txtDelegado.Text != "")
                {
                    // Empty text becomes null, not an empty string, for delegado, secretario and
                    // jurado alike.
                    delegado = txtDelegado.Text;
                }

                if (txtSecretario.Text != "")
                {
                    secretario = txtSecretario.Text;
                }

                // The RUT is read and checked only when a jury name is given; otherwise both RUT
                // fields are ignored and stored as null.
                if (txtJurado.Text != "")
                {
                    jurado = txtJurado.Text;
                    try
                    {
                        // Any parse failure lands in the catch below: non-numeric or out-of-range
                        // number text, or a check digit that is not exactly one character, for
                        // example empty or "10".
                        rutJurado = int.Parse(txtNumeroRutJurado.Text);
                        digitoVerificadorJurado = char.Parse(txtDvRutJurado.Text);
                        if (!Utils.rutValido((int)rutJurado, (char)digitoVerificadorJurado))
                        {
                            // A failed check is thrown so that it shares the warning path of a
                            // parse error.
                            throw new Exception();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("El RUT ingresado para el jurado no es válido.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }

                // Both calls pass fecha_termino ahead of fecha_inicio, and the check digit as a
                // one-character string or null.
                if (this.id_rodeo == -1)
                {
                    //insertar rodeo
                    new rodeoTableAdapter().Insert(id_tipo_rodeo, id_club, id_asociacion, ((pelrero.rodeo.sistema.ISistemaRodeo)cmbSistema.SelectedItem).id_sistema_rodeo, fecha_termino, fecha_inicio,
                        delegado, secretario, jurado, rutJurado, digitoVerificadorJurado != null ? digitoVerificadorJurado.ToString() : null, 2, null, null, null, null, null, null);
                }
                else
                {
                    //actualizar rodeo
                    QueriesTableAdapter rodeoQueryAdapter = new QueriesTableAdapter();
                    rodeoQueryAdapter.actualizarRodeo(this.id_rodeo, id_tipo_rodeo, id_club, id_asociacion, ((pelrero.rodeo.sistema.ISistemaRodeo)cmbSistema.SelectedItem).id_sistema_rodeo,
                        fecha_termino, fecha_inicio, delegado, secretario, jurado, rutJurado,
                        digitoVerificadorJurado != null ? digitoVerificadorJurado.ToString() : null);
                }

                // Reached only when the insert or update did not throw; the form then closes.
                MessageBox.Show("Rodeo registrado exitosamente.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception, database errors included, is shown with this prefix and the form
                // stays open so the data can be corrected.
                Utils.MessageBoxErr("Error al registrar rodeo. Asegurese de que los datos ingresados sean válidos.\n\n", ex);
            }
        }

        /// <summary>
        /// Clears the association and puts every club back in the list, with both index handlers
        /// detached so these changes neither refill the list again nor look up an association.
        /// </summary>
        private void cmdLimpiarAsociacion_Click(object sender, EventArgs e)
        {
            this.cmbAsociacion.SelectedIndexChanged -= cmbAsocIndexChangedEventHandler;
            this.cmbClub.SelectedIndexChanged -= cmbClubIndexChangedEventHandler;
            // Filling with -1 lists the clubs of every association. The same call is made for a
            // new rodeo in Load.
            listaClubesAsociacionTableAdapter.Fill(pelreroDataSet.listaClubesAsociacion, -1);
            this.cmbAsociacion.SelectedIndex = -1;
            this.cmbAsociacion.SelectedIndex = -1;
            this.cmbClub.SelectedIndex = -1;
            this.cmbAsociacion.SelectedIndexChanged += cmbAsocIndexChangedEventHandler;
            this.cmbClub.SelectedIndexChanged += cmbClubIndexChangedEventHandler;
        }

        /// <summary>
        /// Selects the first club whose displayed text equals the name by culture-sensitive
        /// CompareTo; no match, or a null name, leaves nothing selected.
        /// </summary>
        private void seleccionarClub(String club)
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
        /// Same search over the types, which holds only active types because of Load's filter.
        /// </summary>
        private void seleccionarTipoRodeo(String glosa_tipo_rodeo)
        {
            for (int i = 0; i < cmbTipoRodeo.Items.Count; i++)
            {
                if (cmbTipoRodeo.GetItemText(cmbTipoRodeo.Items[i]).CompareTo(glosa_tipo_rodeo) == 0)
                {
                    cmbTipoRodeo.SelectedIndex = i;
                    return;
                }
            }

            cmbTipoRodeo.SelectedIndex = -1;
        }

        /// <summary>
        /// Same search over the associations; cmbClub_SelectedIndexChanged passes an empty name on
        /// error, which leaves none selected unless an association has an empty glosa.
        /// </summary>
        private void seleccionarAsociacion(String asociacion)
        {
            for (int i = 0; i < cmbAsociacion.Items.Count; i++)
            {
                if (cmbAsociacion.GetItemText(cmbAsociacion.Items[i]).CompareTo(asociacion) == 0)
                {
                    cmbAsociacion.SelectedIndex = i;
                    return;
                }
            }

            cmbAsociacion.SelectedIndex = -1;
        }

        /// <summary>
        /// Maps the shown text back to its row: Find returns an index in the binding source's
        /// sorted view, the same view the indexer reads, and the id is read by column ordinal. If a
        /// glosa repeats, the first row in glosa order wins. Any exception returns -1, because
        /// id_asociacion is assigned only as the last step.
        /// </summary>
        private int getIdAsocSeleccionada()
        {
            int id_asociacion = -1;
            try
            {
                int asociacionRowIndex = this.asociacionBindingSource.Find(pelreroDataSet.asociacion.glosaColumn.ColumnName, cmbAsociacion.Text);
                if (asociacionRowIndex == -1)
                {
                    return -1;
                }
                DataRowView drvSelected = (DataRowView)this.asociacionBindingSource[asociacionRowIndex];
                int columnIndex = pelreroDataSet.asociacion.id_asociacionColumn.Ordinal;
                id_asociacion = (int)drvSelected.Row.ItemArray[columnIndex];
            }
            catch { }
            return id_asociacion;
        }

        /// <summary>
        /// Same lookup for the type; the view is filtered to active types, so an inactive type's
        /// text yields -1.
        /// </summary>
        private int getIdTipoRodeoSeleccionado()
        {
            int id_tipo_rodeo = -1;
            try
            {
                int tipoRodeoRowIndex = this.prm_tipo_rodeoBindingSource.Find(pelreroDataSet.prm_tipo_rodeo.glosaColumn.ColumnName, cmbTipoRodeo.Text);
                if (tipoRodeoRowIndex == -1)
                {
                    return -1;
                }
                DataRowView drvSelected = (DataRowView)this.prm_tipo_rodeoBindingSource[tipoRodeoRowIndex];
                int columnIndex = pelreroDataSet.prm_tipo_rodeo.id_tipo_rodeoColumn.Ordinal;
                id_tipo_rodeo = (int)drvSelected.Row.ItemArray[columnIndex];
            }
            catch { }
            return id_tipo_rodeo;
        }

        /// <summary>
        /// Same lookup for the club, within whichever club list is loaded at the moment.
        /// </summary>
        private int getIdClubSeleccionado()
        {
            int id_club = -1;
            try
            {
                int clubRowIndex = this.listaClubesAsociacionBindingSource.Find(pelreroDataSet.listaClubesAsociacion.glosaColumn.ColumnName, cmbClub.Text);
                if (clubRowIndex == -1)
                {
                    return -1;
                }
                DataRowView drvSelected = (DataRowView)this.listaClubesAsociacionBindingSource[clubRowIndex];
                int columnIndex = pelreroDataSet.listaClubesAsociacion.id_clubColumn.Ordinal;
                id_club = (int)drvSelected.Row.ItemArray[columnIndex];
            }
            catch { }
            return id_club;
        }

        /// <summary>
        /// Choosing an association narrows the club list to its clubs and clears the club. It
        /// returns early while the club handler is selecting an association, and when the text
        /// matches no row, leaving the list as it was.
        /// </summary>
        private void cmbAsociacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.setclub)
            {
                return;
            }

            int id_asociacion = this.getIdAsocSeleccionada();
            if (id_asociacion == -1)
                return;
            listaClubesAsociacionTableAdapter.Fill(pelreroDataSet.listaClubesAsociacion, id_asociacion);
            this.cmbClub.SelectedIndex = -1;
        }

        /// <summary>
        /// Clears the club without running the club handler, so the association stays as it is.
        /// </summary>
        private void cmdLimpiarClub_Click(object sender, EventArgs e)
        {
            this.cmbClub.SelectedIndexChanged -= cmbClubIndexChangedEventHandler;
            this.cmbClub.SelectedIndex = -1;
            this.cmbClub.SelectedIndex = -1;
            this.cmbClub.SelectedIndexChanged += cmbClubIndexChangedEventHandler;
        }

        /// <summary>
        /// The association is found for the club selected in cmbClub, read again through
        /// getIdClubSeleccionado. Null is returned when no club is selected, when the query returns
        /// no rows, or when it throws.
        /// </summary>
        private pelreroDataSet.getAsociacionRow getAsociacion(int id_club)
        {
            pelreroDataSet.getAsociacionRow info_asociacion = null;
            try
            {
                id_club = this.getIdClubSeleccionado();
                if (id_club == -1)
                {
                    return null;
                }
                info_asociacion = new getAsociacionTableAdapter().GetData(id_club)[0];
            }
            catch { }
            return info_asociacion;
        }

        /// <summary>
        /// Choosing a club looks up its association and selects it. Both handlers stay detached and
        /// setclub stays set for the whole method, and both ways out reattach them and clear the
        /// flag.
        /// </summary>
        private void cmbClub_SelectedIndexChanged(object sender, EventArgs e)
        {
            setclub = true;
            this.cmbAsociacion.SelectedIndexChanged -= cmbAsocIndexChangedEventHandler;
            this.cmbClub.SelectedIndexChanged -= cmbClubIndexChangedEventHandler;
            try
            {
                int id_club = this.getIdClubSeleccionado();
                string club = cmbClub.Text;
                if (id_club == -1)
                {
                    this.cmbAsociacion.SelectedIndexChanged += cmbAsocIndexChangedEventHandler;
                    this.cmbClub.SelectedIndexChanged += cmbClubIndexChangedEventHandler;
                    setclub = false;
                    return;
                }

                // A null result throws at its first use below, and the catch then clears the
                // association.
                pelreroDataSet.getAsociacionRow info_asociacion = this.getAsociacion(id_club);

                // The club list is narrowed to the association's clubs only when no association
                // was shown; refilling rebinds cmbClub, which is why the club's text was saved
                // before and is selected again by name.
                if (this.cmbAsociacion.Text == "")
                {
                    listaClubesAsociacionTableAdapter.Fill(pelreroDataSet.listaClubesAsociacion, info_asociacion.id_asociacion);
                }
                seleccionarAsociacion(info_asociacion.glosa);
                seleccionarClub(club);
            }
            catch
            {
                seleccionarAsociacion("");
            }

            this.cmbAsociacion.SelectedIndexChanged += cmbAsocIndexChangedEventHandler;
            this.cmbClub.SelectedIndexChanged += cmbClubIndexChangedEventHandler;

            setclub = false;
        }

        /// <summary>
        /// Detaches the index handlers and releases the binding sources, adapters and dataset
        /// before the designer container. On a second call the fields are already null; the empty
        /// catch absorbs the resulting exception and the base disposal still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                this.cmbAsociacion.SelectedIndexChanged -= cmbAsocIndexChangedEventHandler;
                this.cmbClub.SelectedIndexChanged -= cmbClubIndexChangedEventHandler;

                this.asociacionBindingSource.Dispose();
                asociacionBindingSource = null;
                prm_tipo_rodeoBindingSource.Dispose();
                prm_tipo_rodeoBindingSource = null;
                listaClubesAsociacionBindingSource.Dispose();
                listaClubesAsociacionBindingSource = null;

                asociacionTableAdapter.Dispose();
                asociacionTableAdapter = null;
                prm_tipo_rodeoTableAdapter.Dispose();
                prm_tipo_rodeoTableAdapter = null;
                listaClubesAsociacionTableAdapter.Dispose();
                listaClubesAsociacionTableAdapter = null;

                this.pelreroDataSet.Clear();
                this.pelreroDataSet.Dispose();
                this.pelreroDataSet = null;
            }
            catch { }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
