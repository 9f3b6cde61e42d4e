namespace pelrero
{
	partial class frmVerMovimientoRienda
	{
		private ComponentFactory.Krypton.Toolkit.KryptonPanel nte;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdReingresarCorredor;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdRetirarCorredor;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdVerResultados;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdIngresarResultados;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdEliminarCorredor;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdModificarCorredor;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdAgregarCorredor;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSistemaRodeo;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSecretario;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDelegado;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblJurado;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTipoMRienda;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdImprimirCorredoresInscritos;
		private System.Windows.Forms.DataGridView listaCorredoresMovRiendaDataGridView;
		private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
		private System.Windows.Forms.GroupBox groupBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCorredoresRetirados;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalCorredores;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFechaMRienda;
		private pelrero.pelreroDataSet pelreroDataSet;
		private System.Windows.Forms.BindingSource listaCorredoresMovRiendaBindingSource;
		private pelrero.pelreroDataSetTableAdapters.listaCorredoresMovRiendaTableAdapter listaCorredoresMovRiendaTableAdapter;
		private System.Windows.Forms.BindingSource getMovimientoRiendaBindingSource;
		private pelrero.pelreroDataSetTableAdapters.getMovimientoRiendaTableAdapter getMovimientoRiendaTableAdapter;
		private System.Windows.Forms.DataGridViewTextBoxColumn nombreasociacionDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nombreclubDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOrden;
		private System.Windows.Forms.DataGridViewTextBoxColumn numerosocioDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nombrejineteDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn codigoanimalDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nombrecaballoDataGridViewTextBoxColumn;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.nte = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.cmdReingresarCorredor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cmdRetirarCorredor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cmdVerResultados = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cmdIngresarResultados = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.cmdEliminarCorredor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cmdModificarCorredor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.cmdAgregarCorredor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblFechaMRienda = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.getMovimientoRiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pelreroDataSet = new pelrero.pelreroDataSet();
			this.lblSistemaRodeo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblSecretario = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblDelegado = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblJurado = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblTipoMRienda = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.cmdImprimirCorredoresInscritos = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.listaCorredoresMovRiendaDataGridView = new System.Windows.Forms.DataGridView();
			this.nombreasociacionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nombreclubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.numerosocioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nombrejineteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.codigoanimalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nombrecaballoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.listaCorredoresMovRiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblCorredoresRetirados = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblTotalCorredores = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.listaCorredoresMovRiendaTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaCorredoresMovRiendaTableAdapter();
			this.getMovimientoRiendaTableAdapter = new pelrero.pelreroDataSetTableAdapters.getMovimientoRiendaTableAdapter();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			((System.ComponentModel.ISupportInitialize)(this.nte)).BeginInit();
			this.nte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdReingresarCorredor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdRetirarCorredor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdVerResultados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdIngresarResultados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdEliminarCorredor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdModificarCorredor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdAgregarCorredor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
			this.kryptonHeaderGroup1.Panel.SuspendLayout();
			this.kryptonHeaderGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFechaMRienda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.getMovimientoRiendaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSistemaRodeo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSecretario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDelegado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblJurado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTipoMRienda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
			this.kryptonHeaderGroup2.Panel.SuspendLayout();
			this.kryptonHeaderGroup2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdImprimirCorredoresInscritos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listaCorredoresMovRiendaDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listaCorredoresMovRiendaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblCorredoresRetirados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalCorredores)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
			this.SuspendLayout();
			// 
			// nte
			// 
			this.nte.Controls.Add(this.cmdReingresarCorredor);
			this.nte.Controls.Add(this.cmdRetirarCorredor);
			this.nte.Controls.Add(this.cmdVerResultados);
			this.nte.Controls.Add(this.cmdIngresarResultados);
			this.nte.Controls.Add(this.kryptonBorderEdge4);
			this.nte.Controls.Add(this.kryptonBorderEdge3);
			this.nte.Controls.Add(this.kryptonBorderEdge2);
			this.nte.Controls.Add(this.cmdEliminarCorredor);
			this.nte.Controls.Add(this.cmdModificarCorredor);
			this.nte.Controls.Add(this.kryptonBorderEdge1);
			this.nte.Controls.Add(this.cmdAgregarCorredor);
			this.nte.Dock = System.Windows.Forms.DockStyle.Top;
			this.nte.Location = new System.Drawing.Point(0, 0);
			this.nte.Name = "nte";
			this.nte.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(24));
			this.nte.Size = new System.Drawing.Size(885, 71);
			this.nte.TabIndex = 1;
			// 
			// cmdReingresarCorredor
			// 
			this.cmdReingresarCorredor.Location = new System.Drawing.Point(343, 10);
			this.cmdReingresarCorredor.Name = "cmdReingresarCorredor";
			this.cmdReingresarCorredor.Size = new System.Drawing.Size(102, 54);
			this.cmdReingresarCorredor.TabIndex = 5;
			this.cmdReingresarCorredor.Values.Text = "Reingresar\r\nCorredor";
			this.cmdReingresarCorredor.Click += new System.EventHandler(this.CmdReingresarCorredorClick);
			// 
			// cmdRetirarCorredor
			// 
			this.cmdRetirarCorredor.Location = new System.Drawing.Point(451, 10);
			this.cmdRetirarCorredor.Name = "cmdRetirarCorredor";
			this.cmdRetirarCorredor.Size = new System.Drawing.Size(102, 54);
			this.cmdRetirarCorredor.TabIndex = 6;
			this.cmdRetirarCorredor.Values.Text = "Retirar\r\nCorredor";
			this.cmdRetirarCorredor.Click += new System.EventHandler(this.CmdRetirarCorredorClick);
			// 
			// cmdVerResultados
			// 
			this.cmdVerResultados.Location = new System.Drawing.Point(681, 10);
			this.cmdVerResultados.Name = "cmdVerResultados";
			this.cmdVerResultados.Size = new System.Drawing.Size(109, 54);
			this.cmdVerResultados.TabIndex = 12;
			this.cmdVerResultados.Values.Image = global::pelrero.Properties.Resources.Resultados_Ver_32_n_p;
			this.cmdVerResultados.Values.Text = "Ver\r\nResultados";
			this.cmdVerResultados.Visible = false;
			this.cmdVerResultados.Click += new System.EventHandler(this.CmdVerResultadosClick);
			// 
			// cmdIngresarResultados
			// 
			this.cmdIngresarResultados.Location = new System.Drawing.Point(566, 10);
			this.cmdIngresarResultados.Name = "cmdIngresarResultados";
			this.cmdIngresarResultados.Size = new System.Drawing.Size(109, 54);
			this.cmdIngresarResultados.TabIndex = 11;
			this.cmdIngresarResultados.Values.Image = global::pelrero.Properties.Resources.Resultados_Edit_32_n_p;
			this.cmdIngresarResultados.Values.Text = "Ingresar\r\nResultados";
			this.cmdIngresarResultados.Click += new System.EventHandler(this.CmdIngresarResultadosClick);
			// 
			// kryptonBorderEdge4
			// 
			this.kryptonBorderEdge4.Location = new System.Drawing.Point(559, 10);
			this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
			this.kryptonBorderEdge4.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 54);
			this.kryptonBorderEdge4.TabIndex = 10;
			this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
			// 
			// kryptonBorderEdge3
			// 
			this.kryptonBorderEdge3.Location = new System.Drawing.Point(5, 10);
			this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
			this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 54);
			this.kryptonBorderEdge3.TabIndex = 0;
			this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
			// 
			// kryptonBorderEdge2
			// 
			this.kryptonBorderEdge2.Location = new System.Drawing.Point(336, 10);
			this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
			this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 54);
			this.kryptonBorderEdge2.TabIndex = 4;
			this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
			// 
			// cmdEliminarCorredor
			// 
			this.cmdEliminarCorredor.Location = new System.Drawing.Point(228, 10);
			this.cmdEliminarCorredor.Name = "cmdEliminarCorredor";
			this.cmdEliminarCorredor.Size = new System.Drawing.Size(102, 54);
			this.cmdEliminarCorredor.TabIndex = 3;
			this.cmdEliminarCorredor.Values.Image = global::pelrero.Properties.Resources.Red_Minus_32_n_p;
			this.cmdEliminarCorredor.Values.Text = "Eliminar\r\nCorredor";
			this.cmdEliminarCorredor.Click += new System.EventHandler(this.CmdEliminarCorredorClick);
			// 
			// cmdModificarCorredor
			// 
			this.cmdModificarCorredor.Location = new System.Drawing.Point(120, 10);
			this.cmdModificarCorredor.Name = "cmdModificarCorredor";
			this.cmdModificarCorredor.Size = new System.Drawing.Size(102, 54);
			this.cmdModificarCorredor.TabIndex = 2;
			this.cmdModificarCorredor.Values.Image = global::pelrero.Properties.Resources.Blue_Checkmark_32_n_p;
			this.cmdModificarCorredor.Values.Text = "Modificar\r\nCorredor";
			this.cmdModificarCorredor.Click += new System.EventHandler(this.CmdModificarCorredorClick);
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 70);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(885, 1);
			this.kryptonBorderEdge1.TabIndex = 2;
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// cmdAgregarCorredor
			// 
			this.cmdAgregarCorredor.Location = new System.Drawing.Point(12, 10);
			this.cmdAgregarCorredor.Name = "cmdAgregarCorredor";
			this.cmdAgregarCorredor.Size = new System.Drawing.Size(102, 54);
			this.cmdAgregarCorredor.TabIndex = 1;
			this.cmdAgregarCorredor.Values.Image = global::pelrero.Properties.Resources.Green_Plus_32_n_p;
			this.cmdAgregarCorredor.Values.Text = "Agregar\r\nCorredor";
			this.cmdAgregarCorredor.Click += new System.EventHandler(this.CmdAgregarCorredorClick);
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.kryptonSplitContainer1);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.Padding = new System.Windows.Forms.Padding(3, 73, 3, 3);
			this.kryptonPanel2.Size = new System.Drawing.Size(885, 485);
			this.kryptonPanel2.TabIndex = 2;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(3, 73);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeaderGroup1);
			this.kryptonSplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonHeaderGroup2);
			this.kryptonSplitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(879, 409);
			this.kryptonSplitContainer1.SplitterDistance = 211;
			this.kryptonSplitContainer1.SplitterWidth = 3;
			this.kryptonSplitContainer1.TabIndex = 2;
			// 
			// kryptonHeaderGroup1
			// 
			this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup1.Location = new System.Drawing.Point(3, 3);
			this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
			// 
			// kryptonHeaderGroup1.Panel
			// 
			this.kryptonHeaderGroup1.Panel.AutoScroll = true;
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel2);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel3);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblFechaMRienda);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblSistemaRodeo);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel4);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblSecretario);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblDelegado);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblJurado);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel18);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel17);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel16);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel5);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblTipoMRienda);
			this.kryptonHeaderGroup1.Size = new System.Drawing.Size(208, 403);
			this.kryptonHeaderGroup1.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.kryptonHeaderGroup1.TabIndex = 0;
			this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Datos del Movimiento";
			this.kryptonHeaderGroup1.ValuesPrimary.Image = global::pelrero.Properties.Resources.lemon;
			this.kryptonHeaderGroup1.ValuesSecondary.Heading = " ";
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new System.Drawing.Point(9, 97);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(46, 18);
			this.kryptonLabel3.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel3.TabIndex = 31;
			this.kryptonLabel3.Values.Text = "Fecha:";
			// 
			// lblFechaMRienda
			// 
			this.lblFechaMRienda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getMovimientoRiendaBindingSource, "fecha", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "dd / MMMM / yyyy"));
			this.lblFechaMRienda.Location = new System.Drawing.Point(32, 113);
			this.lblFechaMRienda.Name = "lblFechaMRienda";
			this.lblFechaMRienda.Size = new System.Drawing.Size(102, 17);
			this.lblFechaMRienda.TabIndex = 30;
			this.lblFechaMRienda.Values.Text = "26 / Febrero / 2007";
			// 
			// getMovimientoRiendaBindingSource
			// 
			this.getMovimientoRiendaBindingSource.DataMember = "getMovimientoRienda";
			this.getMovimientoRiendaBindingSource.DataSource = this.pelreroDataSet;
			// 
			// pelreroDataSet
			// 
			this.pelreroDataSet.DataSetName = "pelreroDataSet";
			this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// lblSistemaRodeo
			// 
			this.lblSistemaRodeo.Location = new System.Drawing.Point(32, 27);
			this.lblSistemaRodeo.Name = "lblSistemaRodeo";
			this.lblSistemaRodeo.Size = new System.Drawing.Size(17, 17);
			this.lblSistemaRodeo.TabIndex = 27;
			this.lblSistemaRodeo.Values.Text = "A";
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.Location = new System.Drawing.Point(9, 11);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(94, 18);
			this.kryptonLabel4.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel4.TabIndex = 26;
			this.kryptonLabel4.Values.Text = "Sistema Rodeo:";
			// 
			// lblSecretario
			// 
			this.lblSecretario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getMovimientoRiendaBindingSource, "secretario", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lblSecretario.Location = new System.Drawing.Point(32, 286);
			this.lblSecretario.Name = "lblSecretario";
			this.lblSecretario.Size = new System.Drawing.Size(83, 17);
			this.lblSecretario.TabIndex = 23;
			this.lblSecretario.Values.Text = "kryptonLabel22";
			// 
			// lblDelegado
			// 
			this.lblDelegado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getMovimientoRiendaBindingSource, "delegado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lblDelegado.Location = new System.Drawing.Point(32, 243);
			this.lblDelegado.Name = "lblDelegado";
			this.lblDelegado.Size = new System.Drawing.Size(83, 17);
			this.lblDelegado.TabIndex = 22;
			this.lblDelegado.Values.Text = "kryptonLabel21";
			// 
			// lblJurado
			// 
			this.lblJurado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getMovimientoRiendaBindingSource, "jurado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lblJurado.Location = new System.Drawing.Point(32, 157);
			this.lblJurado.Name = "lblJurado";
			this.lblJurado.Size = new System.Drawing.Size(83, 17);
			this.lblJurado.TabIndex = 21;
			this.lblJurado.Values.Text = "kryptonLabel20";
			// 
			// kryptonLabel18
			// 
			this.kryptonLabel18.Location = new System.Drawing.Point(9, 269);
			this.kryptonLabel18.Name = "kryptonLabel18";
			this.kryptonLabel18.Size = new System.Drawing.Size(67, 18);
			this.kryptonLabel18.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel18.TabIndex = 19;
			this.kryptonLabel18.Values.Text = "Secretario:";
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.Location = new System.Drawing.Point(9, 226);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new System.Drawing.Size(64, 18);
			this.kryptonLabel17.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel17.TabIndex = 18;
			this.kryptonLabel17.Values.Text = "Delegado:";
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.Location = new System.Drawing.Point(9, 140);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new System.Drawing.Size(59, 18);
			this.kryptonLabel16.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel16.TabIndex = 17;
			this.kryptonLabel16.Values.Text = "Jurado 1:";
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.Location = new System.Drawing.Point(9, 54);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(37, 18);
			this.kryptonLabel5.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel5.TabIndex = 13;
			this.kryptonLabel5.Values.Text = "Tipo:";
			// 
			// lblTipoMRienda
			// 
			this.lblTipoMRienda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getMovimientoRiendaBindingSource, "glosa_tipo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lblTipoMRienda.Location = new System.Drawing.Point(32, 71);
			this.lblTipoMRienda.Name = "lblTipoMRienda";
			this.lblTipoMRienda.Size = new System.Drawing.Size(58, 17);
			this.lblTipoMRienda.TabIndex = 1;
			this.lblTipoMRienda.Values.Text = "Masculino";
			// 
			// kryptonHeaderGroup2
			// 
			this.kryptonHeaderGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup2.Location = new System.Drawing.Point(0, 3);
			this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
			// 
			// kryptonHeaderGroup2.Panel
			// 
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.cmdImprimirCorredoresInscritos);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.listaCorredoresMovRiendaDataGridView);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.cmdCerrar);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.groupBox1);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.kryptonLabel13);
			this.kryptonHeaderGroup2.Size = new System.Drawing.Size(662, 403);
			this.kryptonHeaderGroup2.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.kryptonHeaderGroup2.TabIndex = 4;
			this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Corredores";
			this.kryptonHeaderGroup2.ValuesPrimary.Image = global::pelrero.Properties.Resources.lemon;
			this.kryptonHeaderGroup2.ValuesSecondary.Heading = " ";
			// 
			// cmdImprimirCorredoresInscritos
			// 
			this.cmdImprimirCorredoresInscritos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdImprimirCorredoresInscritos.Location = new System.Drawing.Point(266, 314);
			this.cmdImprimirCorredoresInscritos.Name = "cmdImprimirCorredoresInscritos";
			this.cmdImprimirCorredoresInscritos.Size = new System.Drawing.Size(183, 25);
			this.cmdImprimirCorredoresInscritos.TabIndex = 3;
			this.cmdImprimirCorredoresInscritos.Values.Text = "Imprimir Corredores Inscritos";
			this.cmdImprimirCorredoresInscritos.Visible = false;
			// 
			// listaCorredoresMovRiendaDataGridView
			// 
			this.listaCorredoresMovRiendaDataGridView.AllowUserToAddRows = false;
			this.listaCorredoresMovRiendaDataGridView.AllowUserToDeleteRows = false;
			this.listaCorredoresMovRiendaDataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.listaCorredoresMovRiendaDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.listaCorredoresMovRiendaDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listaCorredoresMovRiendaDataGridView.AutoGenerateColumns = false;
			this.listaCorredoresMovRiendaDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.listaCorredoresMovRiendaDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.listaCorredoresMovRiendaDataGridView.ColumnHeadersHeight = 45;
			this.listaCorredoresMovRiendaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.nombreasociacionDataGridViewTextBoxColumn,
			this.nombreclubDataGridViewTextBoxColumn,
			this.colOrden,
			this.numerosocioDataGridViewTextBoxColumn,
			this.nombrejineteDataGridViewTextBoxColumn,
			this.codigoanimalDataGridViewTextBoxColumn,
			this.nombrecaballoDataGridViewTextBoxColumn});
			this.listaCorredoresMovRiendaDataGridView.DataSource = this.listaCorredoresMovRiendaBindingSource;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.listaCorredoresMovRiendaDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
			this.listaCorredoresMovRiendaDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.listaCorredoresMovRiendaDataGridView.Location = new System.Drawing.Point(14, 97);
			this.listaCorredoresMovRiendaDataGridView.MultiSelect = false;
			this.listaCorredoresMovRiendaDataGridView.Name = "listaCorredoresMovRiendaDataGridView";
			// Mono's grid ignores EditMode = EditProgrammatically when the current cell is clicked again; only the order popup edits.
			this.listaCorredoresMovRiendaDataGridView.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.listaCorredoresMovRiendaDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.listaCorredoresMovRiendaDataGridView.RowHeadersVisible = false;
			this.listaCorredoresMovRiendaDataGridView.RowHeadersWidth = 22;
			this.listaCorredoresMovRiendaDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.listaCorredoresMovRiendaDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.listaCorredoresMovRiendaDataGridView.Size = new System.Drawing.Size(638, 207);
			this.listaCorredoresMovRiendaDataGridView.TabIndex = 2;
			this.listaCorredoresMovRiendaDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaCorredoresMovRiendaDataGridViewCellClick);
			// 
			// nombreasociacionDataGridViewTextBoxColumn
			// 
			this.nombreasociacionDataGridViewTextBoxColumn.DataPropertyName = "nombre_asociacion";
			this.nombreasociacionDataGridViewTextBoxColumn.HeaderText = "Asociación";
			this.nombreasociacionDataGridViewTextBoxColumn.Name = "nombreasociacionDataGridViewTextBoxColumn";
			this.nombreasociacionDataGridViewTextBoxColumn.Width = 165;
			// 
			// nombreclubDataGridViewTextBoxColumn
			// 
			this.nombreclubDataGridViewTextBoxColumn.DataPropertyName = "nombre_club";
			this.nombreclubDataGridViewTextBoxColumn.HeaderText = "Club";
			this.nombreclubDataGridViewTextBoxColumn.Name = "nombreclubDataGridViewTextBoxColumn";
			this.nombreclubDataGridViewTextBoxColumn.Width = 140;
			// 
			// colOrden
			// 
			this.colOrden.DataPropertyName = "orden";
			this.colOrden.HeaderText = "Orden";
			this.colOrden.Name = "colOrden";
			this.colOrden.ToolTipText = "Orden";
			this.colOrden.Width = 40;
			// 
			// numerosocioDataGridViewTextBoxColumn
			// 
			this.numerosocioDataGridViewTextBoxColumn.DataPropertyName = "numero_socio";
			this.numerosocioDataGridViewTextBoxColumn.HeaderText = "Número Socio";
			this.numerosocioDataGridViewTextBoxColumn.Name = "numerosocioDataGridViewTextBoxColumn";
			this.numerosocioDataGridViewTextBoxColumn.Width = 66;
			// 
			// nombrejineteDataGridViewTextBoxColumn
			// 
			this.nombrejineteDataGridViewTextBoxColumn.DataPropertyName = "nombre_jinete";
			this.nombrejineteDataGridViewTextBoxColumn.HeaderText = "Corredor";
			this.nombrejineteDataGridViewTextBoxColumn.Name = "nombrejineteDataGridViewTextBoxColumn";
			this.nombrejineteDataGridViewTextBoxColumn.ReadOnly = true;
			this.nombrejineteDataGridViewTextBoxColumn.Width = 220;
			// 
			// codigoanimalDataGridViewTextBoxColumn
			// 
			this.codigoanimalDataGridViewTextBoxColumn.DataPropertyName = "codigo_animal";
			this.codigoanimalDataGridViewTextBoxColumn.HeaderText = "Número Caballo";
			this.codigoanimalDataGridViewTextBoxColumn.Name = "codigoanimalDataGridViewTextBoxColumn";
			this.codigoanimalDataGridViewTextBoxColumn.Width = 60;
			// 
			// nombrecaballoDataGridViewTextBoxColumn
			// 
			this.nombrecaballoDataGridViewTextBoxColumn.DataPropertyName = "nombre_caballo";
			this.nombrecaballoDataGridViewTextBoxColumn.HeaderText = "Caballo";
			this.nombrecaballoDataGridViewTextBoxColumn.Name = "nombrecaballoDataGridViewTextBoxColumn";
			// 
			// listaCorredoresMovRiendaBindingSource
			// 
			this.listaCorredoresMovRiendaBindingSource.DataMember = "listaCorredoresMovRienda";
			this.listaCorredoresMovRiendaBindingSource.DataSource = this.pelreroDataSet;
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCerrar.Location = new System.Drawing.Point(469, 314);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(183, 25);
			this.cmdCerrar.TabIndex = 4;
			this.cmdCerrar.Values.Text = "Cerrar Ventana";
			this.cmdCerrar.Click += new System.EventHandler(this.CmdCerrarClick);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.lblCorredoresRetirados);
			this.groupBox1.Controls.Add(this.kryptonLabel8);
			this.groupBox1.Controls.Add(this.lblTotalCorredores);
			this.groupBox1.Controls.Add(this.kryptonLabel9);
			this.groupBox1.Location = new System.Drawing.Point(14, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(475, 55);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "General:";
			// 
			// lblCorredoresRetirados
			// 
			this.lblCorredoresRetirados.Location = new System.Drawing.Point(413, 24);
			this.lblCorredoresRetirados.Name = "lblCorredoresRetirados";
			this.lblCorredoresRetirados.Size = new System.Drawing.Size(15, 17);
			this.lblCorredoresRetirados.TabIndex = 9;
			this.lblCorredoresRetirados.Values.Text = "0";
			// 
			// kryptonLabel8
			// 
			this.kryptonLabel8.Location = new System.Drawing.Point(238, 25);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new System.Drawing.Size(111, 17);
			this.kryptonLabel8.TabIndex = 8;
			this.kryptonLabel8.Values.Text = "Corredores retirados:";
			// 
			// lblTotalCorredores
			// 
			this.lblTotalCorredores.Location = new System.Drawing.Point(142, 24);
			this.lblTotalCorredores.Name = "lblTotalCorredores";
			this.lblTotalCorredores.Size = new System.Drawing.Size(15, 17);
			this.lblTotalCorredores.TabIndex = 3;
			this.lblTotalCorredores.Values.Text = "0";
			// 
			// kryptonLabel9
			// 
			this.kryptonLabel9.Location = new System.Drawing.Point(24, 25);
			this.kryptonLabel9.Name = "kryptonLabel9";
			this.kryptonLabel9.Size = new System.Drawing.Size(90, 17);
			this.kryptonLabel9.TabIndex = 2;
			this.kryptonLabel9.Values.Text = "Total corredores:";
			// 
			// kryptonLabel13
			// 
			this.kryptonLabel13.Location = new System.Drawing.Point(8, 78);
			this.kryptonLabel13.Name = "kryptonLabel13";
			this.kryptonLabel13.Size = new System.Drawing.Size(200, 17);
			this.kryptonLabel13.TabIndex = 1;
			this.kryptonLabel13.Values.Text = "Corredores del Movimiento a la Rienda:";
			// 
			// listaCorredoresMovRiendaTableAdapter
			// 
			this.listaCorredoresMovRiendaTableAdapter.ClearBeforeFill = true;
			// 
			// getMovimientoRiendaTableAdapter
			// 
			this.getMovimientoRiendaTableAdapter.ClearBeforeFill = true;
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getMovimientoRiendaBindingSource, "jurado2", true));
			this.kryptonLabel1.Location = new System.Drawing.Point(32, 199);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(83, 17);
			this.kryptonLabel1.TabIndex = 33;
			this.kryptonLabel1.Values.Text = "kryptonLabel20";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(9, 183);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(59, 18);
			this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kryptonLabel2.TabIndex = 32;
			this.kryptonLabel2.Values.Text = "Jurado 2:";
			// 
			// frmVerMovimientoRienda
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(885, 485);
			this.Controls.Add(this.nte);
			this.Controls.Add(this.kryptonPanel2);
			this.MinimizeBox = false;
			this.Name = "frmVerMovimientoRienda";
			this.ShowInTaskbar = false;
			this.Text = "Pelrero - Movimiento a la Rienda";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmVerMovimientoRiendaLoad);
			((System.ComponentModel.ISupportInitialize)(this.nte)).EndInit();
			this.nte.ResumeLayout(false);
			this.nte.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmdReingresarCorredor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdRetirarCorredor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdVerResultados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdIngresarResultados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdEliminarCorredor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdModificarCorredor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdAgregarCorredor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
			this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup1.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
			this.kryptonHeaderGroup1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFechaMRienda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.getMovimientoRiendaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSistemaRodeo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSecretario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDelegado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblJurado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTipoMRienda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
			this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup2.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
			this.kryptonHeaderGroup2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmdImprimirCorredoresInscritos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listaCorredoresMovRiendaDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listaCorredoresMovRiendaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblCorredoresRetirados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalCorredores)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
