namespace pelrero.controles
{
    partial class dataGridResultadosMRienda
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dg = new System.Windows.Forms.DataGridView();
            this.listaResultadosMovRiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet = new pelrero.pelreroDataSet();
            this.listaResultadosMovRiendaTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaResultadosMovRiendaTableAdapter();
            this.numerosocioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombreclubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombrejineteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombrecaballoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoanimalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMorfologia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAndares = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTroya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOcho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolapie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVueltas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesmontar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRetroceder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLugar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaResultadosMovRiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.AutoGenerateColumns = false;
            this.dg.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg.ColumnHeadersHeight = 51;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numerosocioDataGridViewTextBoxColumn,
            this.nombreclubDataGridViewTextBoxColumn,
            this.nombrejineteDataGridViewTextBoxColumn,
            this.nombrecaballoDataGridViewTextBoxColumn,
            this.codigoanimalDataGridViewTextBoxColumn,
            this.colMorfologia,
            this.colAndares,
            this.colEntrada,
            this.colTroya,
            this.colOcho,
            this.colVolapie,
            this.colVueltas,
            this.colDesmontar,
            this.colRetroceder,
            this.colTotal,
            this.colLugar});
            this.dg.DataSource = this.listaResultadosMovRiendaBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            // Mono's grid ignores EditMode = EditProgrammatically when the current cell is clicked again; the score popup edits it.
            this.dg.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg.RowHeadersWidth = 25;
            this.dg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(920, 404);
            this.dg.StandardTab = true;
            this.dg.TabIndex = 1;
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            this.dg.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg_DataError);
            this.dg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_KeyDown);
            // 
            // listaResultadosMovRiendaBindingSource
            // 
            this.listaResultadosMovRiendaBindingSource.DataMember = "listaResultadosMovRienda";
            this.listaResultadosMovRiendaBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listaResultadosMovRiendaTableAdapter
            // 
            this.listaResultadosMovRiendaTableAdapter.ClearBeforeFill = true;
            // 
            // numerosocioDataGridViewTextBoxColumn
            // 
            this.numerosocioDataGridViewTextBoxColumn.DataPropertyName = "numero_socio";
            this.numerosocioDataGridViewTextBoxColumn.HeaderText = "Número Socio";
            this.numerosocioDataGridViewTextBoxColumn.Name = "numerosocioDataGridViewTextBoxColumn";
            this.numerosocioDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numerosocioDataGridViewTextBoxColumn.Width = 47;
            // 
            // nombreclubDataGridViewTextBoxColumn
            // 
            this.nombreclubDataGridViewTextBoxColumn.DataPropertyName = "nombre_club";
            this.nombreclubDataGridViewTextBoxColumn.HeaderText = "Club";
            this.nombreclubDataGridViewTextBoxColumn.Name = "nombreclubDataGridViewTextBoxColumn";
            this.nombreclubDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nombreclubDataGridViewTextBoxColumn.Width = 82;
            // 
            // nombrejineteDataGridViewTextBoxColumn
            // 
            this.nombrejineteDataGridViewTextBoxColumn.DataPropertyName = "nombre_jinete";
            this.nombrejineteDataGridViewTextBoxColumn.HeaderText = "Corredor";
            this.nombrejineteDataGridViewTextBoxColumn.Name = "nombrejineteDataGridViewTextBoxColumn";
            this.nombrejineteDataGridViewTextBoxColumn.ReadOnly = true;
            this.nombrejineteDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nombrejineteDataGridViewTextBoxColumn.Width = 98;
            // 
            // nombrecaballoDataGridViewTextBoxColumn
            // 
            this.nombrecaballoDataGridViewTextBoxColumn.DataPropertyName = "nombre_caballo";
            this.nombrecaballoDataGridViewTextBoxColumn.HeaderText = "Caballo";
            this.nombrecaballoDataGridViewTextBoxColumn.Name = "nombrecaballoDataGridViewTextBoxColumn";
            this.nombrecaballoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nombrecaballoDataGridViewTextBoxColumn.Width = 92;
            // 
            // codigoanimalDataGridViewTextBoxColumn
            // 
            this.codigoanimalDataGridViewTextBoxColumn.DataPropertyName = "codigo_animal";
            this.codigoanimalDataGridViewTextBoxColumn.HeaderText = "Código Caballo";
            this.codigoanimalDataGridViewTextBoxColumn.Name = "codigoanimalDataGridViewTextBoxColumn";
            this.codigoanimalDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.codigoanimalDataGridViewTextBoxColumn.Width = 52;
            // 
            // colMorfologia
            // 
            this.colMorfologia.DataPropertyName = "morfologia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMorfologia.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMorfologia.HeaderText = "Morfología";
            this.colMorfologia.Name = "colMorfologia";
            this.colMorfologia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMorfologia.Width = 58;
            // 
            // colAndares
            // 
            this.colAndares.DataPropertyName = "andares";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAndares.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAndares.HeaderText = "Andares";
            this.colAndares.Name = "colAndares";
            this.colAndares.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAndares.Width = 58;
            // 
            // colEntrada
            // 
            this.colEntrada.DataPropertyName = "entrada";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEntrada.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEntrada.HeaderText = "Entrada de Patas y Parar";
            this.colEntrada.Name = "colEntrada";
            this.colEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEntrada.Width = 58;
            // 
            // colTroya
            // 
            this.colTroya.DataPropertyName = "troya";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTroya.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTroya.HeaderText = "La Troya";
            this.colTroya.Name = "colTroya";
            this.colTroya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTroya.Width = 58;
            // 
            // colOcho
            // 
            this.colOcho.DataPropertyName = "ocho";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOcho.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOcho.HeaderText = "El Ocho";
            this.colOcho.Name = "colOcho";
            this.colOcho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOcho.Width = 58;
            // 
            // colVolapie
            // 
            this.colVolapie.DataPropertyName = "volapie";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colVolapie.DefaultCellStyle = dataGridViewCellStyle9;
            this.colVolapie.HeaderText = "El Volapié";
            this.colVolapie.Name = "colVolapie";
            this.colVolapie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVolapie.Width = 58;
            // 
            // colVueltas
            // 
            this.colVueltas.DataPropertyName = "vueltas";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colVueltas.DefaultCellStyle = dataGridViewCellStyle10;
            this.colVueltas.HeaderText = "Vueltas Sobre Parado";
            this.colVueltas.Name = "colVueltas";
            this.colVueltas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVueltas.Width = 58;
            // 
            // colDesmontar
            // 
            this.colDesmontar.DataPropertyName = "desmontar";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDesmontar.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDesmontar.HeaderText = "Desmontar y Montar";
            this.colDesmontar.Name = "colDesmontar";
            this.colDesmontar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDesmontar.Width = 58;
            // 
            // colRetroceder
            // 
            this.colRetroceder.DataPropertyName = "retroceder";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRetroceder.DefaultCellStyle = dataGridViewCellStyle12;
            this.colRetroceder.HeaderText = "Retroceder";
            this.colRetroceder.Name = "colRetroceder";
            this.colRetroceder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRetroceder.Width = 58;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.colTotal.HeaderText = "Total Ptos";
            this.colTotal.Name = "colTotal";
            this.colTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Width = 35;
            // 
            // colLugar
            // 
            this.colLugar.DataPropertyName = "lugar";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colLugar.DefaultCellStyle = dataGridViewCellStyle14;
            this.colLugar.HeaderText = "Lugar";
            this.colLugar.Name = "colLugar";
            this.colLugar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLugar.Width = 33;
            // 
            // dataGridResultadosMRienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dg);
            this.Name = "dataGridResultadosMRienda";
            this.Size = new System.Drawing.Size(920, 404);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaResultadosMovRiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.BindingSource listaResultadosMovRiendaBindingSource;
        private pelreroDataSet pelreroDataSet;
        private pelrero.pelreroDataSetTableAdapters.listaResultadosMovRiendaTableAdapter listaResultadosMovRiendaTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn numerosocioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreclubDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombrejineteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombrecaballoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoanimalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMorfologia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAndares;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroya;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOcho;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolapie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVueltas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesmontar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRetroceder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLugar;
    }
}
