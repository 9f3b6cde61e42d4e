/*
 * Shows one rodeo series with its registered pairs (colleras) in a grid, and controls every change
 * to them: adding, editing, deleting, drawing the running order, changing a single order, and
 * opening results entry or reports. The caller sets the rodeo, series and type ids before the form
 * loads. Load then fills the rodeo, series and pair tables from those ids and registers the form
 * as a DatosSerieListener until it closes. actualizarDatosColleras is the shared refresh: it
 * refills the series tables, reads the draw count back from the bound label, and repaints the
 * order and withdrawn styling. Actions that change pairs or their order first ask the database
 * whether the series is closed, check state cached on the form, write through queriesTableAdapter
 * and refresh.
 */
using ComponentFactory.Krypton.Toolkit;
using pelrero.Controles;
using pelrero.federacion;
using pelrero.util;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pelrero.rodeo;
using pelrero.eventos;
using pelrero.pelreroDataSetTableAdapters;
using PopupControl;
using Entidades;


namespace pelrero
{
    /// <summary>
    /// Implements DatosSerieListener so that datosModificadosEvent can refresh the grid when series
    /// data changes elsewhere. It registers in Load and unregisters in FormClosing.
    /// </summary>
    public class frmVerSerie : Form, DatosSerieListener
    {
        /// <summary>
        /// Series id that keys the series fills, queries and child dialogs on this form. It stays 0
        /// unless setIdRodeoSerie is called before the form loads.
        /// </summary>
        private int id_rodeo_serie = 0;
        private int id_rodeo = 0;
        /// <summary>
        /// Draw count for the series, copied from lblSorteos on each refresh. While it is 0,
        /// results entry is blocked for most rodeo types. Any value above 0 blocks adding, deleting
        /// and redrawing for non-federation users.
        /// </summary>
        private int num_sorteos = 0;
        /// <summary>
        /// Set by checkColoresOrdenColleras when any pair's smallest distance is within
        /// MIN_DISTANCIA_COLLERAS. Results entry then asks for confirmation before going on.
        /// </summary>
        private bool distancia_minima_no_cumplida = false;
        /// <summary>
        /// True for federation users, or when the database allows order changes on this series.
        /// When true, CellClick can edit the order of any row.
        /// </summary>
        private bool permite_serie_modificar_orden = false;
        /// <summary>
        /// Result of the federation login check in Load. It lifts the draw-count limits, the
        /// first-position rule and the defending-pair rule, and makes drawing number pairs in list
        /// order.
        /// </summary>
        private bool usuario_federacion = false;
        /// <summary>
        /// Both minimums are read from application settings once per form instance. This one is
        /// compared with the grid's row count before drawing or entering results.
        /// </summary>
        private int MIN_COLLERAS_SERIE = pelrero.Properties.Settings.Default.minimo_colleras_serie;
        /// <summary>
        /// Pairs whose smallest distance is at or below this value, and not negative, are shown in
        /// red.
        /// </summary>
        private int MIN_DISTANCIA_COLLERAS = Properties.Settings.Default.min_distancia_colleras;
        /// <summary>
        /// Holds grid row indexes whose order cell is shown in red. Unless the series allows order
        /// changes (always for federation users), CellClick lets users reorder only these rows,
        /// except in the FINAL_DEL_CRIADORES champions case.
        /// </summary>
        private ArrayList colleras_orden_invalido = new ArrayList();
        /// <summary>
        /// Stays TIPO_INVALIDO until setTipoRodeo maps the raw id through Rodeo.getTipoRodeo. An
        /// invalid type keeps the add and delete buttons enabled in checkSerieCampeones.
        /// </summary>
        private TIPO_RODEO _tipo_rodeo = TIPO_RODEO.TIPO_INVALIDO;
        /// <summary>
        /// Filled at the end of Load from the current getSerie row, so it is still TIPO_INVALIDO
        /// while checkSerieCampeones runs.
        /// </summary>
        private TIPO_SERIE _tipo_serie = TIPO_SERIE.TIPO_INVALIDO;
        /// <summary>
        /// Raw rodeo type id, kept for the prm_tipo_rodeo lookup that builds the NewTipoRodeo
        /// passed to the edit dialog.
        /// </summary>
        private int idTipoRodeo;

        /// <summary>
        /// Passed on to frmEdicionCollera only when adding a pair, together with IdAsociacion.
        /// </summary>
        private int IdClubRodeo;
        private int IdAsociacion;
        
        public frmVerSerie()
        {
            InitializeComponent();
        }
        public void setIdAsociacion(int _IdAsociacion)
        {
            IdAsociacion = _IdAsociacion;
        }
        public void setIdClubRodeo(int _idClubRodeo)
        {
            IdClubRodeo = _idClubRodeo;
        }
        /// <summary>
        /// Stores the raw id for later prm_tipo_rodeo lookups and the mapped enum used by the type
        /// checks. Call it before showing the form.
        /// </summary>
        public void setTipoRodeo(int id_tipo_rodeo) {
            this.idTipoRodeo = id_tipo_rodeo;
            _tipo_rodeo = Rodeo.getTipoRodeo(id_tipo_rodeo);
        }
        /// <summary>
        /// Must be called before the form loads, because Load fills getRodeo with this id.
        /// </summary>
        public void setIdRodeo(int id) {
            this.id_rodeo = id;
        }
        public int getIdRodeo() {
            return this.id_rodeo;
        }
        /// <summary>
        /// Must be set before Load, because Load fills getSerie and the pair list with it.
        /// </summary>
        public void setIdRodeoSerie(int id) {
            this.id_rodeo_serie = id;
        }
        public int getIdRodeoSerie()
        {
            return this.id_rodeo_serie;
        }
        /// <summary>
        /// Order matters here. The federation check decides permite_serie_modificar_orden, and
        /// getSerie must be filled before esSerieDeCampeones and getTipoSerie read its current row.
        /// Any failure skips the remaining steps and is reported in one message box.
        /// </summary>
        private void frmVerSerie_Load(object sender, EventArgs e)
        {
            try
            {
                AuthFederacion auth_federacion = new AuthFederacion();
                this.usuario_federacion = auth_federacion.UsuarioAutenticado();
                // Short-circuits for federation users, so the permiteSerieModificarOrden query
                // runs only for other users.
                this.permite_serie_modificar_orden = this.usuario_federacion ||
                    (bool)queriesTableAdapter.permiteSerieModificarOrden(this.id_rodeo_serie);


                // getRodeo feeds the club, association and rodeo type labels. getSerie feeds the
                // series name, date, officials, prizes and draw count.
                this.getRodeoTableAdapter.Fill(this.pelreroDataSet.getRodeo, this.id_rodeo);
                this.getSerieTableAdapter.Fill(this.pelreroDataSet.getSerie, this.id_rodeo_serie);



                // Registered before the first refresh so later change notifications reach this
                // form. FormClosing removes it again.
                DatosSeriesEventHandler.add(this);
                // The label is bound to getSerie.sorteos, and actualizarDatosColleras refills
                // getSerie before parsing this label into num_sorteos.
                this.lblSorteos.Text = this.num_sorteos.ToString();
                actualizarDatosColleras();
                this.checkSerieCampeones();
                // Set after checkSerieCampeones, which therefore decides only on _tipo_rodeo and
                // the series id.
                _tipo_serie = this.getTipoSerie();
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar información de las series.", ex);
            }
        }
        /// <summary>
        /// Copies every row's order value, sorts the values and compares neighbours. It returns
        /// false only when two pairs share an order; gaps are accepted. Example: 3,1,2,2 sorts to
        /// 1,2,2,3 and fails at the second 2, while 1,3,7 passes.
        /// </summary>
        private bool esOrdenesCorrectos()
        {
            ArrayList ordenes = new ArrayList();
            int col_orden = colOrden.Index;
            for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
            {
                int orden = (int)this.listaCollerasSerieRodeoDataGridView.Rows[i].Cells[col_orden].Value;
                ordenes.Add(orden);
            }
            ordenes.Sort();
            int anterior = (int)ordenes[0];
            for (int j = 1; j < ordenes.Count; j++)
            {
                int proximo = (int)ordenes[j];
                if (anterior == proximo)
                {
                    return false;
                }
                anterior = proximo;
            }
            return true;
        }
        /// <summary>
        /// Asks the database for each pair's smallest distance and colours the order cell red when
        /// that distance is from 0 up to MIN_DISTANCIA_COLLERAS; negative results are not flagged.
        /// Example with a minimum of 3: distance 2 is red, while 4 and -1 stay normal. Flagged grid
        /// row indexes are stored in colleras_orden_invalido, so the list depends on the current
        /// row order.
        /// </summary>
        private void checkColoresOrdenColleras()
        {
            int col_orden = colOrden.Index;
            bool alerta = false;
            // When the series does not permit repeated riders, the method returns before clearing
            // the list, restyling cells or changing distancia_minima_no_cumplida, so all three
            // keep their previous values.
            if (!(bool)queriesTableAdapter.permiteSerieJinetesRepetidos(id_rodeo_serie))
            {
                return;
            }
            colleras_orden_invalido.Clear();
            for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
            {
                // getIdCollera returns -1 on failure, and that value goes to the distance query as
                // it is.
                int id_rodeo_serie_collera = getIdCollera(i);
                int menor_distancia = (int)queriesTableAdapter.getMenorDistanciaCollera(id_rodeo_serie_collera);
                DataGridViewCellStyle cell_style = this.listaCollerasSerieRodeoDataGridView.Rows[i].Cells[col_orden].Style;
                if (menor_distancia <= MIN_DISTANCIA_COLLERAS && menor_distancia >= 0)
                {
                    cell_style.ForeColor = Color.Red;
                    cell_style.SelectionForeColor = Color.Red;
                    this.distancia_minima_no_cumplida = true;
                    alerta = true;
                    colleras_orden_invalido.Add(i);
                }
                else
                {
                    cell_style.ForeColor = SystemColors.ControlText;
                    cell_style.SelectionForeColor = SystemColors.HighlightText;
                }
            }
            // The flag is cleared only when this pass flagged no row, so a single red row keeps
            // the results-entry warning active.
            if (!alerta)
            {
                this.distancia_minima_no_cumplida = false;
            }
        }
        /// <summary>
        /// Greys every row whose retirada value is not DBNull, since any non-null value counts as
        /// withdrawn. Rows holding DBNull keep whatever style they already have.
        /// </summary>
        private void checkColoresColleras()
        {
            int index_retiro = this.pelreroDataSet.listaCollerasSerieRodeo.retiradaColumn.Ordinal;
            for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
            {
                DataGridViewRow fila_collera = this.listaCollerasSerieRodeoDataGridView.Rows[i];
                DataRowView rowview = (DataRowView)fila_collera.DataBoundItem;
                DataRow collera_row = rowview.Row;
                int retirada = (collera_row.ItemArray[index_retiro] == DBNull.Value) ? (0) : (1);
                if (retirada == 1)
                {
                    marcarFilaColleraRetirada(fila_collera);
                }
            }
        }
        /// <summary>
        /// Queries the database on every call instead of caching the answer, so each action sees
        /// the current closed state.
        /// </summary>
        private bool esSerieCerrada() {
            return (bool) queriesTableAdapter.esSerieCerrada(this.id_rodeo_serie);
        }
        /// <summary>
        /// Reads id_serie from the current getSerie row and returns true only when it equals 25. It
        /// throws if getSerie has no current row.
        /// </summary>
        private bool esSerieDeCampeones()
        {
            int col_id_serie = this.pelreroDataSet.getSerie.id_serieColumn.Ordinal;
            int id_serie = (int)((DataRowView)this.getSerieBindingSource.Current).Row.ItemArray[col_id_serie];
            return id_serie == 25;
        }
        /// <summary>
        /// Maps the same id_serie through Serie.getTipoSerie. Load calls it once to set
        /// _tipo_serie.
        /// </summary>
        private TIPO_SERIE getTipoSerie() {
            int col_id_serie = this.pelreroDataSet.getSerie.id_serieColumn.Ordinal;
            int id_serie = (int)((DataRowView)this.getSerieBindingSource.Current).Row.ItemArray[col_id_serie];
            return Serie.getTipoSerie(id_serie);
        }
        /// <summary>
        /// Disables add and delete for the champions series unless the rodeo type is unknown or
        /// FINAL_DEL_CRIADORES. Nothing in this form enables them again.
        /// </summary>
        private void checkSerieCampeones() {
            if (this.esSerieDeCampeones() &&
                this._tipo_rodeo != TIPO_RODEO.TIPO_INVALIDO &&
                this._tipo_rodeo != TIPO_RODEO.FINAL_DEL_CRIADORES)
            {
                this.cmdAgregarCollera.Enabled = false;
                this.cmdEliminarCollera.Enabled = false;
            }
        }
        /// <summary>
        /// Runs its checks in order and stops at the first failure: draw done, enough pairs,
        /// distance warning, unique orders. Only when all of them pass does it open
        /// frmPuntajesColleras modally for this rodeo and series.
        /// </summary>
        private void cmdIngresarResultados_Click(object sender, EventArgs e)
        {
            // Results may be entered without a draw only for the champions series, classification
            // rodeos and the national championship.
            if (num_sorteos == 0 && 
                !this.esSerieDeCampeones() && 
                !Rodeo.esClasificatorio(_tipo_rodeo) && 
                _tipo_rodeo != TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO) 
            {
                MessageBox.Show("Debe realizar el sorteo de las colleras primero.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // RowCount includes withdrawn pairs, since they stay in the grid.
            if (this.listaCollerasSerieRodeoDataGridView.RowCount < this.MIN_COLLERAS_SERIE)
            {
                MessageBox.Show("La serie debe tener al menos " + this.MIN_COLLERAS_SERIE + " colleras para ser corrida.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A distance conflict only warns; answering Yes moves on to the order check.
            if (this.distancia_minima_no_cumplida)
            {
                if (MessageBox.Show("Algunas colleras con jinetes en comun estan a una distancia menor a la permitida entre ellas.\nDesea seguir con el ingreso de puntajes de todas maneras?", "Pelrero",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            if (!esOrdenesCorrectos())
            {
                MessageBox.Show("El orden de las colleras no es correcto.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            frmPuntajesColleras f = new frmPuntajesColleras(this.id_rodeo, this.id_rodeo_serie);
            f.ShowDialog(this);
            f.Dispose();

            // Forces a full collection and waits for finalizers after the dialog is disposed. The
            // other report dialogs are followed by the same two calls.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// Reads extra_campeones from the last displayed row only. With no rows the index is -1 and
        /// the lookup throws. That exception, or a DBNull flag that fails the cast, is logged and
        /// gives false.
        /// </summary>
        private bool extraColleraCampeonesAgregada()
        {
            try
            {
                int col_extra = this.pelreroDataSet.listaCollerasSerieRodeo.extra_campeonesColumn.Ordinal;
                int row_idx = this.listaCollerasSerieRodeoDataGridView.Rows.Count - 1;
                return (bool)((DataRowView)this.listaCollerasSerieRodeoDataGridView.Rows[row_idx].DataBoundItem).Row.ItemArray[col_extra];
            }
            catch (Exception e)
            {
                Utils.ErrorLog("Error al validar collera adicional en serie campeones", e);
            }
            return false;
        }
        /// <summary>
        /// Same lookup for any row index. An out-of-range index or a DBNull flag is logged and
        /// yields false.
        /// </summary>
        private bool esExtraColleraCampeones(int fila_collera)
        {
            try
            {
                int col_extra = this.pelreroDataSet.listaCollerasSerieRodeo.extra_campeonesColumn.Ordinal;
                return (bool)((DataRowView)this.listaCollerasSerieRodeoDataGridView.Rows[fila_collera].DataBoundItem).Row.ItemArray[col_extra];
            }
            catch (Exception e)
            {
                Utils.ErrorLog("Error al validar collera adicional en serie campeones", e);
            }
            return false;
        }
        /// <summary>
        /// Counts the rows flagged extra_campeones. esExtraColleraCampeones already absorbs per-row
        /// errors, so the outer catch only falls back to 0.
        /// </summary>
        private int getNumCollerasExtraCampeones()
        {
            int cantidad = 0;
            try
            {
                for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
                {
                    if (this.esExtraColleraCampeones(i))
                    {
                        cantidad++;
                    }
                }
            }
            catch
            {
                return 0;
            }
            return cantidad;
        }
        /// <summary>
        /// Refuses the add when the series is closed, already drawn (for non-federation users),
        /// already holds its defending pair, has reached the national championship's extra-pair
        /// limit, or has run its first animal. Otherwise it opens frmEdicionCollera and, on
        /// success, may assign an order, then refreshes and selects the new pair. Any exception is
        /// reported in one message box.
        /// </summary>
        private void cmdAgregarCollera_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.esSerieCerrada())
                {
                    MessageBox.Show("No se pueden agregar nuevas colleras a la serie, esta se encuentra cerrada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.num_sorteos > 0 && !usuario_federacion)
                {
                    MessageBox.Show("No se pueden agregar nuevas colleras a la serie, esta ya ha sido sorteada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // In a FINAL_DEL_CRIADORES champions series, the extra pair is looked for on the
                // last displayed row only.
                if (_tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES && 
                    _tipo_serie == TIPO_SERIE.CAMPEONES &&
                    extraColleraCampeonesAgregada())
                {
                    MessageBox.Show("No se pueden agregar nuevas colleras a la serie.\nYa se ha inscrito la collera que defiende su titulo.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Five extra pairs is the cap; the message counts them as the defending pair plus
                // four classification winners.
                if (this._tipo_rodeo == TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO && this.getNumCollerasExtraCampeones() >= 5) {
                    MessageBox.Show("No se pueden agregar nuevas colleras a la serie.\nYa se ha inscrito la collera que defiende su titulo y los 4 ganadores de Clasificatórios.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Adding is blocked once the series has run its first animal, for federation users
                // too.
                if ((bool)queriesTableAdapter.PrimerAnimalCorrido(this.id_rodeo_serie)) {
                    MessageBox.Show("No se pueden agregar nuevas colleras a la serie, ya se ha corrido el primer animal.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Falls back to a default NewTipoRodeo when no prm_tipo_rodeo row matches
                // idTipoRodeo; when several rows match, the last one wins. A non-numeric
                // rodeo_especial makes int.Parse throw, which lands in the outer catch.
                NewTipoRodeo tipoRodeo = new NewTipoRodeo();
                prm_tipo_rodeoTableAdapter Adapter_prm_tipo_rodeo = new prm_tipo_rodeoTableAdapter();
                Adapter_prm_tipo_rodeo.Fill(this.pelreroDataSet.prm_tipo_rodeo);
                // The filter is built from the integer idTipoRodeo, so it is a plain numeric
                // equality.
                foreach (var data in this.pelreroDataSet.prm_tipo_rodeo.Select(string.Format("id_tipo_rodeo={0}", idTipoRodeo))){
                    tipoRodeo = 
                        new NewTipoRodeo
                        {
                            tipo_corredores =data["tipo_corredores"].ToString(),
                            origen_jinetes = data["origen_jinetes"].ToString(),
                            Rodeo_Especial = int.Parse(data["rodeo_especial"].ToString())
 
                        };
                }

                frmEdicionCollera f = new frmEdicionCollera();
                f.setIdRodeo(this.id_rodeo);
                f.setIdRodeoSerie(this.id_rodeo_serie);
                f.tipo_rodeo = this._tipo_rodeo;
                f.tipo_serie = this._tipo_serie;
                f.setIdAsociacion(this.IdAsociacion);
                f.setIdClubRodeo(this.IdClubRodeo);
                f.setTipoRodeo(tipoRodeo);
               
                f.ShowDialog(this);
                // Read before Dispose. -1 is the value treated as cancelled or not saved.
                int id_rodeo_serie_collera_new = f.getIdCollera();
                f.Dispose();
                if (id_rodeo_serie_collera_new == -1)
                {
                    return;
                }
                // For the national championship and classification rodeos, the new pair goes to
                // the end of the order. RowCount is read before the refresh, so with 8 pairs
                // listed the new one gets order 9.
                if (_tipo_rodeo == TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO || Rodeo.esClasificatorio(_tipo_rodeo))
                {
                    this.queriesTableAdapter.actualizarOrdenCollera(id_rodeo_serie_collera_new, this.listaCollerasSerieRodeoDataGridView.RowCount + 1);
                }
                // actualizarDatosColleras already recolours the order cells, and the next call
                // runs that pass again.
                actualizarDatosColleras();
                checkColoresOrdenColleras();
                // Selection errors are ignored, so a pair that was saved is not reported as a
                // failed add.
                try
                {
                    seleccionarCollera(id_rodeo_serie_collera_new);
                }
                catch { }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al agregar collera.", ex);
            }
        }
        /// <summary>
        /// Refills the pair list, the three counters and getSerie for this series, so the bound
        /// labels and the draw count match the database. Each adapter clears its table before
        /// filling. The styling passes run last because they read the freshly filled rows.
        /// </summary>
        private void actualizarDatosColleras()
        {
            this.listaCollerasSerieRodeoTableAdapter.Fill(this.pelreroDataSet.listaCollerasSerieRodeo, this.id_rodeo_serie);
            this.getNumCollerasInvitadasSerieTableAdapter.Fill(this.pelreroDataSet.getNumCollerasInvitadasSerie, this.id_rodeo_serie);
            this.getNumCollerasPorLosPremiosSerieTableAdapter.Fill(this.pelreroDataSet.getNumCollerasPorLosPremiosSerie, this.id_rodeo_serie);
            this.getNumCollerasRetiradasSerieTableAdapter.Fill(this.pelreroDataSet.getNumCollerasRetiradasSerie, this.id_rodeo_serie);
            this.getSerieTableAdapter.Fill(this.pelreroDataSet.getSerie, this.id_rodeo_serie);

            // The total counts every grid row, withdrawn pairs included.
            this.lblTotalColleras.Text = this.listaCollerasSerieRodeoDataGridView.RowCount.ToString();
            // lblSorteos is bound to getSerie.sorteos with "0" as its null text and the N0 format,
            // so the getSerie refill above must come first.
            this.num_sorteos = int.Parse(this.lblSorteos.Text);

            checkColoresOrdenColleras();
            checkColoresColleras();
        }
        /// <summary>
        /// Edits the selected pair in frmEdicionCollera. It does not check the draw count, and it
        /// passes only the pair, rodeo, series and type settings. After the dialog it refreshes and
        /// reselects the same pair by id, since the refill repopulates the grid.
        /// </summary>
        private void cmdModificarCollera_Click(object sender, EventArgs e)
        {
            if (this.esSerieCerrada())
            {
                MessageBox.Show("No se pueden modificar las colleras de la serie, esta se encuentra cerrada.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int id_collera_seleccionada = this.getIdColleraSeleccionada();
            // -1 means no row is selected or the row's id could not be read.
            if (id_collera_seleccionada == -1)
            {
                return;
            }
            frmEdicionCollera f = new frmEdicionCollera();
            NewTipoRodeo tipoRodeo = new NewTipoRodeo();
            prm_tipo_rodeoTableAdapter Adapter_prm_tipo_rodeo = new prm_tipo_rodeoTableAdapter();
            Adapter_prm_tipo_rodeo.Fill(this.pelreroDataSet.prm_tipo_rodeo);
            foreach (var data in this.pelreroDataSet.prm_tipo_rodeo.Select(string.Format("id_tipo_rodeo={0}", idTipoRodeo)))
            {
                tipoRodeo =
                    new NewTipoRodeo
                    {
                        tipo_corredores = data["tipo_corredores"].ToString(),
                        origen_jinetes = data["origen_jinetes"].ToString(),
                        Rodeo_Especial = int.Parse(data["rodeo_especial"].ToString())

                    };
            }

            f.setIdCollera(id_collera_seleccionada);
            f.setIdRodeo(this.id_rodeo);
            f.setIdRodeoSerie(this.id_rodeo_serie);
            f.setTipoRodeo(tipoRodeo);
            f.ShowDialog(this);
            f.Dispose();
            f = null;
            actualizarDatosColleras();
            checkColoresOrdenColleras();
            seleccionarCollera(id_collera_seleccionada);
        }
        /// <summary>
        /// Walks the grid rows and returns the id_rodeo_serie_collera of the first selected one.
        /// MultiSelect is off, so there is at most one. No selection, or any read error, gives -1.
        /// </summary>
        private int getIdColleraSeleccionada()
        {
            int id_rodeo_serie_collera = -1;
            try
            {
                foreach (DataGridViewRow fila in this.listaCollerasSerieRodeoDataGridView.Rows)
                {
                    if (fila.Selected)
                    {
                        DataRowView rowview = (DataRowView)fila.DataBoundItem;
                        DataRow collera_row = rowview.Row;
                        int idx_col_id_rodeo_serie_collera = this.pelreroDataSet.listaCollerasSerieRodeo.id_rodeo_serie_colleraColumn.Ordinal;
                        id_rodeo_serie_collera = (int)collera_row.ItemArray[idx_col_id_rodeo_serie_collera];
                        break;
                    }
                }
                return id_rodeo_serie_collera;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Looks up row fila through the BindingSource instead of the grid. Sorting a bound grid
        /// sorts its BindingSource too, so both share one order. An out-of-range index or a bad
        /// value gives -1.
        /// </summary>
        private int getIdCollera(int fila)
        {
            try
            {
                int idx_col_id_rodeo_serie_collera = this.pelreroDataSet.listaCollerasSerieRodeo.id_rodeo_serie_colleraColumn.Ordinal;
                return (int)((DataRowView)this.listaCollerasSerieRodeoBindingSource[fila]).Row.ItemArray[idx_col_id_rodeo_serie_collera];
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Finds the row holding the given id and makes its second cell current, which selects the
        /// whole row under FullRowSelect. No match leaves the selection as it was, and errors are
        /// swallowed.
        /// </summary>
        private void seleccionarCollera(int id_rodeo_serie_collera)
        {
            try
            {
                int col_id_rodeo_serie_collera = this.pelreroDataSet.listaCollerasSerieRodeo.id_rodeo_serie_colleraColumn.Ordinal;
                for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
                {
                    DataGridViewRow fila_collera = this.listaCollerasSerieRodeoDataGridView.Rows[i];
                    DataRowView rowview = (DataRowView)fila_collera.DataBoundItem;
                    DataRow collera_row = rowview.Row;
                    if ((int)collera_row.ItemArray[col_id_rodeo_serie_collera] == id_rodeo_serie_collera)
                    {
                        this.listaCollerasSerieRodeoDataGridView.CurrentCell = fila_collera.Cells[1];
                        break;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Reads id_socio1 from the binding source's current row. Returns -1 when there is no
        /// current row or the value is not an int, such as DBNull.
        /// </summary>
        private int getIdJinete1Seleccionado()
        {
            try
            {
                int idx_col_id_socio1 = this.pelreroDataSet.listaCollerasSerieRodeo.id_socio1Column.Ordinal;
                return (int)((DataRowView)this.listaCollerasSerieRodeoBindingSource.Current).Row.ItemArray[idx_col_id_socio1];
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Same column read by row index, with -1 on any failure.
        /// </summary>
        private int getIdJinete1(int fila)
        {
            try
            {
                int idx_col_id_socio1 = this.pelreroDataSet.listaCollerasSerieRodeo.id_socio1Column.Ordinal;
                return (int)((DataRowView)this.listaCollerasSerieRodeoBindingSource[fila]).Row.ItemArray[idx_col_id_socio1];
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// id_socio2 counterpart of getIdJinete1Seleccionado, with the same -1 result on failure.
        /// </summary>
        private int getIdJinete2Seleccionado()
        {
            try
            {
                int idx_col_id_socio2 = this.pelreroDataSet.listaCollerasSerieRodeo.id_socio2Column.Ordinal;
                return (int)((DataRowView)this.listaCollerasSerieRodeoBindingSource.Current).Row.ItemArray[idx_col_id_socio2];
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Row-index form of the id_socio2 lookup.
        /// </summary>
        private int getIdJinete2(int fila)
        {
            try
            {
                int idx_col_id_socio2 = this.pelreroDataSet.listaCollerasSerieRodeo.id_socio2Column.Ordinal;
                return (int)((DataRowView)this.listaCollerasSerieRodeoBindingSource[fila]).Row.ItemArray[idx_col_id_socio2];
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns the current row's cod_caballo1, or null when it cannot be read. A DBNull value
        /// also gives null, because the cast throws.
        /// </summary>
        private string getCodCaballo1Seleccionado()
        {
            try
            {
                int idx_col_cod_caballo1 = this.pelreroDataSet.listaCollerasSerieRodeo.cod_caballo1Column.Ordinal;
                return (string)((DataRowView)this.listaCollerasSerieRodeoBindingSource.Current).Row.ItemArray[idx_col_cod_caballo1];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// cod_caballo2 counterpart, with the same null result on failure.
        /// </summary>
        private string getCodCaballo2Seleccionado()
        {
            try
            {
                int idx_col_cod_caballo2 = this.pelreroDataSet.listaCollerasSerieRodeo.cod_caballo2Column.Ordinal;
                return (string)((DataRowView)this.listaCollerasSerieRodeoBindingSource.Current).Row.ItemArray[idx_col_cod_caballo2];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Draws the running order. It refuses closed series, classification rodeos, the national
        /// championship, series under the minimum size and the champions series. Non-federation
        /// users may draw once: FINAL_DEL_CRIADORES numbers the pairs in list order, and other
        /// types call sortearSerie in the database. Federation users always get list order and can
        /// repeat the draw.
        /// </summary>
        private void cmdSortearColleras_Click(object sender, EventArgs e)
        {
            try {
                if (this.esSerieCerrada()) {
                    MessageBox.Show("No se puede re-sortear la serie, esta se encuentra cerrada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (Rodeo.esClasificatorio(this._tipo_rodeo)) {
                    MessageBox.Show("Los series de los rodeos clasificatórios no pueden ser sorteadas.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this._tipo_rodeo == TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO) {
                    MessageBox.Show("Los series del Campeonato Nacional no pueden ser sorteadas.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.listaCollerasSerieRodeoDataGridView.RowCount < this.MIN_COLLERAS_SERIE)
                {
                    MessageBox.Show("La serie debe tener al menos " + this.MIN_COLLERAS_SERIE + " colleras para ser sorteada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (this.esSerieDeCampeones())
                {
                    MessageBox.Show("La serie de campeones no se puede sortear", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!usuario_federacion)
                {
                    if (this.num_sorteos > 0)
                    {
                        MessageBox.Show("Esta serie ya ha sido sorteada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (_tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES)
                    {
                        if (MessageBox.Show("Pelrero asignará el orden de las colleras de acuerdo al orden mostrado en la lista.\nYa no podrá inscribir nuevas colleras. Seguro desea continuar?", "Pelrero",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // The order follows the grid as displayed, including any user sort: rows
                        // shown as A, B, C become 1, 2, 3. The draw counter is then incremented,
                        // so num_sorteos blocks later adds and deletes.
                        for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
                        {
                            int id_rodeo_serie_collera = getIdCollera(i);
                            queriesTableAdapter.setOrdenCollera(id_rodeo_serie_collera, i + 1);
                        }
                        queriesTableAdapter.incrementarNumeroSorteosSerie(this.id_rodeo_serie);
                    }
                    else
                    {
                        if (MessageBox.Show("Esta seguro que desea sortear esta serie?\nEsta serie no podrá ser re-sorteada nuevamente.", "Pelrero",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // Here the database query produces the order, not the grid's row order.
                        this.queriesTableAdapter.sortearSerie(this.id_rodeo_serie);
                    }
                }
                else
                {
                    if (MessageBox.Show("Esta versión de Pelrero asignará el orden de las colleras de acuerdo al orden mostrado en la lista. Seguro desea continuar?", "Pelrero",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    // This path skips the num_sorteos check, so each run renumbers from the
                    // current list and increments the counter again.
                    for (int i = 0; i < this.listaCollerasSerieRodeoDataGridView.RowCount; i++)
                    {
                        int id_rodeo_serie_collera = getIdCollera(i);
                        queriesTableAdapter.setOrdenCollera(id_rodeo_serie_collera, i + 1);
                    }
                    queriesTableAdapter.incrementarNumeroSorteosSerie(this.id_rodeo_serie);
                }
                // Refreshes so that the new orders and the draw count are shown before the success
                // message.
                actualizarDatosColleras();
                checkColoresOrdenColleras();
                MessageBox.Show("Sorteo realizado exitosamente.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al realizar sorteo.", ex);
            }
        }
        /// <summary>
        /// Refuses when the series is closed, or already drawn for non-federation users. Otherwise
        /// it deletes the selected pair after confirmation and refreshes. The refresh runs even
        /// when nothing was deleted.
        /// </summary>
        private void cmdEliminarCollera_Click(object sender, EventArgs e)
        {
            if (this.esSerieCerrada())
            {
                MessageBox.Show("No se pueden eliminar colleras de la serie, esta se encuentra cerrada.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (this.num_sorteos > 0 && !usuario_federacion)
            {
                MessageBox.Show("No se pueden eliminar colleras de la serie, esta ya ha sido sorteada.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            eliminarColleraSeleccionada();
            actualizarDatosColleras();
            checkColoresOrdenColleras();
        }
        /// <summary>
        /// Does nothing without a selection or when the user answers No. After a delete in a minors
        /// series, it fires DatosSerieCambiados so registered listeners refresh. A failed delete is
        /// reported and fires nothing.
        /// </summary>
        private void eliminarColleraSeleccionada()
        {
            int id_rodeo_serie_collera = this.getIdColleraSeleccionada();
            if (id_rodeo_serie_collera == -1)
            {
                return;
            }
            if (MessageBox.Show("Está seguro que desea eliminar la collera seleccionada?", "Pelrero",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            try
            {
                this.queriesTableAdapter.eliminarCollera(id_rodeo_serie_collera);
                if ((bool)this.queriesTableAdapter.esSerieMenores(this.id_rodeo_serie)) {
                    DatosSeriesEventHandler.fireDatosSerieCambiados(this.id_rodeo_serie);
                }
                MessageBox.Show("Collera eliminada exitosamente.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al eliminar collera.", ex);
            }
        }
        /// <summary>
        /// Loads a fresh copy of the series row with its own adapter, so the closed flag is
        /// current. The results report opens only when cerrada is true.
        /// </summary>
        private void cmdVerResultados_Click(object sender, EventArgs e)
        {
            //Verificar que la serie esté cerrada
            getSerieTableAdapter adaptador_serie = new getSerieTableAdapter();
            pelreroDataSet.getSerieDataTable tablaAuxiliar = adaptador_serie.GetData(this.id_rodeo_serie);
            if (tablaAuxiliar[0].cerrada == false)
            {
                MessageBox.Show("Debe cerrar la serie para ver los resultados finales.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else {
                frmReporteResultadosSerie f = new frmReporteResultadosSerie();
                f.setIdRodeoSerie(this.id_rodeo_serie);
                f.setIdRodeo(id_rodeo);
                f.ShowDialog(this);
                f.Dispose();

                // The auxiliary table and adapter are disposed only on this path.
                tablaAuxiliar.Dispose();
                tablaAuxiliar = null;
                adaptador_serie.Dispose();
                adaptador_serie = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            
        }
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the selection, the closed state and the current withdrawal status before handing
        /// the selected grid row to retirarCollera.
        /// </summary>
        private void cmdRetirarCollera_Click(object sender, EventArgs e)
        {
            try
            {
                int id_collera = this.getIdColleraSeleccionada();
                if (id_collera == -1)
                {
                    return;
                }
                if (this.esSerieCerrada())
                {
                    MessageBox.Show("No se pueden retirar colleras de la serie, esta se encuentra cerrada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.esColleraRetirada(id_collera))
                {
                    MessageBox.Show("Esta collera ya se encuentra retirada de la serie.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A selected row exists at this point, because getIdColleraSeleccionada found one.
                DataGridViewRow fila_collera = this.listaCollerasSerieRodeoDataGridView.SelectedRows[0];
                this.retirarCollera(id_collera, fila_collera);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al retirar collera de la serie.", ex);
            }
        }
        /// <summary>
        /// Only shows an instruction to withdraw the pair from the results entry screen. Neither
        /// argument is used, and no data changes.
        /// </summary>
        private void retirarCollera(int id_collera, DataGridViewRow fila_collera)
        {
            try
            {
                MessageBox.Show("Retire la collera en la pantalla de ingreso de resultados.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al retirar collera de la serie.", ex);
            }
        }
        /// <summary>
        /// Makes row fila current through its second cell. An index past the end of the refreshed
        /// grid throws to the caller.
        /// </summary>
        private void seleccionarFila(int fila)
        {
            listaCollerasSerieRodeoDataGridView.CurrentCell = listaCollerasSerieRodeoDataGridView.Rows[fila].Cells[1];
        }
        /// <summary>
        /// Remembers the selected row position before the refresh, reinstates the pair in the
        /// database and refreshes. It then clears the passed row's styling and reselects the same
        /// position, which falls back to 0 when nothing was selected.
        /// </summary>
        private void reingresarCollera(int id_collera, DataGridViewRow fila_collera)
        {
            try
            {
                int index = 0;
                try {
                    index = listaCollerasSerieRodeoDataGridView.SelectedRows[0].Index;
                }catch{}
                this.queriesTableAdapter.reingresarCollera(id_collera);
                actualizarDatosColleras();
                marcarFilaColleraReingresada(fila_collera);
                seleccionarFila(index);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al retirar collera de la serie.", ex);
            }
        }
        /// <summary>
        /// Greys the whole row with a new style object, then greys the order cell directly. A
        /// cell's own Style overrides the row default and may still hold the red set by
        /// checkColoresOrdenColleras.
        /// </summary>
        private void marcarFilaColleraRetirada(DataGridViewRow fila_collera)
        {
            DataGridViewCellStyle cell_style = new DataGridViewCellStyle();
            cell_style.BackColor = Color.LightGray;
            cell_style.ForeColor = Color.Gray;
            cell_style.SelectionForeColor = Color.LightGray;
            fila_collera.DefaultCellStyle = cell_style;

            DataGridViewCellStyle cell_style_orden = fila_collera.Cells[this.colOrden.Index].Style;
            cell_style_orden.SelectionForeColor = Color.LightGray;
            cell_style_orden.ForeColor = Color.Gray;
        }
        /// <summary>
        /// Clearing the row default leaves the order cell's own style as it is; the refresh before
        /// this call has already repainted that cell.
        /// </summary>
        private void marcarFilaColleraReingresada(DataGridViewRow fila_collera)
        {
            fila_collera.DefaultCellStyle = null;
        }
        /// <summary>
        /// Any non-DBNull result counts as withdrawn, while DBNull and any query error count as not
        /// withdrawn. It uses its own QueriesTableAdapter instance instead of the form's.
        /// </summary>
        private bool esColleraRetirada(int id_collera)
        {
            bool retirada = false;
            try
            {
                int res_retiro = (new QueriesTableAdapter().esColleraRetirada(id_collera) == DBNull.Value) ? (0) : (1);
                retirada = res_retiro == 1;
            }
            catch
            {
                retirada = false;
            }
            return retirada;
        }
        /// <summary>
        /// Mirror of the withdraw handler: it requires a selected, withdrawn pair in an open
        /// series, reinstates it and confirms with a message.
        /// </summary>
        private void cmdReingresarCollera_Click(object sender, EventArgs e)
        {
            try
            {
                int id_collera = this.getIdColleraSeleccionada();
                if (id_collera == -1)
                {
                    return;
                }
                if (this.esSerieCerrada())
                {
                    MessageBox.Show("No se pueden reingresar colleras a la serie, esta se encuentra cerrada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!this.esColleraRetirada(id_collera))
                {
                    MessageBox.Show("Esta collera no se encuentra retirada de la serie.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DataGridViewRow fila_collera = this.listaCollerasSerieRodeoDataGridView.SelectedRows[0];
                this.reingresarCollera(id_collera, fila_collera);
                MessageBox.Show("Collera reingresada a la serie satisfactóriamente.", "Pelrero",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al reingresar collera a la serie.", ex);
            }
        }

        /// <summary>
        /// Listener callback. It refreshes this form's series whatever id it receives, and swallows
        /// any error.
        /// </summary>
        public void datosModificadosEvent(int id_rodeo_serie)
        {
            try
            {
                actualizarDatosColleras();
            }
            catch { }
        }

        /// <summary>
        /// Opens the registered-pairs report for this rodeo and series, then forces a collection as
        /// the other dialogs do.
        /// </summary>
        private void cmdImprimirCollerasInscritas_Click(object sender, EventArgs e)
        {
            frmReporteCollerasInscritas f = new frmReporteCollerasInscritas();
            f.setIdRodeo(id_rodeo);
            f.setIdRodeoSerie(id_rodeo_serie);
            f.ShowDialog(this);
            f.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Sorting moves rows, so the row indexes in colleras_orden_invalido and the per-row styles
        /// are recomputed for the new order.
        /// </summary>
        private void listaCollerasSerieRodeoDataGridView_Sorted(object sender, EventArgs e)
        {
            checkColoresOrdenColleras();
            checkColoresColleras();
        }

        /// <summary>
        /// Opens an order popup when the order column is clicked. After the permission check
        /// described below, it refuses closed series, and for non-federation users it also refuses
        /// the pair in order 1 and the defending pair. It then shows a ValorSimple popup over the
        /// cell.
        /// </summary>
        private void listaCollerasSerieRodeoDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != this.colOrden.Index)
            {
                return;
            }
            // Header clicks arrive with RowIndex -1 and stop here.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // Unless the series allows order changes (always for federation users), the order
                // may change only in the FINAL_DEL_CRIADORES champions series or on rows flagged
                // for minimum distance.
                if ((this._tipo_rodeo != TIPO_RODEO.FINAL_DEL_CRIADORES || this._tipo_serie != TIPO_SERIE.CAMPEONES) &&
                    !this.colleras_orden_invalido.Contains(e.RowIndex) && !this.permite_serie_modificar_orden)
                {
                    return;
                }
                if (this.esSerieCerrada())
                {
                    MessageBox.Show("El orden de las colleras no puede ser modificado.\nEsta serie se encuentra cerrada.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int? orden_valor = null;
                try
                {
                    // A DBNull or missing order leaves orden_valor null, which skips the
                    // first-position check and opens the popup empty.
                    orden_valor = (int)this.listaCollerasSerieRodeoDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                }
                catch { }
                if (orden_valor.HasValue && orden_valor.Value == 1 && !usuario_federacion)
                {
                    MessageBox.Show("No puedes modificar el orden de la primera collera de la serie.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.esExtraColleraCampeones(e.RowIndex) && !usuario_federacion)
                {
                    MessageBox.Show("No puedes modificar el orden de la collera que defiende su titulo.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Captured before the popup so the same pair can be reselected after the refresh
                // that the popup triggers.
                int id_collera_selecciona = this.getIdColleraSeleccionada();
                Rectangle cell_rect = this.listaCollerasSerieRodeoDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                ValorSimple ingreso_orden = new ValorSimple();
                Popup p = new Popup(ingreso_orden);
                ingreso_orden.valor_minimo = 1;
                // These bounds match the checks in the closing handler: 1 up to the number of
                // listed pairs.
                ingreso_orden.valor_maximo = this.listaCollerasSerieRodeoDataGridView.RowCount;
                // Runs every time the popup closes. A null value means nothing was entered and
                // changes nothing. Non-federation users cannot move a pair into order 1, and
                // values above the row count are refused. Example with 6 pairs: 0 and 7 are
                // rejected, 4 is saved.
                p.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler((object sender1, System.Windows.Forms.ToolStripDropDownClosingEventArgs evt) =>
                {
                    int? valor = ingreso_orden.getValor();
                    if (!valor.HasValue)
                    {
                        return;
                    }
                    if (valor.Value <= 0)
                    {
                        MessageBox.Show("Debe ingresar valores mayores a 0.", "Pelrero",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (valor.Value == 1 && !usuario_federacion)
                    {
                        MessageBox.Show("No puedes mover una collera al primer orden de la serie.", "Pelrero",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (valor.Value > this.listaCollerasSerieRodeoDataGridView.RowCount)
                    {
                        MessageBox.Show("El valor ingresado para el orden de la collera es mayor al número de colleras inscritas en la serie.", "Pelrero",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    DataGridViewCell cell = this.listaCollerasSerieRodeoDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The cell is updated locally, then overwritten by the refill below.
                    cell.Value = (int)valor;
                    // The id comes from id_rodeo_serie_collera1, not from the
                    // id_rodeo_serie_collera column used elsewhere in this form.
                    int col_id_collera = this.pelreroDataSet.listaCollerasSerieRodeo.id_rodeo_serie_collera1Column.Ordinal;
                    int id_collera = (int)((DataRowView)cell.OwningRow.DataBoundItem).Row.ItemArray[col_id_collera];
                    // Only this pair's order is written. Another pair holding the same order keeps
                    // it, and esOrdenesCorrectos then blocks results entry until the duplicate is
                    // resolved.
                    queriesTableAdapter.actualizarOrdenCollera(id_collera, valor);
                    actualizarDatosColleras();
                    checkColoresOrdenColleras();
                    seleccionarCollera(id_collera_selecciona);
                });
                // The current value is loaded before Show, so the popup opens with it.
                ingreso_orden.setValor(orden_valor);
                p.Show(this.listaCollerasSerieRodeoDataGridView, cell_rect);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al modificar orden de la collera.", ex);
            }
        }

        /// <summary>
        /// Unregisters the listener so change notifications stop reaching a closed form.
        /// </summary>
        private void frmVerSerie_FormClosing(object sender, FormClosingEventArgs e)
        {
            DatosSeriesEventHandler.remove(this);   
        }
        /// <summary>
        /// Disposes and clears the grid, binding sources, adapters and dataset inside one try, so
        /// an exception at any step silently skips the rest. The designer container and the base
        /// form are disposed afterwards in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                listaCollerasSerieRodeoDataGridView.Dispose();
                listaCollerasSerieRodeoDataGridView = null;
                getRodeoBindingSource.Dispose();
                getRodeoBindingSource = null;
                listaCollerasSerieRodeoBindingSource.Dispose();
                listaCollerasSerieRodeoBindingSource = null;
                getSerieBindingSource.Dispose();
                getSerieBindingSource = null;
                getNumCollerasInvitadasSerieBindingSource.Dispose();
                getNumCollerasInvitadasSerieBindingSource = null;
                getNumCollerasPorLosPremiosSerieBindingSource.Dispose();
                getNumCollerasPorLosPremiosSerieBindingSource = null;
                getNumCollerasRetiradasSerieBindingSource.Dispose();
                getNumCollerasRetiradasSerieBindingSource = null;
                getRodeoTableAdapter.Dispose();
                getRodeoTableAdapter = null;
                listaCollerasSerieRodeoTableAdapter.Dispose();
                listaCollerasSerieRodeoTableAdapter = null;
                queriesTableAdapter.Dispose();
                queriesTableAdapter = null;
                getSerieTableAdapter.Dispose();
                getSerieTableAdapter = null;
                getNumCollerasInvitadasSerieTableAdapter.Dispose();
                getNumCollerasInvitadasSerieTableAdapter = null;
                // The dataset is cleared before it is disposed.
                this.pelreroDataSet.Clear();
                this.pelreroDataSet.Dispose();
                this.pelreroDataSet = null;
                getNumCollerasRetiradasSerieTableAdapter.Dispose();
                getNumCollerasRetiradasSerieTableAdapter = null;
                getNumCollerasPorLosPremiosSerieTableAdapter.Dispose();
                getNumCollerasPorLosPremiosSerieTableAdapter = null;
            }
            catch { }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private KryptonPanel kryptonPanel1;
        private KryptonButton cmdAgregarCollera;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonLabel lblHoraInicio;
        private KryptonLabel lblFechaSerie;
        private KryptonLabel lblSerie;
        private KryptonHeaderGroup kryptonHeaderGroup2;
        private KryptonSplitContainer kryptonSplitContainer1;
        private GroupBox groupBox1;
        /// <summary>
        /// Set from code to the grid's row count on each refresh; it is not data-bound.
        /// </summary>
        private KryptonLabel lblTotalColleras;
        private KryptonLabel kryptonLabel9;
        private KryptonLabel lblAsociacion;
        private KryptonButton cmdEliminarCollera;
        private KryptonButton cmdModificarCollera;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonButton cmdSortearColleras;
        private KryptonLabel kryptonLabel13;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonButton cmdIngresarResultados;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel15;
        private KryptonPalette kryptonPalette1;
        private KryptonLabel kryptonLabel14;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel16;
        private KryptonLabel lblSecretario;
        private KryptonLabel lblDelegado;
        private KryptonLabel lblJurado;
        private KryptonLabel lblTipoRodeo;
        private KryptonLabel kryptonLabel18;
        private KryptonLabel kryptonLabel17;
        private BindingSource getRodeoBindingSource;
        private pelrero.pelreroDataSetTableAdapters.getRodeoTableAdapter getRodeoTableAdapter;
        private KryptonLabel lblClub;
        private KryptonLabel kryptonLabel2;
        /// <summary>
        /// Bound to getSerie.sorteos; actualizarDatosColleras parses its text into num_sorteos.
        /// </summary>
        private KryptonLabel lblSorteos;
        private pelrero.pelreroDataSetTableAdapters.listaCollerasSerieRodeoTableAdapter listaCollerasSerieRodeoTableAdapter;
        private BindingSource listaCollerasSerieRodeoBindingSource;
        /// <summary>
        /// Bound to listaCollerasSerieRodeoBindingSource. Grid rows and binding-source positions
        /// are used interchangeably by index.
        /// </summary>
        private DataGridView listaCollerasSerieRodeoDataGridView;
        /// <summary>
        /// Shared by most single-value queries and updates on this form.
        /// </summary>
        private pelrero.pelreroDataSetTableAdapters.QueriesTableAdapter queriesTableAdapter;
        private KryptonButton cmdVerResultados;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel lblPremiosSerie;
        private KryptonButton cmdCerrar;
        private KryptonButton cmdRetirarCollera;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonButton cmdReingresarCollera;
        private BindingSource getSerieBindingSource;
        public pelrero.pelreroDataSetTableAdapters.getSerieTableAdapter getSerieTableAdapter;
        /// <summary>
        /// Public, as is getSerieTableAdapter. It holds every table this form fills.
        /// </summary>
        public pelreroDataSet pelreroDataSet;
        private KryptonButton cmdImprimirCollerasInscritas;
        private KryptonLabel kryptonLabel10;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel6;
        private BindingSource getNumCollerasInvitadasSerieBindingSource;
        private pelrero.pelreroDataSetTableAdapters.getNumCollerasInvitadasSerieTableAdapter getNumCollerasInvitadasSerieTableAdapter;
        private KryptonLabel kryptonLabel19;
        private BindingSource getNumCollerasPorLosPremiosSerieBindingSource;
        private KryptonLabel kryptonLabel12;
        private BindingSource getNumCollerasRetiradasSerieBindingSource;
        private pelrero.pelreroDataSetTableAdapters.getNumCollerasRetiradasSerieTableAdapter getNumCollerasRetiradasSerieTableAdapter;
        private pelrero.pelreroDataSetTableAdapters.getNumCollerasPorLosPremiosSerieTableAdapter getNumCollerasPorLosPremiosSerieTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        /// <summary>
        /// The order column; its Index identifies the order cells in styling, validation and
        /// CellClick.
        /// </summary>
        private DataGridViewTextBoxColumn colOrden;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        /// <summary>
        /// Builds the toolbar, the series-details pane and the pairs pane. The grid uses explicit
        /// columns, single full-row selection and programmatic editing, so the order cell changes
        /// through the popup, not by in-place editing. Every table adapter clears its table before
        /// each fill, and Load and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonBorderEdge5 = new KryptonBorderEdge();
            this.cmdReingresarCollera = new KryptonButton();
            this.cmdRetirarCollera = new KryptonButton();
            this.cmdVerResultados = new KryptonButton();
            this.cmdIngresarResultados = new KryptonButton();
            this.kryptonBorderEdge4 = new KryptonBorderEdge();
            this.kryptonBorderEdge3 = new KryptonBorderEdge();
            this.cmdSortearColleras = new KryptonButton();
            this.kryptonBorderEdge2 = new KryptonBorderEdge();
            this.cmdEliminarCollera = new KryptonButton();
            this.cmdModificarCollera = new KryptonButton();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            this.cmdAgregarCollera = new KryptonButton();
            this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
            this.lblPremiosSerie = new KryptonLabel();
            this.getSerieBindingSource = new BindingSource(this.components);
            this.pelreroDataSet = new pelreroDataSet();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonPalette1 = new KryptonPalette(this.components);
            this.lblClub = new KryptonLabel();
            this.getRodeoBindingSource = new BindingSource(this.components);
            this.kryptonLabel2 = new KryptonLabel();
            this.lblSecretario = new KryptonLabel();
            this.lblDelegado = new KryptonLabel();
            this.lblJurado = new KryptonLabel();
            this.lblTipoRodeo = new KryptonLabel();
            this.kryptonLabel18 = new KryptonLabel();
            this.kryptonLabel17 = new KryptonLabel();
            this.kryptonLabel16 = new KryptonLabel();
            this.kryptonLabel15 = new KryptonLabel();
            this.kryptonLabel14 = new KryptonLabel();
            this.kryptonLabel11 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.lblAsociacion = new KryptonLabel();
            this.lblHoraInicio = new KryptonLabel();
            this.lblFechaSerie = new KryptonLabel();
            this.lblSerie = new KryptonLabel();
            this.kryptonHeaderGroup2 = new KryptonHeaderGroup();
            this.cmdImprimirCollerasInscritas = new KryptonButton();
            this.listaCollerasSerieRodeoDataGridView = new DataGridView();
            this.listaCollerasSerieRodeoBindingSource = new BindingSource(this.components);
            this.cmdCerrar = new KryptonButton();
            this.kryptonLabel13 = new KryptonLabel();
            this.groupBox1 = new GroupBox();
            this.kryptonLabel19 = new KryptonLabel();
            this.getNumCollerasPorLosPremiosSerieBindingSource = new BindingSource(this.components);
            this.kryptonLabel12 = new KryptonLabel();
            this.kryptonLabel10 = new KryptonLabel();
            this.getNumCollerasRetiradasSerieBindingSource = new BindingSource(this.components);
            this.kryptonLabel8 = new KryptonLabel();
            this.kryptonLabel7 = new KryptonLabel();
            this.kryptonLabel6 = new KryptonLabel();
            this.getNumCollerasInvitadasSerieBindingSource = new BindingSource(this.components);
            this.lblSorteos = new KryptonLabel();
            this.kryptonLabel1 = new KryptonLabel();
            this.lblTotalColleras = new KryptonLabel();
            this.kryptonLabel9 = new KryptonLabel();
            this.kryptonSplitContainer1 = new KryptonSplitContainer();
            this.getRodeoTableAdapter = new pelrero.pelreroDataSetTableAdapters.getRodeoTableAdapter();
            this.getSerieTableAdapter = new pelrero.pelreroDataSetTableAdapters.getSerieTableAdapter();
            this.listaCollerasSerieRodeoTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaCollerasSerieRodeoTableAdapter();
            this.queriesTableAdapter = new pelrero.pelreroDataSetTableAdapters.QueriesTableAdapter();
            this.getNumCollerasInvitadasSerieTableAdapter = new pelrero.pelreroDataSetTableAdapters.getNumCollerasInvitadasSerieTableAdapter();
            this.getNumCollerasRetiradasSerieTableAdapter = new pelrero.pelreroDataSetTableAdapters.getNumCollerasRetiradasSerieTableAdapter();
            this.getNumCollerasPorLosPremiosSerieTableAdapter = new pelrero.pelreroDataSetTableAdapters.getNumCollerasPorLosPremiosSerieTableAdapter();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.colOrden = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReingresarCollera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRetirarCollera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdIngresarResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSortearColleras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEliminarCollera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdModificarCollera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarCollera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiosSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSerieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getRodeoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecretario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDelegado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTipoRodeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAsociacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoraInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFechaSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
            this.kryptonHeaderGroup2.Panel.SuspendLayout();
            this.kryptonHeaderGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdImprimirCollerasInscritas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaCollerasSerieRodeoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaCollerasSerieRodeoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNumCollerasPorLosPremiosSerieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNumCollerasRetiradasSerieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNumCollerasInvitadasSerieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSorteos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalColleras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge5);
            this.kryptonPanel1.Controls.Add(this.cmdReingresarCollera);
            this.kryptonPanel1.Controls.Add(this.cmdRetirarCollera);
            this.kryptonPanel1.Controls.Add(this.cmdVerResultados);
            this.kryptonPanel1.Controls.Add(this.cmdIngresarResultados);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge4);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel1.Controls.Add(this.cmdSortearColleras);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel1.Controls.Add(this.cmdEliminarCollera);
            this.kryptonPanel1.Controls.Add(this.cmdModificarCollera);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.cmdAgregarCollera);
            this.kryptonPanel1.Dock = DockStyle.Top;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = (PaletteBackStyle)24;
            this.kryptonPanel1.Size = new Size(920, 71);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Location = new Point(559, 10);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge5.Size = new Size(1, 54);
            this.kryptonBorderEdge5.TabIndex = 8;
            this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            // 
            // cmdReingresarCollera
            // 
            this.cmdReingresarCollera.Location = new Point(343, 10);
            this.cmdReingresarCollera.Name = "cmdReingresarCollera";
            this.cmdReingresarCollera.Size = new Size(102, 54);
            this.cmdReingresarCollera.TabIndex = 5;
            this.cmdReingresarCollera.Values.Text = "Reingresar\r\nCollera";
            this.cmdReingresarCollera.Click += new EventHandler(this.cmdReingresarCollera_Click);
            // 
            // cmdRetirarCollera
            // 
            this.cmdRetirarCollera.Location = new Point(451, 10);
            this.cmdRetirarCollera.Name = "cmdRetirarCollera";
            this.cmdRetirarCollera.Size = new Size(102, 54);
            this.cmdRetirarCollera.TabIndex = 6;
            this.cmdRetirarCollera.Values.Text = "Retirar\r\nCollera";
            this.cmdRetirarCollera.Click += new EventHandler(this.cmdRetirarCollera_Click);
            // 
            // cmdVerResultados
            // 
            this.cmdVerResultados.Location = new Point(797, 10);
            this.cmdVerResultados.Name = "cmdVerResultados";
            this.cmdVerResultados.Size = new Size(109, 54);
            this.cmdVerResultados.TabIndex = 12;
            this.cmdVerResultados.Values.Image = pelrero.Properties.Resources.Resultados_Ver_32_n_p;
            this.cmdVerResultados.Values.Text = "Ver\r\nResultados";
            this.cmdVerResultados.Click += new EventHandler(this.cmdVerResultados_Click);
            // 
            // cmdIngresarResultados
            // 
            this.cmdIngresarResultados.Location = new Point(681, 10);
            this.cmdIngresarResultados.Name = "cmdIngresarResultados";
            this.cmdIngresarResultados.Size = new Size(109, 54);
            this.cmdIngresarResultados.TabIndex = 11;
            this.cmdIngresarResultados.Values.Image = pelrero.Properties.Resources.Resultados_Edit_32_n_p;
            this.cmdIngresarResultados.Values.Text = "Ingresar\r\nResultados";
            this.cmdIngresarResultados.Click += new EventHandler(this.cmdIngresarResultados_Click);
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Location = new Point(674, 10);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge4.Size = new Size(1, 54);
            this.kryptonBorderEdge4.TabIndex = 10;
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Location = new Point(5, 10);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new Size(1, 54);
            this.kryptonBorderEdge3.TabIndex = 0;
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // cmdSortearColleras
            // 
            this.cmdSortearColleras.Location = new Point(566, 10);
            this.cmdSortearColleras.Name = "cmdSortearColleras";
            this.cmdSortearColleras.Size = new Size(102, 54);
            this.cmdSortearColleras.TabIndex = 9;
            this.cmdSortearColleras.Values.Image = pelrero.Properties.Resources.Sort_32_n_p;
            this.cmdSortearColleras.Values.Text = "Sortear";
            this.cmdSortearColleras.Click += new EventHandler(this.cmdSortearColleras_Click);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new Point(336, 10);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge2.Size = new Size(1, 54);
            this.kryptonBorderEdge2.TabIndex = 4;
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // cmdEliminarCollera
            // 
            this.cmdEliminarCollera.Location = new Point(228, 10);
            this.cmdEliminarCollera.Name = "cmdEliminarCollera";
            this.cmdEliminarCollera.Size = new Size(102, 54);
            this.cmdEliminarCollera.TabIndex = 3;
            this.cmdEliminarCollera.Values.Image = pelrero.Properties.Resources.Red_Minus_32_n_p;
            this.cmdEliminarCollera.Values.Text = "Eliminar\r\nCollera";
            this.cmdEliminarCollera.Click += new EventHandler(this.cmdEliminarCollera_Click);
            // 
            // cmdModificarCollera
            // 
            this.cmdModificarCollera.Location = new Point(120, 10);
            this.cmdModificarCollera.Name = "cmdModificarCollera";
            this.cmdModificarCollera.Size = new Size(102, 54);
            this.cmdModificarCollera.TabIndex = 2;
            this.cmdModificarCollera.Values.Image = pelrero.Properties.Resources.Blue_Checkmark_32_n_p;
            this.cmdModificarCollera.Values.Text = "Modificar\r\nCollera";
            this.cmdModificarCollera.Click += new EventHandler(this.cmdModificarCollera_Click);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new Point(0, 70);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new Size(920, 1);
            this.kryptonBorderEdge1.TabIndex = 2;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // cmdAgregarCollera
            // 
            this.cmdAgregarCollera.Location = new Point(12, 10);
            this.cmdAgregarCollera.Name = "cmdAgregarCollera";
            this.cmdAgregarCollera.Size = new Size(102, 54);
            this.cmdAgregarCollera.TabIndex = 1;
            this.cmdAgregarCollera.Values.Image = pelrero.Properties.Resources.Green_Plus_32_n_p;
            this.cmdAgregarCollera.Values.Text = "Agregar\r\nCollera";
            this.cmdAgregarCollera.Click += new EventHandler(this.cmdAgregarCollera_Click);
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = DockStyle.Fill;
            this.kryptonHeaderGroup1.Location = new Point(3, 3);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.Panel.AutoScroll = true;
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblPremiosSerie);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblClub);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblSecretario);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblDelegado);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblJurado);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblTipoRodeo);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel18);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel15);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel14);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblAsociacion);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblHoraInicio);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblFechaSerie);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblSerie);
            this.kryptonHeaderGroup1.Size = new Size(189, 587);
            this.kryptonHeaderGroup1.StateNormal.Back.Color1 = Color.White;
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Datos de la Serie";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = pelrero.Properties.Resources.lemon;
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = " ";
            // 
            // lblPremiosSerie
            // 
            this.lblPremiosSerie.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "premios_serie", true, DataSourceUpdateMode.Never));
            this.lblPremiosSerie.Location = new Point(32, 70);
            this.lblPremiosSerie.Name = "lblPremiosSerie";
            this.lblPremiosSerie.Size = new Size(19, 19);
            this.lblPremiosSerie.StateNormal.ShortText.Color1 = Color.Red;
            this.lblPremiosSerie.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPremiosSerie.TabIndex = 27;
            this.lblPremiosSerie.Values.Text = "3";
            // 
            // getSerieBindingSource
            // 
            this.getSerieBindingSource.AllowNew = false;
            this.getSerieBindingSource.DataMember = "getSerie";
            this.getSerieBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(9, 54);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Palette = this.kryptonPalette1;
            this.kryptonLabel4.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel4.Size = new Size(57, 16);
            this.kryptonLabel4.TabIndex = 26;
            this.kryptonLabel4.Values.Text = "Premios:";
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = PaletteMode.Global;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // 
            // lblClub
            // 
            this.lblClub.DataBindings.Add(new Binding("Text", this.getRodeoBindingSource, "Club", true, DataSourceUpdateMode.Never));
            this.lblClub.Location = new Point(32, 413);
            this.lblClub.Name = "lblClub";
            this.lblClub.Size = new Size(81, 19);
            this.lblClub.TabIndex = 25;
            this.lblClub.Values.Text = "kryptonLabel4";
            // 
            // getRodeoBindingSource
            // 
            this.getRodeoBindingSource.AllowNew = false;
            this.getRodeoBindingSource.DataMember = "getRodeo";
            this.getRodeoBindingSource.DataSource = this.pelreroDataSet;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(8, 397);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Palette = this.kryptonPalette1;
            this.kryptonLabel2.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel2.Size = new Size(38, 16);
            this.kryptonLabel2.TabIndex = 24;
            this.kryptonLabel2.Values.Text = "Club:";
            // 
            // lblSecretario
            // 
            this.lblSecretario.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "secretario", true, DataSourceUpdateMode.Never));
            this.lblSecretario.Location = new Point(32, 328);
            this.lblSecretario.Name = "lblSecretario";
            this.lblSecretario.Size = new Size(87, 19);
            this.lblSecretario.TabIndex = 23;
            this.lblSecretario.Values.Text = "kryptonLabel22";
            // 
            // lblDelegado
            // 
            this.lblDelegado.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "delegado", true, DataSourceUpdateMode.Never));
            this.lblDelegado.Location = new Point(32, 285);
            this.lblDelegado.Name = "lblDelegado";
            this.lblDelegado.Size = new Size(87, 19);
            this.lblDelegado.TabIndex = 22;
            this.lblDelegado.Values.Text = "kryptonLabel21";
            // 
            // lblJurado
            // 
            this.lblJurado.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "jurado", true, DataSourceUpdateMode.Never));
            this.lblJurado.Location = new Point(32, 242);
            this.lblJurado.Name = "lblJurado";
            this.lblJurado.Size = new Size(87, 19);
            this.lblJurado.TabIndex = 21;
            this.lblJurado.Values.Text = "kryptonLabel20";
            // 
            // lblTipoRodeo
            // 
            this.lblTipoRodeo.DataBindings.Add(new Binding("Text", this.getRodeoBindingSource, "glosaTipoRodeo", true, DataSourceUpdateMode.Never));
            this.lblTipoRodeo.Location = new Point(32, 199);
            this.lblTipoRodeo.Name = "lblTipoRodeo";
            this.lblTipoRodeo.Size = new Size(87, 19);
            this.lblTipoRodeo.TabIndex = 20;
            this.lblTipoRodeo.Values.Text = "kryptonLabel19";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new Point(8, 312);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Palette = this.kryptonPalette1;
            this.kryptonLabel18.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel18.Size = new Size(67, 16);
            this.kryptonLabel18.TabIndex = 19;
            this.kryptonLabel18.Values.Text = "Secretario:";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new Point(8, 269);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Palette = this.kryptonPalette1;
            this.kryptonLabel17.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel17.Size = new Size(64, 16);
            this.kryptonLabel17.TabIndex = 18;
            this.kryptonLabel17.Values.Text = "Delegado:";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new Point(8, 226);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Palette = this.kryptonPalette1;
            this.kryptonLabel16.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel16.Size = new Size(49, 16);
            this.kryptonLabel16.TabIndex = 17;
            this.kryptonLabel16.Values.Text = "Jurado:";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new Point(8, 140);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Palette = this.kryptonPalette1;
            this.kryptonLabel15.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel15.Size = new Size(86, 16);
            this.kryptonLabel15.TabIndex = 16;
            this.kryptonLabel15.Values.Text = "Hora de Inicio:";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new Point(8, 97);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Palette = this.kryptonPalette1;
            this.kryptonLabel14.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel14.Size = new Size(46, 16);
            this.kryptonLabel14.TabIndex = 15;
            this.kryptonLabel14.Values.Text = "Fecha:";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new Point(8, 354);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Palette = this.kryptonPalette1;
            this.kryptonLabel11.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel11.Size = new Size(71, 16);
            this.kryptonLabel11.TabIndex = 14;
            this.kryptonLabel11.Values.Text = "Asociación:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new Point(9, 11);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Palette = this.kryptonPalette1;
            this.kryptonLabel5.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel5.Size = new Size(41, 16);
            this.kryptonLabel5.TabIndex = 13;
            this.kryptonLabel5.Values.Text = "Serie:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new Point(8, 183);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Palette = this.kryptonPalette1;
            this.kryptonLabel3.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel3.Size = new Size(48, 16);
            this.kryptonLabel3.TabIndex = 12;
            this.kryptonLabel3.Values.Text = "Rodeo:";
            // 
            // lblAsociacion
            // 
            this.lblAsociacion.DataBindings.Add(new Binding("Text", this.getRodeoBindingSource, "Asociacion", true, DataSourceUpdateMode.Never));
            this.lblAsociacion.Location = new Point(32, 370);
            this.lblAsociacion.Name = "lblAsociacion";
            this.lblAsociacion.Size = new Size(173, 19);
            this.lblAsociacion.TabIndex = 7;
            this.lblAsociacion.Values.Text = "Agrupación Modelo Norte";
            // 
            // lblHoraInicio
            // 
            this.lblHoraInicio.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "fecha_hora_inicio", true, DataSourceUpdateMode.Never, null, "HH:mm 'hrs.'"));
            this.lblHoraInicio.Location = new Point(32, 156);
            this.lblHoraInicio.Name = "lblHoraInicio";
            this.lblHoraInicio.Size = new Size(58, 19);
            this.lblHoraInicio.TabIndex = 5;
            this.lblHoraInicio.Values.Text = "18:30 hrs.";
            // 
            // lblFechaSerie
            // 
            this.lblFechaSerie.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "fecha_hora_inicio", true, DataSourceUpdateMode.Never, null, "dd / MMMM / yyyy"));
            this.lblFechaSerie.Location = new Point(32, 113);
            this.lblFechaSerie.Name = "lblFechaSerie";
            this.lblFechaSerie.Size = new Size(107, 19);
            this.lblFechaSerie.TabIndex = 3;
            this.lblFechaSerie.Values.Text = "26 / Febrero / 2007";
            // 
            // lblSerie
            // 
            this.lblSerie.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "glosa_serie", true));
            this.lblSerie.Location = new Point(32, 27);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new Size(109, 19);
            this.lblSerie.StateNormal.ShortText.Color1 = Color.Red;
            this.lblSerie.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.TabIndex = 1;
            this.lblSerie.Values.Text = "Mixta-Criaderos";
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.Dock = DockStyle.Fill;
            this.kryptonHeaderGroup2.Location = new Point(0, 3);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.cmdImprimirCollerasInscritas);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.listaCollerasSerieRodeoDataGridView);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.cmdCerrar);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.groupBox1);
            this.kryptonHeaderGroup2.Size = new Size(722, 587);
            this.kryptonHeaderGroup2.StateNormal.Back.Color1 = Color.White;
            this.kryptonHeaderGroup2.TabIndex = 4;
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Colleras";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = pelrero.Properties.Resources.lemon;
            this.kryptonHeaderGroup2.ValuesSecondary.Heading = " ";
            // 
            // cmdImprimirCollerasInscritas
            // 
            this.cmdImprimirCollerasInscritas.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdImprimirCollerasInscritas.Location = new Point(326, 498);
            this.cmdImprimirCollerasInscritas.Name = "cmdImprimirCollerasInscritas";
            this.cmdImprimirCollerasInscritas.Size = new Size(183, 25);
            this.cmdImprimirCollerasInscritas.TabIndex = 3;
            this.cmdImprimirCollerasInscritas.Values.Text = "Imprimir Colleras Inscritas";
            this.cmdImprimirCollerasInscritas.Click += new EventHandler(this.cmdImprimirCollerasInscritas_Click);
            // 
            // listaCollerasSerieRodeoDataGridView
            // 
            this.listaCollerasSerieRodeoDataGridView.AllowUserToAddRows = false;
            this.listaCollerasSerieRodeoDataGridView.AllowUserToDeleteRows = false;
            this.listaCollerasSerieRodeoDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.listaCollerasSerieRodeoDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.listaCollerasSerieRodeoDataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.listaCollerasSerieRodeoDataGridView.AutoGenerateColumns = false;
            this.listaCollerasSerieRodeoDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.listaCollerasSerieRodeoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.listaCollerasSerieRodeoDataGridView.ColumnHeadersHeight = 45;
            this.listaCollerasSerieRodeoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn18,
            this.colOrden,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn13});
            this.listaCollerasSerieRodeoDataGridView.DataSource = this.listaCollerasSerieRodeoBindingSource;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.listaCollerasSerieRodeoDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.listaCollerasSerieRodeoDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.listaCollerasSerieRodeoDataGridView.Location = new Point(14, 129);
            this.listaCollerasSerieRodeoDataGridView.MultiSelect = false;
            this.listaCollerasSerieRodeoDataGridView.Name = "listaCollerasSerieRodeoDataGridView";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.listaCollerasSerieRodeoDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.listaCollerasSerieRodeoDataGridView.RowHeadersVisible = false;
            this.listaCollerasSerieRodeoDataGridView.RowHeadersWidth = 22;
            this.listaCollerasSerieRodeoDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.listaCollerasSerieRodeoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.listaCollerasSerieRodeoDataGridView.Size = new Size(698, 359);
            this.listaCollerasSerieRodeoDataGridView.TabIndex = 2;
            this.listaCollerasSerieRodeoDataGridView.Sorted += new EventHandler(this.listaCollerasSerieRodeoDataGridView_Sorted);
            this.listaCollerasSerieRodeoDataGridView.CellClick += new DataGridViewCellEventHandler(this.listaCollerasSerieRodeoDataGridView_CellClick);
            // 
            // listaCollerasSerieRodeoBindingSource
            // 
            this.listaCollerasSerieRodeoBindingSource.DataMember = "listaCollerasSerieRodeo";
            this.listaCollerasSerieRodeoBindingSource.DataSource = this.pelreroDataSet;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdCerrar.Location = new Point(529, 498);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new Size(183, 25);
            this.cmdCerrar.TabIndex = 4;
            this.cmdCerrar.Values.Text = "Cerrar Ventana";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new Point(8, 109);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Palette = this.kryptonPalette1;
            this.kryptonLabel13.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel13.Size = new Size(117, 16);
            this.kryptonLabel13.TabIndex = 1;
            this.kryptonLabel13.Values.Text = "Colleras de la Serie:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.kryptonLabel19);
            this.groupBox1.Controls.Add(this.kryptonLabel12);
            this.groupBox1.Controls.Add(this.kryptonLabel10);
            this.groupBox1.Controls.Add(this.kryptonLabel8);
            this.groupBox1.Controls.Add(this.kryptonLabel7);
            this.groupBox1.Controls.Add(this.kryptonLabel6);
            this.groupBox1.Controls.Add(this.lblSorteos);
            this.groupBox1.Controls.Add(this.kryptonLabel1);
            this.groupBox1.Controls.Add(this.lblTotalColleras);
            this.groupBox1.Controls.Add(this.kryptonLabel9);
            this.groupBox1.Location = new Point(14, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(475, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General:";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.DataBindings.Add(new Binding("Text", this.getNumCollerasPorLosPremiosSerieBindingSource, "numCollerasPorPremios", true));
            this.kryptonLabel19.Location = new Point(413, 64);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new Size(16, 19);
            this.kryptonLabel19.TabIndex = 11;
            this.kryptonLabel19.Values.Text = "0";
            // 
            // getNumCollerasPorLosPremiosSerieBindingSource
            // 
            this.getNumCollerasPorLosPremiosSerieBindingSource.DataMember = "getNumCollerasPorLosPremiosSerie";
            this.getNumCollerasPorLosPremiosSerieBindingSource.DataSource = this.pelreroDataSet;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new Point(238, 65);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Palette = this.kryptonPalette1;
            this.kryptonLabel12.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel12.Size = new Size(141, 16);
            this.kryptonLabel12.TabIndex = 10;
            this.kryptonLabel12.Values.Text = "Colleras por los premios:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.DataBindings.Add(new Binding("Text", this.getNumCollerasRetiradasSerieBindingSource, "numCollerasRetiradas", true));
            this.kryptonLabel10.Location = new Point(413, 41);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new Size(16, 19);
            this.kryptonLabel10.TabIndex = 9;
            this.kryptonLabel10.Values.Text = "1";
            // 
            // getNumCollerasRetiradasSerieBindingSource
            // 
            this.getNumCollerasRetiradasSerieBindingSource.DataMember = "getNumCollerasRetiradasSerie";
            this.getNumCollerasRetiradasSerieBindingSource.DataSource = this.pelreroDataSet;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new Point(238, 42);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Palette = this.kryptonPalette1;
            this.kryptonLabel8.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel8.Size = new Size(106, 16);
            this.kryptonLabel8.TabIndex = 8;
            this.kryptonLabel8.Values.Text = "Colleras retiradas:";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new Point(238, 19);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Palette = this.kryptonPalette1;
            this.kryptonLabel7.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel7.Size = new Size(107, 16);
            this.kryptonLabel7.TabIndex = 7;
            this.kryptonLabel7.Values.Text = "Colleras invitadas:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.DataBindings.Add(new Binding("Text", this.getNumCollerasInvitadasSerieBindingSource, "numCollerasInvitadas", true));
            this.kryptonLabel6.Location = new Point(413, 18);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(16, 19);
            this.kryptonLabel6.TabIndex = 6;
            this.kryptonLabel6.Values.Text = "2";
            // 
            // getNumCollerasInvitadasSerieBindingSource
            // 
            this.getNumCollerasInvitadasSerieBindingSource.DataMember = "getNumCollerasInvitadasSerie";
            this.getNumCollerasInvitadasSerieBindingSource.DataSource = this.pelreroDataSet;
            // 
            // lblSorteos
            // 
            this.lblSorteos.DataBindings.Add(new Binding("Text", this.getSerieBindingSource, "sorteos", true, DataSourceUpdateMode.Never, "0", "N0"));
            this.lblSorteos.Location = new Point(142, 18);
            this.lblSorteos.Name = "lblSorteos";
            this.lblSorteos.Size = new Size(16, 19);
            this.lblSorteos.TabIndex = 5;
            this.lblSorteos.Values.Text = "0";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(24, 19);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Palette = this.kryptonPalette1;
            this.kryptonLabel1.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel1.Size = new Size(54, 16);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = "Sorteos:";
            // 
            // lblTotalColleras
            // 
            this.lblTotalColleras.Location = new Point(142, 41);
            this.lblTotalColleras.Name = "lblTotalColleras";
            this.lblTotalColleras.Size = new Size(22, 19);
            this.lblTotalColleras.TabIndex = 3;
            this.lblTotalColleras.Values.Text = "10";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new Point(24, 42);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Palette = this.kryptonPalette1;
            this.kryptonLabel9.PaletteMode = PaletteMode.Custom;
            this.kryptonLabel9.Size = new Size(84, 16);
            this.kryptonLabel9.TabIndex = 2;
            this.kryptonLabel9.Values.Text = "Total colleras:";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = Cursors.Default;
            this.kryptonSplitContainer1.Dock = DockStyle.Fill;
            this.kryptonSplitContainer1.FixedPanel = FixedPanel.Panel1;
            this.kryptonSplitContainer1.Location = new Point(0, 71);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonSplitContainer1.Panel1.Padding = new Padding(3, 3, 0, 3);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonHeaderGroup2);
            this.kryptonSplitContainer1.Panel2.Padding = new Padding(0, 3, 3, 3);
            this.kryptonSplitContainer1.Size = new Size(920, 593);
            this.kryptonSplitContainer1.SplitterDistance = 192;
            this.kryptonSplitContainer1.SplitterWidth = 3;
            this.kryptonSplitContainer1.TabIndex = 1;
            // 
            // table adapters
            // 
            this.getRodeoTableAdapter.ClearBeforeFill = true;
            this.getSerieTableAdapter.ClearBeforeFill = true;
            this.listaCollerasSerieRodeoTableAdapter.ClearBeforeFill = true;
            this.getNumCollerasInvitadasSerieTableAdapter.ClearBeforeFill = true;
            this.getNumCollerasRetiradasSerieTableAdapter.ClearBeforeFill = true;
            this.getNumCollerasPorLosPremiosSerieTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "nombre_asociaciones";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn19.HeaderText = "Asociación";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.ToolTipText = "Asociación";
            this.dataGridViewTextBoxColumn19.Width = 165;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "nombre_clubes";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn18.HeaderText = "Club";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.ToolTipText = "Club";
            this.dataGridViewTextBoxColumn18.Width = 140;
            // 
            // colOrden
            // 
            this.colOrden.DataPropertyName = "orden";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.colOrden.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOrden.HeaderText = "Orden";
            this.colOrden.Name = "colOrden";
            // Mono's grid ignores EditMode = EditProgrammatically when the current cell is clicked again; the order popup edits it.
            this.colOrden.ReadOnly = true;
            this.colOrden.ToolTipText = "Orden";
            this.colOrden.Width = 40;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "numero_socios";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn11.HeaderText = "Nº Socios";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.ToolTipText = "Número de Socios";
            this.dataGridViewTextBoxColumn11.Width = 66;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "jinetes_corral";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn10.HeaderText = "Jinetes";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.ToolTipText = "Jinetes";
            this.dataGridViewTextBoxColumn10.Width = 220;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "cod_animales";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn14.HeaderText = "Nº Caballos";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.ToolTipText = "Número de Caballos";
            this.dataGridViewTextBoxColumn14.Width = 57;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "nombre_animales";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn13.HeaderText = "Caballos";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.ToolTipText = "Caballos";
            // 
            // frmVerSerie
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 664);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.kryptonPanel1);
            this.MinimizeBox = false;
            this.Name = "frmVerSerie";
            this.ShowInTaskbar = false;
            this.Text = "Pelrero - Detalles de la Serie";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmVerSerie_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmVerSerie_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReingresarCollera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRetirarCollera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVerResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdIngresarResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSortearColleras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEliminarCollera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdModificarCollera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarCollera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiosSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSerieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getRodeoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecretario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDelegado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTipoRodeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAsociacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoraInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFechaSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdImprimirCollerasInscritas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaCollerasSerieRodeoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaCollerasSerieRodeoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNumCollerasPorLosPremiosSerieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNumCollerasRetiradasSerieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNumCollerasInvitadasSerieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSorteos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalColleras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
