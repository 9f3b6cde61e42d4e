/*
 * Shows, in a read-only grid, the rows for one rodeo series, under two labels that describe the
 * rodeo and the series. The caller sets both ids before the form is shown, because the Load
 * handler reads them only once. That handler builds one text column for each (property, title)
 * pair that getColleras returns, then binds the table. A subclass overrides getColleras to show
 * another query with other columns. A subclass also reaches lblTitulo and dgColleras, which are
 * protected.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Las colleras inscritas en una serie, con los datos del rodeo y de la serie.
    /// frmReporteResultadosSerie muestra del mismo modo los resultados finales.
    /// </summary>
    public partial class frmReporteCollerasInscritas : Form
    {
        /// <summary>
        /// Both ids stay -1 until their setters run, and then no rodeo or series row is found.
        /// </summary>
        protected int id_rodeo = -1;
        protected int id_rodeo_serie = -1;

        public frmReporteCollerasInscritas()
        {
            InitializeComponent();
        }

        public void setIdRodeo(int id)
        {
            this.id_rodeo = id;
        }

        public void setIdRodeoSerie(int id)
        {
            this.id_rodeo_serie = id;
        }

        /// <summary>
        /// Las filas del reporte, una por collera, y sus columnas (propiedad, titulo).
        /// </summary>
        protected virtual DataTable getColleras(out string[,] columnas)
        {
            columnas = new string[,] { { "orden", "Orden" }, { "nombre_asociaciones", "Asociación" }, { "nombre_clubes", "Club" },
                { "numero_socios", "Nº Socios" }, { "jinetes_corral", "Jinetes" }, { "cod_animales", "Nº Caballos" }, { "nombre_animales", "Caballos" } };
            // Both the column pairs and the rows come from the same override, so each property
            // name must match a column of this table.
            return new listaCollerasSerieRodeoTableAdapter().GetData(this.id_rodeo_serie);
        }

        private void frmReporte_Load(object sender, EventArgs e)
        {
            try
            {
                // Indexing [0] on an empty result throws, and the catch below reports the error.
                pelreroDataSet.getRodeoRow rodeo = new getRodeoTableAdapter().GetData(this.id_rodeo)[0];
                pelreroDataSet.getSerieRow serie = new getSerieTableAdapter().GetData(this.id_rodeo_serie)[0];
                // Each nullable field is checked with its Is...Null method first, because reading
                // a null typed-dataset column throws StrongTypingException.
                this.lblRodeo.Text = rodeo.glosaTipoRodeo + " - " + (rodeo.IsAsociacionNull() ? "" : rodeo.Asociacion)
                    + (rodeo.IsClubNull() ? "" : " - " + rodeo.Club)
                    + (rodeo.Isfecha_inicioNull() ? "" : " - " + rodeo.fecha_inicio.ToString("dd/MM/yyyy"));
                this.lblSerie.Text = "Serie " + serie.glosa_serie + (serie.IsjuradoNull() ? "" : " - Jurado: " + serie.jurado)
                    + (serie.Isfecha_hora_inicioNull() ? "" : " - " + serie.fecha_hora_inicio.ToString("dd/MM/yyyy HH:mm"));
                string[,] columnas;
                DataTable colleras = getColleras(out columnas);
                // GetLength(0) counts the pairs: seven here, twelve in the results subclass.
                // AutoGenerateColumns is false, so only these columns appear.
                for (int i = 0; i < columnas.GetLength(0); i++)
                {
                    DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                    c.DataPropertyName = columnas[i, 0];
                    c.HeaderText = columnas[i, 1];
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.dgColleras.Columns.Add(c);
                }
                this.dgColleras.DataSource = colleras;
                this.dgColleras.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, and the form stays open with whatever was
                // filled before the error.
                Utils.MessageBoxErr("Error al cargar el reporte de la serie.", ex);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitulo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblRodeo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSerie;
        protected DataGridView dgColleras;

        private void InitializeComponent()
        {
            ComponentFactory.Krypton.Toolkit.KryptonPanel panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTitulo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblRodeo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblSerie = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dgColleras = new DataGridView();
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCerrar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            panel.SuspendLayout();
            this.SuspendLayout();
            panel.Size = new Size(784, 545);
            panel.Dock = DockStyle.Fill;
            panel.StateNormal.Color1 = Color.White;
            this.lblTitulo.Location = new Point(12, 10);
            this.lblTitulo.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblTitulo.Values.Text = "Colleras Inscritas";
            this.lblRodeo.Location = new Point(12, 35);
            this.lblSerie.Location = new Point(12, 55);
            this.dgColleras.AllowUserToAddRows = false;
            this.dgColleras.AllowUserToDeleteRows = false;
            this.dgColleras.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgColleras.AutoGenerateColumns = false;
            this.dgColleras.BackgroundColor = Color.White;
            this.dgColleras.Location = new Point(12, 80);
            this.dgColleras.ReadOnly = true;
            this.dgColleras.RowHeadersVisible = false;
            this.dgColleras.Size = new Size(760, 420);
            cmdCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCerrar.DialogResult = DialogResult.Cancel;
            cmdCerrar.Location = new Point(672, 510);
            cmdCerrar.Size = new Size(100, 25);
            cmdCerrar.Values.Text = "Cerrar";
            cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            panel.Controls.Add(this.lblTitulo);
            panel.Controls.Add(this.lblRodeo);
            panel.Controls.Add(this.lblSerie);
            panel.Controls.Add(this.dgColleras);
            panel.Controls.Add(cmdCerrar);
            this.CancelButton = cmdCerrar;
            this.ClientSize = new Size(784, 545);
            this.Controls.Add(panel);
            this.Name = "frmReporteCollerasInscritas";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Colleras Inscritas";
            this.Load += new EventHandler(this.frmReporte_Load);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
