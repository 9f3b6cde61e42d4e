/*
 * Shows one rodeo series as a grid, one row per pair, with score columns for up to four animals
 * and a tie-break, running totals and a place. cargarResultados loads the rows and stored scores,
 * putting a LugarCollera in each place cell's Tag and a PuntajeColleraAnimal in each scored animal
 * cell's Tag; those Tag objects carry qualification, withdrawal and totals. Header checkboxes set
 * the current animal, and changes rerun totals, per-animal qualification, places and stats in that
 * order. Closing a score editor popup saves the score and can post it to a web service. setIdRodeo
 * and setIdRodeoSerie must be called before cargarResultados.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using pelrero.Excepciones;

namespace pelrero.Controles {
    /// <summary>
    /// State lives in the fields below and in the grid cells' Tag objects, so any method that reads
    /// classification or totals depends on cargarResultados, actualizarComputos and the
    /// qualification methods having run first. AnimalClick and PuntajeModificado hand the current
    /// animal or edited score together with estado_serie to subscribers.
    /// </summary>
    public class dataGridResultadosSeries : UserControl {
        /// <summary>
        /// Only VISTA_JURADO picks the detailed editors in the cell-click handler; any other value,
        /// including VISTA_SECRETARIO, gets PuntajeSimple.
        /// </summary>
        public enum VistasDataGridResultados { VISTA_SECRETARIO = 0, VISTA_JURADO };
        /// <summary>
        /// One adapter instance serves every scalar query and command the control issues, from the
        /// series flags to withdrawals and rider changes.
        /// </summary>
        private pelreroDataSetTableAdapters.QueriesTableAdapter query = new pelreroDataSetTableAdapters.QueriesTableAdapter();
        /// <summary>
        /// Maps each DataGridViewColumn to the CheckBox floated over its header. addCheckToColumn
        /// fills it and getColumnCheck reads it, returning null for a column that has no box.
        /// </summary>
        private Hashtable hashColsToCheck = new Hashtable();
        /// <summary>
        /// Stays -1 until setIdRodeoSerie runs, and cargarResultados returns at once while it is
        /// -1.
        /// </summary>
        private int id_rodeo_serie = -1;
        private int id_rodeo = -1;
        /// <summary>
        /// Starts at -1 and setIdRodeo only overwrites it when the rodeo has a club, so a rodeo
        /// without one keeps whatever value was there before; the web send turns null into -1 or
        /// the text NULL.
        /// </summary>
        private int? id_club = -1;
        private int id_asociacion = -1;
        private int id_tipo_rodeo = -1;
        private int id_tipo_serie = -1;
        /// <summary>
        /// When true, every score saved from the editor popup is also posted asynchronously to the
        /// scores web service.
        /// </summary>
        private bool enviar_puntajes = false;
        private pelrero.Controles.dataGridResultadosSeries.VistasDataGridResultados vista_actual = pelrero.Controles.dataGridResultadosSeries.VistasDataGridResultados.VISTA_JURADO;
        private DateTime? fecha_inicio_rodeo = null;
        /// <summary>
        /// Loaded by getPremiosSerie in cargarResultados; actualizarLugares uses it as the starting
        /// number of places for series that are not champion series.
        /// </summary>
        private int premios_serie = 0;
        /// <summary>
        /// Fixed number of places handed out in a champion series, used by actualizarLugares
        /// instead of premios_serie.
        /// </summary>
        private int premios_serie_campeones = 3;
        /// <summary>
        /// Upper bound on the animal checkbox a user may tick; cargarResultados recomputes it from
        /// the rodeo and series type, and chk_Click rejects any animal numbered above it except the
        /// tie.
        /// </summary>
        private int max_animales_serie = 2;
        /// <summary>
        /// These flags are read from the database in cargarResultados and passed to the animal
        /// rules that decide minimum points and how many pairs may run.
        /// </summary>
        private bool serie_corre_tercer_animal = true;
        private bool es_rodeo_cuarta_categoria = false;
        private bool es_rodeo_limitado = false;
        private bool es_rodeo_un_dia = false;
        private bool es_rodeo_segundo_clasificatorio = false;
        private bool es_rodeo_clasificatorio_zonal = false;
        /// <summary>
        /// When true, actualizarComputos also adds animals three and four and fills the second
        /// accumulated column; when false those animals are left out of every total.
        /// </summary>
        private bool mostrar_acumulado_animal_3 = false;
        private bool corren_todas_colleras = false;
        private bool es_desempate_corrido = false;
        /// <summary>
        /// Chooses whether equal accumulated scores are split by the tie score; it feeds
        /// ComparadorLugares and the tie handling in actualizarLugares, and blocks closing while
        /// ties remain.
        /// </summary>
        private bool serie_corre_desempate = true;
        private pelrero.rodeo.TIPO_RODEO _tipo_rodeo = pelrero.rodeo.TIPO_RODEO.TIPO_INVALIDO;
        private pelrero.rodeo.TIPO_SERIE _tipo_serie = pelrero.rodeo.TIPO_SERIE.TIPO_INVALIDO;
        /// <summary>
        /// Holds the closed flag and the counts written by ActualizarStats; it is what AnimalClick
        /// and PuntajeModificado receive as series stats.
        /// </summary>
        private pelrero.rodeo.serie.StatsSerie estado_serie;
        /// <summary>
        /// The last click handlers added to the withdraw and re-enter menu items. They are kept so
        /// the next right click can unhook them before adding a new closure; without that, one menu
        /// click would fire every earlier closure too.
        /// </summary>
        private EventHandler evento_retirar_collera = null;
        private EventHandler evento_reingresar_collera = null;
        public event EventoAnimalClick AnimalClick;
        public event EventoPuntajeModificado PuntajeModificado;
        /// <summary>
        /// Animal column names are this prefix plus the digit 1 to 4, for example colAnimal3;
        /// actualizarLugares, getPuntajeAcumuladoCollera and the row comparer build names this way.
        /// </summary>
        private static string PREFIJO_NOMBRE_COL_ANIMAL = "colAnimal";

        private System.ComponentModel.IContainer components;
        public DataGridView dg;
        private pelreroDataSet pelreroDataSet;
        private BindingSource listaResultadosSerieBindingSource;
        private pelrero.pelreroDataSetTableAdapters.listaResultadosSerieTableAdapter listaResultadosSerieTableAdapter;
        private DataGridViewTextBoxColumn colOrden;
        private DataGridViewTextBoxColumn colAsocs;
        private DataGridViewTextBoxColumn colClubAsoc;
        private DataGridViewTextBoxColumn colCorral;
        private DataGridViewTextBoxColumn colJinetes;
        private DataGridViewTextBoxColumn colCaballos;
        private DataGridViewTextBoxColumn colAnimal1;
        private DataGridViewTextBoxColumn colAnimal2;
        private DataGridViewTextBoxColumn colTotalAcum1;
        private DataGridViewTextBoxColumn colAnimal3;
        private DataGridViewTextBoxColumn colTotalAcum2;
        private DataGridViewTextBoxColumn colAnimal4;
        private DataGridViewTextBoxColumn colTotalGral;
        private DataGridViewTextBoxColumn colEmpate;
        private DataGridViewTextBoxColumn colLugar;
        private ContextMenuStrip contextMenuStripRetirarCollera;
        private ToolStripMenuItem mnuRetirarCollera;
        private ToolStripMenuItem mnuReingresarCollera;
        private ContextMenuStrip contextMenuStripJineteMano;
        private ToolStripMenuItem mnuJineteManoJinete1;
        private ToolStripMenuItem mnuJineteManoJinete2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;

        /// <summary>
        /// Puts a checkbox over each of the four animal columns and the tie column, each tagged
        /// with its animal singleton, then wires the grid events that InitializeComponent leaves
        /// out.
        /// </summary>
        public dataGridResultadosSeries() {
            InitializeComponent();
            /* -----------------------------------------*/
            this.addCheckToColumn(this.colAnimal1.Name, pelrero.rodeo.PrimerAnimal.getInstancia());
            this.addCheckToColumn(this.colAnimal2.Name, pelrero.rodeo.SegundoAnimal.getInstancia());
            this.addCheckToColumn(this.colAnimal3.Name, pelrero.rodeo.TercerAnimal.getInstancia());
            this.addCheckToColumn(this.colAnimal4.Name, pelrero.rodeo.CuartoAnimal.getInstancia());
            this.addCheckToColumn(this.colEmpate.Name, pelrero.rodeo.EmpateAnimal.getInstancia());
            // The first animal is always run, so its box starts ticked.
            this.getColumnCheck(this.colAnimal1.Name).Checked = true;
            // With AutoCheck off a click does not toggle the box; chk_Click reads the old state,
            // decides, and sets Checked itself.
            this.getColumnCheck(this.colAnimal1.Name).AutoCheck = false;
            this.getColumnCheck(this.colAnimal2.Name).AutoCheck = false;
            this.getColumnCheck(this.colAnimal3.Name).AutoCheck = false;
            this.getColumnCheck(this.colAnimal4.Name).AutoCheck = false;
            this.getColumnCheck(this.colEmpate.Name).AutoCheck = false;
            // Places the boxes once now; the grid's Paint handler repositions them on every
            // repaint.
            this.reposChks();
            /* -----------------------------------------*/
            this.estado_serie = new pelrero.rodeo.serie.StatsSerie();
            // Makes the grid throw its data errors as exceptions rather than handle them quietly.
            this.dg.DataError += new DataGridViewDataErrorEventHandler(dataGridViewResultados_DataError);
            // The withdraw-menu handler for the same event is attached in InitializeComponent.
            // This one only sets a menu for the rider and horse columns and the other only for
            // animal columns, so the two never compete for one cell.
            this.dg.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(dg_CellContextMenuStripNeeded_JineteMano);
            if (Type.GetType("Mono.Runtime") != null) // Mono's DataGridView never raises CellContextMenuStripNeeded: a right click asks its handlers
                this.dg.CellMouseClick += new DataGridViewCellMouseEventHandler(dg_CellMouseClick);
        }

        /// <summary>
        /// Builds the same event arguments the grid would use and runs both menu handlers on them,
        /// in their registration order, then shows whichever menu they set at the mouse position.
        /// Clicks on headers or row headers have a negative index and are ignored.
        /// </summary>
        private void dg_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataGridViewCellContextMenuStripNeededEventArgs menu = new DataGridViewCellContextMenuStripNeededEventArgs(e.ColumnIndex, e.RowIndex);
            this.dg_CellContextMenuStripNeeded(sender, menu);
            this.dg_CellContextMenuStripNeeded_JineteMano(sender, menu);
            if (menu.ContextMenuStrip != null)
                menu.ContextMenuStrip.Show(this.dg, this.dg.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// Read by the editor popup's close handler to decide whether to post the saved score to
        /// the web service.
        /// </summary>
        public void setEnviarPuntajes(bool b) {
            this.enviar_puntajes = b;
        }

        public bool getEnviarPuntjes() {
            return enviar_puntajes;
        }

        /// <summary>
        /// Reloads the series from the database and rebuilds all derived state: row tags, score
        /// tags, series flags, totals, the ticked animal boxes with their qualification stages, the
        /// animal limit, places and stats, then raises AnimalClick. Any exception is caught and
        /// shown, which can leave the grid partly rebuilt. Menu actions call it again after
        /// withdrawing, re-entering or changing the rider.
        /// </summary>
        public void cargarResultados() {
            // Unbinds the second accumulated column; actualizarComputos writes its cells directly
            // when animal three is shown.
            this.colTotalAcum2.DataPropertyName = null;
            // Starts at 1 because the first animal is always run; it only ever grows to the
            // highest animal found with a total.
            int ultimo_animal_con_puntaje = 1;
            try {
                if (id_rodeo_serie == -1)
                    return;

                // The adapter clears the table before filling, so the grid shows only this series'
                // pairs.
                this.listaResultadosSerieTableAdapter.Fill(this.pelreroDataSet.listaResultadosSerie, this.id_rodeo_serie);
                // Sorting by orden happens before any Tag is set, so the row indexes saved below
                // as fila_collera follow running order.
                this.listaResultadosSerieBindingSource.Sort = "orden";
                foreach (DataGridViewRow fila in this.dg.Rows) {
                    // The place object starts with its place equal to orden and marked as still
                    // in, from the row's bound data.
                    pelrero.rodeo.LugarCollera lugar_collera = crearNuevoLugarCollera(fila.Index);
                    fila.Cells[colLugar.Name].Tag = lugar_collera;
                    int id_rodeo_serie_collera = getIdCollera(fila.Index);
                    // A pair withdrawn at any animal is greyed out at load time, scored or not.
                    // determinarColleras calls later may repaint it white.
                    if (lugar_collera.retirada != null) {
                        // Grey here marks a pair withdrawn at any animal.
                        marcarFilaGris(fila);
                    }

                    /* cargar puntajes de la collera */
                    pelreroDataSet.getPuntajesColleraDataTable puntajes_collera = new pelreroDataSetTableAdapters.getPuntajesColleraTableAdapter().GetData(id_rodeo_serie_collera);
                    // At most five stored rows are read, matching animals one to four and the tie.
                    for (int i = 0; i < 5 && i < puntajes_collera.Count; i++) {
                        pelreroDataSet.getPuntajesColleraRow puntaje_animal = puntajes_collera[i];
                        pelrero.rodeo.PuntajeColleraAnimal pca = cargarPuntajeColleraAnimal(fila, puntaje_animal);
                        // Finds the row by pair id and the column by animal; the tie maps to the
                        // tie column and an unrecognised animal falls back to the first animal's
                        // column.
                        DataGridViewCell celda = this.getCeldaAnimal(pca.animal_corrido, pca.id_rodeo_serie_collera);
                        if (pca.animal_corrido == pelrero.rodeo.PrimerAnimal.getInstancia()) {
                            pca.clasificada = true;
                        }
                        if (pca.animal_corrido == pelrero.rodeo.SegundoAnimal.getInstancia()) {
                            if (pca.getPuntajeTotal() != null) {
                                // Keeps the maximum, so the order of the stored rows does not
                                // matter: with totals for animals two and three the value ends at
                                // 3.
                                ultimo_animal_con_puntaje = ultimo_animal_con_puntaje < 2 ? 2 : ultimo_animal_con_puntaje;
                            }
                        }
                        if (pca.animal_corrido == pelrero.rodeo.TercerAnimal.getInstancia()) {
                            if (pca.getPuntajeTotal() != null) {
                                ultimo_animal_con_puntaje = 3 > ultimo_animal_con_puntaje ? 3 : ultimo_animal_con_puntaje;
                                // A third-animal total turns on the third and fourth animal sums
                                // in actualizarComputos.
                                mostrar_acumulado_animal_3 = true;
                            }
                        }
                        if (pca.animal_corrido == pelrero.rodeo.CuartoAnimal.getInstancia()) {
                            // ultimo_animal_con_puntaje records the furthest animal that has any score. It
                            // decides below which animal checkboxes are ticked again.
                            if (4 > ultimo_animal_con_puntaje) {
                                if (pca.getPuntajeTotal() != null) {
                                    ultimo_animal_con_puntaje = ultimo_animal_con_puntaje < 4 ? 4 : ultimo_animal_con_puntaje;
                                }
                            }
                        }
                        // The cell's Value comes from the bound score column; the Tag holds the
                        // partial scores, riders, flags and accumulated total that the rest of the
                        // control reads.
                        celda.Tag = pca;
                    } /* for, puntajes_collera */
                } /* for, filas(colleras) */

                // Each result is unboxed to bool, so a query returning anything else throws and
                // lands in the catch at the end.
                es_desempate_corrido = (bool)query.esDesempateCorrido(this.id_rodeo_serie);
                es_rodeo_cuarta_categoria = (bool)query.esRodeoCuartaCategoria(this.id_rodeo);
                serie_corre_tercer_animal = (bool)query.serieCorreTercerAnimal(this.id_rodeo_serie);
                es_rodeo_limitado = (bool)query.esRodeoLimitado(this.id_rodeo);
                es_rodeo_un_dia = (bool)query.esRodeoUnDia(this.id_rodeo);
                es_rodeo_segundo_clasificatorio = (bool)query.esRodeoSegundoClasificatorio(this.id_rodeo);
                es_rodeo_clasificatorio_zonal = (bool)query.esRodeoClasificatorioZonal(this.id_rodeo);
                serie_corre_desempate = (bool)query.serieCorreDesempate(this.id_rodeo_serie);
                corren_todas_colleras = (bool)query.serieCorrenTodasColleras(this.id_rodeo_serie);
                /* obtener premios de la serie */
                this.premios_serie = this.getPremiosSerie();

                // Read before the boxes are ticked. Setting Checked in code raises no Click, so
                // chk_Click and its closed-series check do not run during loading.
                this.estado_serie.cerrada = (bool)query.esSerieCerrada(this.id_rodeo_serie);
                /* hacer correr el desempate */
                this.getColumnCheck(this.colEmpate.Name).Checked = es_desempate_corrido;

                /* hay siempre un primer animal */
                this.actualizarComputos(false);

                // Stages rerun in order, because each reads the qualification the stage before it
                // wrote into the previous animal's tags. Example: scores up to animal three tick
                // boxes two and three and run stage one-to-two, then two-to-three.
                if (ultimo_animal_con_puntaje >= 2) {
                    this.getColumnCheck(this.colAnimal2.Name).Checked = true;
                    this.determinarCollerasAnimal(pelrero.rodeo.PrimerAnimal.getInstancia(), pelrero.rodeo.SegundoAnimal.getInstancia());
                }
                if (ultimo_animal_con_puntaje >= 3) {
                    this.getColumnCheck(this.colAnimal3.Name).Checked = true;
                    this.determinarCollerasAnimal(pelrero.rodeo.SegundoAnimal.getInstancia(), pelrero.rodeo.TercerAnimal.getInstancia());
                }
                if (ultimo_animal_con_puntaje >= 4) {
                    this.getColumnCheck(this.colAnimal4.Name).Checked = true;
                    this.determinarCollerasAnimal(pelrero.rodeo.TercerAnimal.getInstancia(), pelrero.rodeo.CuartoAnimal.getInstancia());
                }

                this.setMostrarTotalAcumuladoAnimal3(this.mostrar_acumulado_animal_3);

                /* determinar el máximo de animales a correr */
                if (this._tipo_serie != pelrero.rodeo.TIPO_SERIE.CAMPEONES) {
                    if (serie_corre_tercer_animal) {
                        this.max_animales_serie = 3;
                    }
                    if (this._tipo_rodeo == pelrero.rodeo.TIPO_RODEO.DOMA_INTERNACIONAL) {
                        this.max_animales_serie = 4;
                    } else if (pelrero.rodeo.Rodeo.esClasificatorio(_tipo_rodeo)) {
                        this.max_animales_serie = 3;
                    } else if (!serie_corre_tercer_animal) {
                        this.max_animales_serie = 2;
                    }
                } else {
                    this.max_animales_serie = 4;
                }

                /* ordenar colleras según lugar */
                this.actualizarLugares();
                /* actualizar cantidad de colleras en el rodeo */
                this.ActualizarStats();

                // Subscribers learn the current animal and fresh stats once the reload is done.
                if (AnimalClick != null) {
                    AnimalClick(this.getAnimalActual(), this.getStatsSerie());
                }
            } catch (Exception e) {
                pelrero.util.Utils.MessageBoxErr("Error al cargar información de la serie.", e);
            }
        }

        /// <summary>
        /// Copies the pair's identity and status from the previous animal's score object; riders,
        /// horses, accumulated total and animal are set by the caller in determinarCollerasAnimal.
        /// </summary>
        private void copiarInfoCollera(pelrero.rodeo.PuntajeColleraAnimal ptj_original, pelrero.rodeo.DatosCollera ptj_nuevo) {
            ptj_nuevo.corre_por_premios = ptj_original.corre_por_premios;
            ptj_nuevo.fila_collera = ptj_original.fila_collera;
            ptj_nuevo.id_rodeo_serie_collera = ptj_original.id_rodeo_serie_collera;
            ptj_nuevo.invitada = ptj_original.invitada;
            ptj_nuevo.orden = ptj_original.orden;
            ptj_nuevo.retirada = ptj_original.retirada;
        }

        /// <summary>
        /// Each call replaces the row's whole default style, undoing an earlier grey.
        /// </summary>
        private void marcarFilaBlanca(DataGridViewRow fila) {
            DataGridViewCellStyle estilo = new DataGridViewCellStyle();
            estilo.BackColor = Color.White;
            estilo.ForeColor = Color.Black;
            fila.DefaultCellStyle = estilo;
        }

        /// <summary>
        /// The selection colours are greyed too, so a selected withdrawn or unqualified row does
        /// not look active.
        /// </summary>
        private void marcarFilaGris(DataGridViewRow fila) {
            DataGridViewCellStyle estilo = new DataGridViewCellStyle();
            estilo.BackColor = Color.LightGray;
            estilo.SelectionBackColor = Color.LightGray;
            estilo.ForeColor = Color.Gray;
            estilo.SelectionForeColor = Color.Gray;
            fila.DefaultCellStyle = estilo;
        }

        /// <summary>
        /// Works out the place column. Pairs still in and not withdrawn are sorted best first and
        /// given places up to the place limit; with tie-breaks on, pairs equal on accumulated and
        /// tie score share a place. Example, totals 20, 18, 18, 15 with equal tie scores: places 1,
        /// 2, 2, 4. Without tie-breaks the places are just the sorted positions 1, 2, 3, 4.
        /// </summary>
        private void actualizarLugares() {
            pelrero.rodeo.LugarCollera lugar_actual = null;
            pelrero.rodeo.LugarCollera lugar_anterior = null;
            string col_animal_actual = PREFIJO_NOMBRE_COL_ANIMAL + this.getAnimalActual();
            int orden = 0;
            int comparacion = 1;
            /* lugares = premios + campeones */
            int premios_mas_campeones = this._tipo_serie == pelrero.rodeo.TIPO_SERIE.CAMPEONES ? this.premios_serie_campeones : this.premios_serie;
            // Counts how many pairs in a row share the current place, so the next equal pair gets
            // orden minus this count.
            int orden_corrida = 0;
            int premios_otorgados = 0;
            ArrayList colleras_clasificadas = new ArrayList();
            // Clears every place first, so pairs no longer placed show nothing.
            limpiarColumnaPosiciones();

            // limpiar las marcas de todas aquellas colleras que no son ya más clasificadas
            foreach (DataGridViewRow dgv_row in this.dg.Rows) {
                
                lugar_actual = dgv_row.Cells[colLugar.Name].Tag as pelrero.rodeo.LugarCollera;
                if (lugar_actual != null) {
                    // Tie marks are reset here and set again below, so ties from an earlier run do
                    // not linger.
                    if (lugar_actual.retirada == null && lugar_actual.clasificada_ultimo_animal == true) {
                        lugar_actual.empate_acumulado = false;
                        lugar_actual.empatada = false;
                        colleras_clasificadas.Add(lugar_actual);
                    }
                }
            }
            // ordenar las colleras clasificadas (y no retiradas) de mejor a peor 
            lugar_actual = null;
            pelrero.colecciones.ComparadorLugares cmp_lugares = new pelrero.colecciones.ComparadorLugares(this.serie_corre_desempate);
            pelrero.colecciones.ComparadorNullableInt cmp_int = new pelrero.colecciones.ComparadorNullableInt();
            // ArrayList.Sort is not stable, so pairs that compare equal may come out in any order;
            // the tie handling gives them the same place either way.
            colleras_clasificadas.Sort(cmp_lugares);
            
            // asignar un lugar inicial a cada collera
            for (int i = 0; i < colleras_clasificadas.Count && i < premios_mas_campeones; i++) {
                lugar_actual = (pelrero.rodeo.LugarCollera)colleras_clasificadas[i];
                orden++;
                if (!this.serie_corre_desempate) {
                    lugar_actual.lugar = orden;
                } else {
                    // The first pair has nothing to compare with, so comparacion 1 forces a fresh
                    // place.
                    if (lugar_anterior == null) {
                        comparacion = 1;
                    } else {
                        comparacion = cmp_int.Compare(lugar_anterior.puntaje_acumulado, lugar_actual.puntaje_acumulado);
                    }
                    /* hay empate de puntaje acumulado, aumentar la cantidad de lugares por dar, comparar el empate */
                    if (comparacion == 0) {
                        lugar_anterior.empate_acumulado = true;
                        lugar_actual.empate_acumulado = true;
                        comparacion = cmp_int.Compare(lugar_anterior.empate, lugar_actual.empate);
                    } 
                    /* hay empate de puntaje acumulado y en el puntaje de empate */
                    if (comparacion == 0) {
                        orden_corrida += 1;
                        lugar_anterior.empatada = true;
                        lugar_actual.empatada = true;
                        lugar_actual.lugar = orden - orden_corrida;
                        /* no hay empate en el puntaje de empate */
                    } else {
                        lugar_actual.lugar = orden;
                        orden_corrida = 0;
                    }
                }

                /* la collera actual compite por los premios de la serie */
                if (lugar_actual.corre_por_premios && this._tipo_serie != pelrero.rodeo.TIPO_SERIE.CAMPEONES) {
                    premios_mas_campeones++;
                }
                // Writes the place into the row recorded in fila_collera, not the list position.
                dg[colLugar.Name, lugar_actual.fila_collera].Value = lugar_actual.lugar;
                lugar_anterior = lugar_actual;
                /* verificar el empate para la última posición válida */
                /* ej: premios = 3, campeones = 3, la última posición es la 6, habría que verificar si las siguientes están en empate con la 6º, ajustando los lugares */
                if (serie_corre_desempate && i == premios_mas_campeones - 1) {
                    int? empate_ultimo_lugar = lugar_anterior.empate;
                    for (int j = i + 1; j < colleras_clasificadas.Count && j <= premios_mas_campeones; j++) {
                        lugar_actual = (pelrero.rodeo.LugarCollera)colleras_clasificadas[j];
                        comparacion = cmp_int.Compare(lugar_anterior.puntaje_acumulado, lugar_actual.puntaje_acumulado);
                        if (comparacion == 0) {
                            lugar_anterior.empate_acumulado = true;
                            lugar_actual.empate_acumulado = true;
                            comparacion = cmp_int.Compare(lugar_anterior.empate, lugar_actual.empate);
                        }
                        if (comparacion == 0 && empate_ultimo_lugar == lugar_actual.empate) {
                            lugar_anterior.empatada = true;
                            lugar_actual.empatada = true;
                            lugar_actual.lugar = orden - orden_corrida;
                        }
                        // The && binds tighter than ||, so the limit grows for any pair tied on
                        // total, or for a pair running for prizes outside champion series.
                        if (lugar_actual.empate_acumulado || lugar_actual.corre_por_premios && this._tipo_serie != pelrero.rodeo.TIPO_SERIE.CAMPEONES) {
                            premios_mas_campeones++;
                        }
                        if (lugar_actual.empatada) {
                            dg[colLugar.Name, lugar_actual.fila_collera].Value = lugar_actual.lugar;
                        }
                        lugar_anterior = lugar_actual;
                    }
                    // Ends the outer loop once the cut has been handled.
                    i = colleras_clasificadas.Count;
                }
            }
        }

        /**
         * Determina las colleras clasificantes. Una collera en particular puede no clasificar al animal debido a ciertas condiciones: 
         * - Si el rodeo es 'limitado', solo x parejas corren por los premios
         * - Si se corren todas las colleras, todas clasifican al animal siguiente
         */
        private System.Collections.ArrayList getCollerasClasificantes(pelrero.rodeo.IAnimal animal_a_correr, System.Collections.ArrayList colleras_animal_actual) {
            System.Collections.ArrayList colleras_clasificadas = new System.Collections.ArrayList();
            // No next animal, as after the fourth, yields no qualifiers.
            if (animal_a_correr == null)
                return colleras_clasificadas;

            pelrero.rodeo.PuntajeColleraAnimal puntaje_collera;
            int cant_colleras_a_clasificar = 0;
            int colleras_premiadas = 0;
            /* obtener condiciones de clasificación para el animal */
            int? min_puntos_buenos = animal_a_correr.getMinPuntosBuenos(this._tipo_rodeo, this._tipo_serie);
            /* si el animal no tiene número máx de colleras a correr, se correran a todos los que superen los puntos mínimos */
            int? num_maximo_colleras = (animal_a_correr.getNumMaxCollerasParticipantes(this._tipo_rodeo, this._tipo_serie, this.premios_serie, this.es_rodeo_limitado, this.es_rodeo_un_dia, this.corren_todas_colleras));
            // A maximum of zero means nobody goes on.
            if (num_maximo_colleras != null && num_maximo_colleras.Value == 0) {
                return colleras_clasificadas;
            }
            pelrero.colecciones.ComparadorNullableInt cmp_int = new pelrero.colecciones.ComparadorNullableInt();
            pelrero.colecciones.ComparadorPuntajesColleras cmp = new pelrero.colecciones.ComparadorPuntajesColleras();
            /* ordenar colleras de mejor a peor */
            colleras_animal_actual.Sort(cmp); 
            pelrero.rodeo.PuntajeColleraAnimal puntaje_anterior = null;
            /* proceso de clasificación a partir de las condiciones */
            for (int i = 0; i < colleras_animal_actual.Count; i++) {
                puntaje_collera = colleras_animal_actual[i] as pelrero.rodeo.PuntajeColleraAnimal;
                
                // Null entries are skipped without becoming the previous pair.
                if (puntaje_collera != null) {
                    /* caso en que el rodeo se limita obligatoriamente a x colleras */
                    if (puntaje_anterior != null && num_maximo_colleras != null && cant_colleras_a_clasificar == num_maximo_colleras.Value + colleras_premiadas) {
                        /* puntaje anterior == puntaje final: aumentar el número de colleras a clasificar (compiten por el mismo puntaje) */
                        if (cmp_int.Compare(puntaje_anterior.puntaje_acumulado, puntaje_collera.puntaje_acumulado) == 0) {
                            colleras_premiadas++;
                        } else {
                            colleras_premiadas--;
                        }
                    }
                    /* caso en que el rodeo no se limita o no tiene posiciones específicas de premios */
                    if (min_puntos_buenos == null || num_maximo_colleras == null || (puntaje_collera.puntaje_acumulado != null && puntaje_collera.puntaje_acumulado.Value >= min_puntos_buenos.Value && puntaje_collera.clasificada == true && cant_colleras_a_clasificar < num_maximo_colleras.Value + colleras_premiadas)) {
                        cant_colleras_a_clasificar++;
                        /* la collera compite por los premios */
                        colleras_clasificadas.Add(puntaje_collera);
                        // Prize pairs raise the cap, so they do not take a place from the others.
                        if (puntaje_collera.corre_por_premios) {
                            colleras_premiadas++;
                        }
                    }
                    puntaje_anterior = puntaje_collera;
                }
            }
            return colleras_clasificadas;
        }

        /// <summary>
        /// Puts every row back into the first animal: each pair is qualified and still in, rows
        /// withdrawn at the first animal turn grey and the rest white, and the database is told
        /// each pair ran the latest animal. Every row must already have a first-animal score in its
        /// Tag and a place object, since both are used without checks.
        /// </summary>
        private void determinarCollerasPrimerAnimal() {
            foreach (DataGridViewRow fila in dg.Rows) {
                pelrero.rodeo.PuntajeColleraAnimal puntaje_collera = fila.Cells[colAnimal1.Name].Tag as pelrero.rodeo.PuntajeColleraAnimal;
                pelrero.rodeo.LugarCollera lugar_collera = fila.Cells[colLugar.Name].Tag as pelrero.rodeo.LugarCollera;
                puntaje_collera.clasificada = true;
                lugar_collera.clasificada_ultimo_animal = true;
                if (puntaje_collera.retirada != pelrero.rodeo.PrimerAnimal.getInstancia()) {
                    marcarFilaBlanca(fila);
                } else {
                    marcarFilaGris(fila);
                }
                // One database write per row.
                query.setCorrioUltimoAnimal(puntaje_collera.id_rodeo_serie_collera, lugar_collera.clasificada_ultimo_animal);
            }
        }

        /// <summary>
        /// Decides which pairs run animal_a_correr, judged on their previous-animal tags, with the
        /// same cap and tie rules as getCollerasClasificantes. The next animal's score object is
        /// created when missing, rows are coloured, and each pair's result is saved. It reads the
        /// previous stage's results, so stages must run in order.
        /// </summary>
        private void determinarCollerasAnimal(pelrero.rodeo.IAnimal animal_previo, pelrero.rodeo.IAnimal animal_a_correr) {
            DataGridViewColumn columna_animal_previo = this.getColumnaAnimal(animal_previo);
            DataGridViewColumn columna_animal_a_correr = this.getColumnaAnimal(animal_a_correr);
            pelrero.rodeo.PuntajeColleraAnimal puntaje_collera;
            pelrero.rodeo.LugarCollera lugar_collera;
            ArrayList colleras_animal_actual = new ArrayList();
            int cant_colleras_a_clasificar = 0;
            int colleras_premiadas = 0;
            int? min_puntos_buenos = animal_a_correr.getMinPuntosBuenos(this._tipo_rodeo, this._tipo_serie);
            /* si el animal no tiene número máx de colleras a correr, se correran a todos los que superen los puntos mínimos */
            int? num_maximo_colleras = (animal_a_correr.getNumMaxCollerasParticipantes(this._tipo_rodeo, this._tipo_serie, this.premios_serie, this.es_rodeo_limitado, this.es_rodeo_un_dia, this.corren_todas_colleras));

            foreach (DataGridViewRow fila in dg.Rows) {
                puntaje_collera = fila.Cells[columna_animal_previo.Name].Tag as pelrero.rodeo.PuntajeColleraAnimal;
                // Rows whose previous-animal cell has no score object add a null, which the loop
                // skips.
                colleras_animal_actual.Add(puntaje_collera);
            }
            pelrero.colecciones.ComparadorNullableInt cmp_int = new pelrero.colecciones.ComparadorNullableInt();
            pelrero.colecciones.ComparadorPuntajesColleras cmp = new pelrero.colecciones.ComparadorPuntajesColleras();
            // After sorting, fila_collera leads each entry back to its row.
            colleras_animal_actual.Sort(cmp);
            pelrero.rodeo.PuntajeColleraAnimal puntaje_anterior = null;

            for (int i = 0; i < colleras_animal_actual.Count; i++) {
                puntaje_collera = colleras_animal_actual[i] as pelrero.rodeo.PuntajeColleraAnimal;
                if (puntaje_collera != null) {
                    DataGridViewRow fila = dg.Rows[puntaje_collera.fila_collera];
                    lugar_collera = (pelrero.rodeo.LugarCollera)fila.Cells[colLugar.Name].Tag;
                    pelrero.rodeo.PuntajeColleraAnimal puntaje_animal = fila.Cells[columna_animal_a_correr.Name].Tag as pelrero.rodeo.PuntajeColleraAnimal;
                    if (puntaje_animal == null) {
                        puntaje_animal = new pelrero.rodeo.PuntajeColleraAnimal();
                        copiarInfoCollera(puntaje_collera, puntaje_animal);
                        puntaje_animal.id_jinete1 = puntaje_collera.id_jinete1; puntaje_animal.id_jinete2 = puntaje_collera.id_jinete2;
                        puntaje_animal.cod_caballo1 = puntaje_collera.cod_caballo1; puntaje_animal.cod_caballo2 = puntaje_collera.cod_caballo2;
                        puntaje_animal.puntaje_acumulado = puntaje_collera.puntaje_acumulado;
                        puntaje_animal.animal_corrido = animal_a_correr;
                        // Riders swap for the next animal. Example, riders 11 and 12 with 11 at
                        // hand: the new score gets 12. A stored -1 matches neither rider, so rider
                        // one is picked.
                        puntaje_animal.jinete_mano = puntaje_collera.jinete_mano == puntaje_collera.id_jinete1 ? puntaje_collera.id_jinete2 : puntaje_collera.id_jinete1;
                        fila.Cells[columna_animal_a_correr.Name].Tag = puntaje_animal;
                    }
                    /* caso en que el rodeo se limita obligatoriamente a x colleras */
                    if (puntaje_anterior != null && num_maximo_colleras != null && cant_colleras_a_clasificar == num_maximo_colleras.Value + colleras_premiadas) {
                        /* puntaje anterior == puntaje final: aumentar el número de colleras a clasificar (compiten por el mismo puntaje) */
                        if (cmp_int.Compare(puntaje_anterior.puntaje_acumulado, puntaje_collera.puntaje_acumulado) == 0) {
                            colleras_premiadas++;
                        } else {
                            colleras_premiadas--;
                        }
                    }
                    /* caso en que el rodeo no se limita o no tiene posiciones específicas de premios */
                    if (min_puntos_buenos == null || num_maximo_colleras == null || (puntaje_collera.puntaje_acumulado != null && puntaje_collera.puntaje_acumulado.Value >= min_puntos_buenos.Value && (puntaje_collera.retirada == null || puntaje_collera.retirada.getNumeroAnimal() >= animal_a_correr.getNumeroAnimal()) && (puntaje_collera.clasificada == true && cant_colleras_a_clasificar < num_maximo_colleras.Value + colleras_premiadas))) {
                        puntaje_animal.clasificada = true;
                        lugar_collera.clasificada_ultimo_animal = true;
                        cant_colleras_a_clasificar++;
                        // Qualified but withdrawn at this very animal still shows grey.
                        if (puntaje_collera.retirada != null && puntaje_collera.retirada.getNumeroAnimal() == animal_a_correr.getNumeroAnimal()) {
                            marcarFilaGris(dg.Rows[puntaje_animal.fila_collera]);
                        } else {
                            marcarFilaBlanca(dg.Rows[puntaje_animal.fila_collera]);
                        }
                    } else {
                        puntaje_animal.clasificada = false;
                        lugar_collera.clasificada_ultimo_animal = false;
                        marcarFilaGris(dg.Rows[puntaje_animal.fila_collera]);
                    }
                    // Saved for qualified and unqualified pairs alike, so the stored flag matches
                    // the latest stage run.
                    query.setCorrioUltimoAnimal(puntaje_animal.id_rodeo_serie_collera, lugar_collera.clasificada_ultimo_animal);
                    puntaje_anterior = puntaje_collera;
                }
            }
        }

        /// <summary>
        /// Recomputes every row's totals without places; callers that need places then pass true or
        /// call actualizarLugares themselves.
        /// </summary>
        private void actualizarComputos(bool actualizar_lugares) {
            foreach (DataGridViewRow dgv_row in dg.Rows) {
                this.actualizarComputos(dgv_row.Index, false);
            }
            if (actualizar_lugares) {
                this.actualizarLugares();
            }
        }

        /// <summary>
        /// Adds a row's animal scores in order and stores the running total on each animal's score
        /// object, the accumulated columns and the place object. Example, scores 10, 12, none, 9
        /// with animal three shown: 10, 22, 22, 31, with 22 in both accumulated columns and 31 as
        /// the total.
        /// </summary>
        private void actualizarComputos(int fila, bool actualizar_lugar) {
            int? total_acum = null;
            /* animal 1 */
            DataGridViewCell cell = dg.Rows[fila].Cells[this.colAnimal1.Name];
            object value = cell.Value;
            pelrero.rodeo.PuntajeColleraAnimal puntaje_animal;
            // DBNull cells are skipped, and a row with no score at all keeps a null total.
            if (value != System.DBNull.Value) {
                total_acum = (int)value;
            }
            puntaje_animal = cell.Tag as pelrero.rodeo.PuntajeColleraAnimal;
            if (puntaje_animal != null) {
                puntaje_animal.puntaje_acumulado = total_acum;
            }

            /* animal 2 */
            cell = dg.Rows[fila].Cells[this.colAnimal2.Name];
            value = cell.Value;
            if (value != System.DBNull.Value) {
                if (total_acum != null) {
                    total_acum = total_acum + (int)value;
                } else {
                    total_acum = (int)value;
                }
            }
            puntaje_animal = cell.Tag as pelrero.rodeo.PuntajeColleraAnimal;
            if (puntaje_animal != null) {
                puntaje_animal.puntaje_acumulado = total_acum;
            }

            /* guardar acumuado 1 */
            if (total_acum != null) {
                // Accumulated columns hold text.
                dg.Rows[fila].Cells[colTotalAcum1.Name].Value = total_acum.ToString();
            } else {
                dg.Rows[fila].Cells[colTotalAcum1.Name].Value = System.DBNull.Value;
            }

            /* animal 3 */
            if (mostrar_acumulado_animal_3) {
                cell = dg.Rows[fila].Cells[this.colAnimal3.Name];
                value = cell.Value;
                if (value != System.DBNull.Value) {
                    if (total_acum != null) {
                        total_acum = total_acum + (int)value;
                    } else {
                        total_acum = (int)value;
                    }
                }
                puntaje_animal = cell.Tag as pelrero.rodeo.PuntajeColleraAnimal;
                if (puntaje_animal != null) {
                    puntaje_animal.puntaje_acumulado = total_acum;
                }
                /* guardar acumuado 2 */
                if (total_acum != null) {
                    dg.Rows[fila].Cells[colTotalAcum2.Name].Value = total_acum.ToString();
                } else {
                    dg.Rows[fila].Cells[colTotalAcum2.Name].Value = System.DBNull.Value;
                }
                /* animal cuarto */
                cell = dg.Rows[fila].Cells[this.colAnimal4.Name];
                value = cell.Value;
                if (value != System.DBNull.Value) {
                    if (total_acum != null) {
                        total_acum = total_acum + (int)value;
                    } else {
                        total_acum = (int)value;
                    }
                }
                puntaje_animal = cell.Tag as pelrero.rodeo.PuntajeColleraAnimal;
                if (puntaje_animal != null) {
                    puntaje_animal.puntaje_acumulado = total_acum;
                }
            }

            /* puntaje total */
            if (total_acum != null) {
                dg.Rows[fila].Cells[colTotalGral.Name].Value = total_acum.ToString();
            } else {
                dg.Rows[fila].Cells[colTotalGral.Name].Value = System.DBNull.Value;
            }
            /* computo para el lugar */
            puntaje_animal = dg.Rows[fila].Cells[colEmpate.Name].Tag as pelrero.rodeo.PuntajeColleraAnimal;
            pelrero.rodeo.LugarCollera lugar = dg.Rows[fila].Cells[colLugar.Name].Tag as pelrero.rodeo.LugarCollera;
            if (lugar == null) {
                // A place object is created if the row has none yet, so the totals have somewhere
                // to go.
                lugar = crearNuevoLugarCollera(fila);
                dg.Rows[fila].Cells[colLugar.Name].Tag = lugar;
            }
            lugar.puntaje_acumulado = total_acum;
            if (puntaje_animal != null) {
                // The tie score is only updated when the tie cell has a score object; otherwise
                // the earlier value stays.
                lugar.empate = puntaje_animal.getPuntajeTotal();
            }
        }

        public bool serieCorreDesempate() {
            return serie_corre_desempate;
        }

        /// <summary>
        /// Saves the choice, then redoes the places under the new rule; the same value is a no-op.
        /// </summary>
        public void setSerieCorreDesempate(bool correr) {
            if (correr == this.serie_corre_desempate)
                return;
            query.setSerieCorreDesempate(this.id_rodeo_serie, correr);
            this.serie_corre_desempate = correr;
            this.actualizarLugares();
        }

        private void dataGridViewResultados_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            e.ThrowException = true;
        }

        /// <summary>
        /// Turns a stored animal code into its singleton: 1 to 4 and E. DBNull or any other code
        /// gives null, which for a withdrawal means not withdrawn.
        /// </summary>
        private pelrero.rodeo.IAnimal getAnimalDesdeObjeto(object o) {
            pelrero.rodeo.IAnimal animal = null;
            if (o != System.DBNull.Value) {
                if (o.ToString() == "1")
                    animal = pelrero.rodeo.PrimerAnimal.getInstancia();
                else if (o.ToString() == "2")
                    animal = pelrero.rodeo.SegundoAnimal.getInstancia();
                else if (o.ToString() == "3")
                    animal = pelrero.rodeo.TercerAnimal.getInstancia();
                else if (o.ToString() == "4")
                    animal = pelrero.rodeo.CuartoAnimal.getInstancia();
                else if (o.ToString() == "E")
                    animal = pelrero.rodeo.EmpateAnimal.getInstancia();
            }
            return animal;
        }

        /// <summary>
        /// Builds a score object from the row's bound data (id, withdrawal, prize and invited
        /// flags, order, horses) and one stored score row. Null partial scores stay null, and the
        /// object is marked as stored and qualified.
        /// </summary>
        private pelrero.rodeo.PuntajeColleraAnimal cargarPuntajeColleraAnimal(DataGridViewRow fila, pelreroDataSet.getPuntajesColleraRow puntaje_animal) {
            pelrero.rodeo.PuntajeColleraAnimal retValue = new pelrero.rodeo.PuntajeColleraAnimal();
            int id_rodeo_serie_collera, retirada, corre_por_premios, invitada, orden;
            // Column positions are looked up by name on every call, so renaming a dataset column
            // breaks this at run time.
            id_rodeo_serie_collera = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
            retirada = this.pelreroDataSet.listaResultadosSerie.Columns["retirada"].Ordinal;
            corre_por_premios = this.pelreroDataSet.listaResultadosSerie.Columns["corre_por_premios"].Ordinal;
            invitada = this.pelreroDataSet.listaResultadosSerie.Columns["invitada"].Ordinal;
            orden = this.pelreroDataSet.listaResultadosSerie.Columns["orden"].Ordinal;
            int cod_caballo1 = this.pelreroDataSet.listaResultadosSerie.Columns["cod_caballo1"].Ordinal;
            int cod_caballo2 = this.pelreroDataSet.listaResultadosSerie.Columns["cod_caballo2"].Ordinal;
            DataRowView row = (DataRowView)fila.DataBoundItem;
            retValue.id_rodeo_serie_collera = (int)row.Row.ItemArray[id_rodeo_serie_collera];
            retValue.retirada = this.getAnimalDesdeObjeto(row.Row.ItemArray[retirada]);
            retValue.corre_por_premios = (bool)row.Row.ItemArray[corre_por_premios];
            retValue.invitada = (bool)row.Row.ItemArray[invitada];
            retValue.orden = (int)row.Row.ItemArray[orden];
            retValue.cod_caballo1 = (string)row.Row.ItemArray[cod_caballo1];
            retValue.cod_caballo2 = (string)row.Row.ItemArray[cod_caballo2];
            retValue.clasificada = true;
            retValue.fila_collera = fila.Index;
            if (puntaje_animal.Ispunt_apinaderoNull() == true)
                retValue.puntaje_apinadero = null;
            else
                retValue.puntaje_apinadero = puntaje_animal.punt_apinadero;
            if (puntaje_animal.Ispunt_atajada1Null() == true)
                retValue.puntaje_atajada1 = null;
            else
                retValue.puntaje_atajada1 = puntaje_animal.punt_atajada1;
            if (puntaje_animal.Ispunt_atajada2Null() == true)
                retValue.puntaje_atajada2 = null;
            else
                retValue.puntaje_atajada2 = puntaje_animal.punt_atajada2;
            if (puntaje_animal.Ispunt_atajada3Null() == true)
                retValue.puntaje_atajada3 = null;
            else
                retValue.puntaje_atajada3 = puntaje_animal.punt_atajada3;
            if (puntaje_animal.Ispunt_carrera1Null() == true)
                retValue.puntaje_carrera1 = null;
            else
                retValue.puntaje_carrera1 = puntaje_animal.punt_carrera1;
            if (puntaje_animal.Ispunt_carrera2Null() == true)
                retValue.puntaje_carrera2 = null;
            else
                retValue.puntaje_carrera2 = puntaje_animal.punt_carrera2;
            if (puntaje_animal.Ispunt_carrera3Null() == true)
                retValue.puntaje_carrera3 = null;
            else
                retValue.puntaje_carrera3 = puntaje_animal.punt_carrera3;
            if (puntaje_animal.Ispunt_carrera4Null() == true)
                retValue.puntaje_carrera4 = null;
            else
                retValue.puntaje_carrera4 = puntaje_animal.punt_carrera4;
            retValue.puntaje_apinadero1 = puntaje_animal.Ispunt_apinadero1Null() ? (int?)null : puntaje_animal.punt_apinadero1;
            retValue.puntaje_apinadero2 = puntaje_animal.Ispunt_apinadero2Null() ? (int?)null : puntaje_animal.punt_apinadero2;
            retValue.puntaje_apinadero3 = puntaje_animal.Ispunt_apinadero3Null() ? (int?)null : puntaje_animal.punt_apinadero3;


            retValue.id_rodeo_serie_collera_animal = puntaje_animal.id_rodeo_serie_collera_animal;
            retValue.animal_corrido = pelrero.rodeo.Animal.getAnimal(puntaje_animal.animal_corrido);
            // -1 stands for no rider at hand.
            retValue.jinete_mano = !puntaje_animal.Isjinete_manoNull() ? puntaje_animal.jinete_mano : -1;
            retValue.id_jinete1 = puntaje_animal.id_jinete1;
            retValue.id_jinete2 = puntaje_animal.id_jinete2;
            // The stored total is copied only when there are no partial scores or the row is the
            // tie, which is recognised by comparing the stored animal code with the tie animal's
            // id.
            if (retValue.esPuntajesEspecificosNull() || (puntaje_animal.animal_corrido == pelrero.rodeo.EmpateAnimal.getInstancia().getIdAnimal())) {
                if (puntaje_animal.Ispuntaje_totalNull() == true)
                    retValue.setPuntajeTotal(null);
                else
                    retValue.setPuntajeTotal(puntaje_animal.puntaje_total);
            }
            retValue.persistido = true;
            return retValue;
        }

        /// <summary>
        /// Closing needs every required score of the current animal and, when tie-breaks are used,
        /// no unresolved ties. Either failure throws a PelreroException with an exclamation level,
        /// and nothing is saved.
        /// </summary>
        public void cerrarSerie() {
            if (!this.esPuntajesIngresadosAnimalActualOK()) {
                throw new PelreroException("No se pude cerrar esta serie. No se han ingresado todos los puntajes necesarios en el " + this.getAnimalActual().getGlosaAnimal() + ".", PelreroException.PelreroNivelAlerta.EXCLAMACION);
            }
            if (serie_corre_desempate && this.hayCollerasEmpatadas()) {
                throw new PelreroException("No se puede cerrar esta serie. Aún quedan colleras empatadas.\nVerifique la puntuación de desempate.", PelreroException.PelreroNivelAlerta.EXCLAMACION);
            }

            // The database is closed before the local flag changes, then the change is broadcast
            // so other views can reload.
            query.cerrarSerie(this.id_rodeo_serie);
            this.estado_serie.cerrada = true;
            pelrero.eventos.DatosSeriesEventHandler.fireDatosSerieCambiados(this.id_rodeo_serie);
        }

        /// <summary>
        /// Reopens without any checks.
        /// </summary>
        public void reabrirSerie() {
            query.reabrirSerie(this.id_rodeo_serie);
            this.estado_serie.cerrada = false;
            pelrero.eventos.DatosSeriesEventHandler.fireDatosSerieCambiados(this.id_rodeo_serie);
        }

        public bool esSerieCerrada() {
            return this.estado_serie.cerrada;
        }

        /// <summary>
        /// An unknown column name gives a null column, and Hashtable then throws for the null key.
        /// </summary>
        public CheckBox getColumnCheck(string nombreColumna) {
            DataGridViewColumn col = this.dg.Columns[nombreColumna];
            return (CheckBox)this.hashColsToCheck[col];
        }

        /// <summary>
        /// The highest ticked box among animals two to four decides; the tie box is ignored.
        /// Example: boxes two and three ticked gives the third animal.
        /// </summary>
        public pelrero.rodeo.IAnimal getAnimalActual() {
            pelrero.rodeo.IAnimal animal_actual = pelrero.rodeo.PrimerAnimal.getInstancia();
            if (this.getColumnCheck(this.colAnimal2.Name).Checked)
                animal_actual = pelrero.rodeo.SegundoAnimal.getInstancia();
            if (this.getColumnCheck(this.colAnimal3.Name).Checked)
                animal_actual = pelrero.rodeo.TercerAnimal.getInstancia();
            if (this.getColumnCheck(this.colAnimal4.Name).Checked)
                animal_actual = pelrero.rodeo.CuartoAnimal.getInstancia();
            return animal_actual;
        }

        private bool esInstanciaEmpate() {
            return this.getColumnCheck(this.colEmpate.Name).Checked;
        }

        /// <summary>
        /// Withdrawn rows are skipped. A row fails if it has no score object for the current
        /// animal, or has a qualified, not withdrawn one with no total, so an untouched cell fails
        /// even for a pair that did not qualify. Every row needs a place object.
        /// </summary>
        public bool esPuntajesIngresadosAnimalActualOK() {
            DataGridViewColumn columna_animal_actual = this.getColumnaAnimal(this.getAnimalActual());
            pelrero.rodeo.LugarCollera lugar;
            foreach (DataGridViewRow fila in dg.Rows) {
                pelrero.rodeo.PuntajeColleraAnimal puntajeAnimal = fila.Cells[columna_animal_actual.Name].Tag as pelrero.rodeo.PuntajeColleraAnimal;
                lugar = (fila.Cells[colLugar.Name].Tag as pelrero.rodeo.LugarCollera);
                if (lugar.retirada != null)
                    continue;
                if (puntajeAnimal == null || (puntajeAnimal.clasificada == true && puntajeAnimal.retirada == null && puntajeAnimal.getPuntajeTotal() == null)) {
                    return false;
                }
            }
            return true;
        }

        public void setVista(pelrero.Controles.dataGridResultadosSeries.VistasDataGridResultados vista) {
            this.vista_actual = vista;
        }

        /// <summary>
        /// No change does nothing. Off clears and unbinds the second accumulated column; on binds
        /// it to Total3 and recomputes every row so the third and fourth animals enter the totals.
        /// </summary>
        private void setMostrarTotalAcumuladoAnimal3(bool mostrar) {
            if (mostrar == this.mostrar_acumulado_animal_3)
                return; // sin cambios
            this.mostrar_acumulado_animal_3 = mostrar;
            if (!mostrar) {
                this.colTotalAcum2.DataPropertyName = null;
                foreach (DataGridViewRow fila in this.dg.Rows) {
                    fila.Cells[this.colTotalAcum2.Name].Value = System.DBNull.Value;
                }
            } else {
                this.colTotalAcum2.DataPropertyName = "Total3";
                this.actualizarComputos(false);
            }
        }

        /// <summary>
        /// Any failure counts as not running for prizes; only an integer result of 1 means yes.
        /// </summary>
        private bool esColleraPorLosPremios(int id_collera) {
            int por_premios = 0;
            try {
                por_premios = (int)query.esCollerasPorLosPremios(id_collera);
            } catch {
                por_premios = 0;
            }
            return por_premios == 1;
        }

        /// <summary>
        /// Any stored value other than DBNull means withdrawn, and a failed query counts as not
        /// withdrawn.
        /// </summary>
        private bool esColleraRetirada(int id_collera) {
            bool retirada = false;
            try {
                retirada = query.esColleraRetirada(id_collera) != System.DBNull.Value;
            } catch {
                retirada = false;
            }
            return retirada;
        }

        private void limpiarColumnaPosiciones() {
            for (int i = 0; i < dg.RowCount; i++) {
                dg[colLugar.Name, i].Value = null;
            }
        }

        /// <summary>
        /// Reads the first row of the series query; an empty result throws, which cargarResultados
        /// catches.
        /// </summary>
        private int getPremiosSerie() {
            pelreroDataSetTableAdapters.getSerieTableAdapter serieAdptr = new pelreroDataSetTableAdapters.getSerieTableAdapter();
            return serieAdptr.GetData(this.id_rodeo_serie)[0].premios_serie;
        }

        private bool esSerieCampeones() {
            return this._tipo_serie == pelrero.rodeo.TIPO_SERIE.CAMPEONES;
        }

        /// <summary>
        /// Scans the rows for the pair id and returns the cell in that animal's column, or null
        /// when no row matches.
        /// </summary>
        private DataGridViewCell getCeldaAnimal(pelrero.rodeo.IAnimal animal_corrido, int id_collera) {
            DataGridViewCell cell = null;
            string col = this.colAnimal1.Name;
            int id_rodeo_serie_collera = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
            if (animal_corrido == pelrero.rodeo.SegundoAnimal.getInstancia()) {
                col = this.colAnimal2.Name;
            }
            if (animal_corrido == pelrero.rodeo.TercerAnimal.getInstancia()) {
                col = this.colAnimal3.Name;
            }
            if (animal_corrido == pelrero.rodeo.CuartoAnimal.getInstancia()) {
                col = this.colAnimal4.Name;
            }
            if (animal_corrido == pelrero.rodeo.EmpateAnimal.getInstancia()) {
                col = this.colEmpate.Name;
            }

            for (int i = 0; i < dg.RowCount; i++) {
                DataGridViewRow dgvrw = dg.Rows[i];
                DataRowView dgv_row = (DataRowView)dgvrw.DataBoundItem;
                if ((int)dgv_row.Row.ItemArray[id_rodeo_serie_collera] == id_collera) {
                    cell = dgvrw.Cells[col];
                    break;
                }
            }

            return cell;
        }

        /// <summary>
        /// Fourth animal and the tie have no next animal and give null.
        /// </summary>
        private pelrero.rodeo.IAnimal getAnimalSgte(pelrero.rodeo.IAnimal animal) {
            if (animal == pelrero.rodeo.PrimerAnimal.getInstancia())
                return pelrero.rodeo.SegundoAnimal.getInstancia();
            if (animal == pelrero.rodeo.SegundoAnimal.getInstancia())
                return pelrero.rodeo.TercerAnimal.getInstancia();
            if (animal == pelrero.rodeo.TercerAnimal.getInstancia())
                return pelrero.rodeo.CuartoAnimal.getInstancia();
            return null;
        }

        /// <summary>
        /// First animal and the tie have no previous animal and give null.
        /// </summary>
        private pelrero.rodeo.IAnimal getAnimalAnterior(pelrero.rodeo.IAnimal animal) {
            if (animal == pelrero.rodeo.CuartoAnimal.getInstancia())
                return pelrero.rodeo.TercerAnimal.getInstancia();
            if (animal == pelrero.rodeo.TercerAnimal.getInstancia())
                return pelrero.rodeo.SegundoAnimal.getInstancia();
            if (animal == pelrero.rodeo.SegundoAnimal.getInstancia())
                return pelrero.rodeo.PrimerAnimal.getInstancia();
            return null;
        }

        /// <summary>
        /// Any column other than animals two to four and the tie, including non-score columns, maps
        /// to the first animal.
        /// </summary>
        private pelrero.rodeo.IAnimal getAnimal(int col) {
            string name_col = dg.Columns[col].Name;
            pelrero.rodeo.IAnimal animal = pelrero.rodeo.PrimerAnimal.getInstancia();
            if (name_col == this.colAnimal2.Name)
                animal = pelrero.rodeo.SegundoAnimal.getInstancia();
            else if (name_col == this.colAnimal3.Name)
                animal = pelrero.rodeo.TercerAnimal.getInstancia();
            else if (name_col == this.colAnimal4.Name)
                animal = pelrero.rodeo.CuartoAnimal.getInstancia();
            else if (name_col == this.colEmpate.Name)
                animal = pelrero.rodeo.EmpateAnimal.getInstancia();
            return animal;
        }

        /// <summary>
        /// Returns the pair ids in binding-source order, which is orden after cargarResultados
        /// sorted it.
        /// </summary>
        private System.Collections.ArrayList getIdColleras() {
            int id_rodeo_serie_collera = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
            System.Collections.ArrayList retValue = new System.Collections.ArrayList();
            foreach (DataRowView row in this.listaResultadosSerieBindingSource) {
                int id = (int)row.Row.ItemArray[id_rodeo_serie_collera];
                retValue.Add(id);
            }
            return retValue;
        }

        /// <summary>
        /// Also loads the series type; a missing or DBNull type id throws on the unboxing cast.
        /// </summary>
        public void setIdRodeoSerie(int id) {
            this.id_rodeo_serie = id;
            this.id_tipo_serie = (int)query.getIdTipoRodeoSerie(id);
            this._tipo_serie = pelrero.rodeo.Serie.getTipoSerie(this.id_tipo_serie);
        }

        public int getIdRodeoSerie() {
            return this.id_rodeo_serie;
        }

        /// <summary>
        /// Loads the club, association, start date and rodeo type; the web send needs the start
        /// date, so this must run before scores are posted.
        /// </summary>
        public void setIdRodeo(int id) {
            this.id_rodeo = id;
            object oIdClub = query.getIdClubRodeo(id);
            if (oIdClub != System.DBNull.Value) this.id_club = (int)oIdClub;
            this.id_asociacion = (int)query.getIdAsociacionRodeo(id);
            this.fecha_inicio_rodeo = (DateTime)query.getFechaInicioRodeo(id);
            this.id_tipo_rodeo = (int)query.getIdTipoRodeo(id);
            this._tipo_rodeo = pelrero.rodeo.Rodeo.getTipoRodeo(this.id_tipo_rodeo);
        }

        public int getIdRodeo() {
            return this.id_rodeo;
        }

        /// <summary>
        /// The box is a child of this control rather than the grid, and is brought to front so it
        /// floats over the header. Hashtable.Add throws if the column already has a box.
        /// </summary>
        public void addCheckToColumn(string column, pelrero.rodeo.IAnimal animal_tag) {
            DataGridViewColumn col = dg.Columns[column];
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            chk.Text = "";
            chk.Click += new System.EventHandler(delegate (Object o, System.EventArgs a) { chk_Click(o, a); } );
            chk.Tag = animal_tag;
            hashColsToCheck.Add(col, chk);
            this.reposChk(col, chk);
            this.Controls.Add(chk);
            chk.BringToFront();
            chk.Visible = true;
        }

        /// <summary>
        /// Handles a click on an animal or tie box. Because AutoCheck is off, chequeado is the
        /// state before the click: false means the user wants to tick it, true means untick.
        /// Ticking runs the qualification for that animal. Unticking is only allowed while the
        /// column has no totals, and then the previous stage is rebuilt.
        /// </summary>
        private void chk_Click(object sender, System.EventArgs e) {
            if (esSerieCerrada()) {
                MessageBox.Show("Esta serie se encuentra cerrada.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CheckBox chk_clickeado = (CheckBox)sender;
            bool correcto = true;
            bool chequeado = chk_clickeado.Checked;
            pelrero.rodeo.IAnimal animal_clickeado = (pelrero.rodeo.IAnimal)chk_clickeado.Tag;
            pelrero.rodeo.IAnimal animal_actual = getAnimalActual();
            int animal_numero = animal_clickeado.getNumeroAnimal();

            
            // Moving on needs every current-animal score entered.
            if (!chequeado && ! esPuntajesIngresadosAnimalActualOK()) {
                MessageBox.Show("Debe ingresar todos los puntajes en el " + getAnimalActual().getGlosaAnimal() + ".", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (animal_numero > this.max_animales_serie && animal_clickeado != pelrero.rodeo.EmpateAnimal.getInstancia()) {
                MessageBox.Show("Esta serie corre solo " + this.max_animales_serie.ToString() + " animales.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the current animal, the next one or the tie may change. Example, current animal
            // two: clicking four does nothing, clicking three ticks it, clicking two tries to
            // untick it.
            if (animal_clickeado != animal_actual && animal_clickeado.getNumeroAnimal() != animal_actual.getNumeroAnimal() + 1 && animal_clickeado != pelrero.rodeo.EmpateAnimal.getInstancia()) {
                return; //solo se clickea en prox. animal o en la instancia de empate
            }
            // While the tie box is ticked, animal boxes do not change.
            if (esInstanciaEmpate() && animal_clickeado != pelrero.rodeo.EmpateAnimal.getInstancia()) return;

            switch (animal_numero) {
                case 1:
                    return; /* el primer animal siempre se corre */
                case 2:
                    if (!chequeado) {
                        this.determinarCollerasAnimal(pelrero.rodeo.PrimerAnimal.getInstancia(), pelrero.rodeo.SegundoAnimal.getInstancia());
                    } else {
                        // Any total in the column keeps the box ticked, so scored animals cannot
                        // be unticked.
                        correcto = hayCollerasConPuntajes(this.colAnimal2.Name);
                    }
                    break;
                case 3:
                    if (!chequeado) {
                        this.determinarCollerasAnimal(pelrero.rodeo.SegundoAnimal.getInstancia(), pelrero.rodeo.TercerAnimal.getInstancia());
                    } else {
                        correcto = hayCollerasConPuntajes(this.colAnimal3.Name);
                    }
                    // Ticking animal three shows the third and fourth animal sums; unticking it
                    // with no scores hides them.
                    this.setMostrarTotalAcumuladoAnimal3(correcto);
                    break;
                case 4:
                    if (!chequeado) {
                        this.determinarCollerasAnimal(pelrero.rodeo.TercerAnimal.getInstancia(), pelrero.rodeo.CuartoAnimal.getInstancia());
                    } else {
                        correcto = hayCollerasConPuntajes(this.colAnimal4.Name);
                    }
                    break;
                case 5:
                    if (!chequeado) {
                        correcto = true;
                    } else {
                        correcto = hayCollerasConPuntajes(this.colEmpate.Name);
                    }
                    // Saves the tie state only when it actually changes.
                    if (chequeado != correcto)
                        query.setSerieCorrioDesempate(this.id_rodeo_serie, correcto);
                    break;
            } /* switch */
            if (chequeado == correcto) {
                return; /* no hay modificacion en el estado actual */
            }
            // The clicked box is still ticked here, so getAnimalActual returns the clicked animal.
            // Unticking three rebuilds stage one-to-two; unticking two resets everyone to the
            // first animal.
            if (!correcto && (animal_clickeado != pelrero.rodeo.EmpateAnimal.getInstancia())) {
                /* al desmarcar el animal actual, recalcular las colleras del animal anterior */
                pelrero.rodeo.IAnimal animalAAnterior = this.getAnimalAnterior(this.getAnimalActual());
                
                if (animalAAnterior == pelrero.rodeo.PrimerAnimal.getInstancia()) {
                    determinarCollerasPrimerAnimal();
                } else {
                    this.determinarCollerasAnimal(getAnimalAnterior(animalAAnterior), animalAAnterior);
                }
            }
            chk_clickeado.Checked = correcto;
            // Places and stats follow the new current animal.
            this.actualizarLugares();
            /* actualizar las estadísticas, recalculando corte y colleras clasificadas */
            this.ActualizarStats();
            AnimalClick(this.getAnimalActual(), this.getStatsSerie());
        }

        private pelrero.rodeo.serie.StatsSerie getStatsSerie() {
            return this.estado_serie;
        }

        /// <summary>
        /// True as soon as one row has a total in that column.
        /// </summary>
        private bool hayCollerasConPuntajes(string columnaAnimal) {
            pelrero.rodeo.PuntajeColleraAnimal puntaje;
            foreach (DataGridViewRow fila in this.dg.Rows) {
                DataGridViewCell cell = fila.Cells[columnaAnimal];
                puntaje = cell.Tag as pelrero.rodeo.PuntajeColleraAnimal;
                if (puntaje != null && puntaje.getPuntajeTotal() != null) {
                    return true;
                }
            }
            return false;
        } 

        /// <summary>
        /// The tie flag is only set by actualizarLugares for placed pairs; each row's place cell
        /// must hold a place object.
        /// </summary>
        public bool hayCollerasEmpatadas() {
            foreach (DataGridViewRow fila in dg.Rows) {
                DataGridViewCell colCell = fila.Cells[colLugar.Name];
                pelrero.rodeo.LugarCollera lc = (pelrero.rodeo.LugarCollera)colCell.Tag;
                if (lc.empatada && lc.clasificada_ultimo_animal && lc.retirada == null) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Undoes addCheckToColumn: removes the box from the control and the map, then disposes it.
        /// </summary>
        public void removeCheckFromColumn(string column) {
            DataGridViewColumn col = dg.Columns[column];
            CheckBox chk = getColumnCheck(column);
            this.Controls.Remove(chk);
            hashColsToCheck.Remove(col);
            chk.Dispose();
            chk = null;
        }

        /// <summary>
        /// Works out the header cell's corner, goes to screen coordinates and back to the grid's
        /// client coordinates, then sets the box there. Example, header left 200, width 30, top 0,
        /// height 40, box width 15: X is 200 + 30 - (15 + 7) = 208 and Y is 40 - 35 = 5. A column
        /// scrolled out of view gives an empty rectangle and negative coordinates.
        /// </summary>
        private void reposChk(DataGridViewColumn col, CheckBox chk) {
            Rectangle headerCellLocation = dg.GetCellDisplayRectangle(col.HeaderCell.ColumnIndex, -1, false);
            System.Drawing.Point chkCellLocation = dg.PointToScreen(
                    new System.Drawing.Point(headerCellLocation.Left, headerCellLocation.Top + headerCellLocation.Height));

            Rectangle rcWorkingArea = Screen.FromControl(dg).WorkingArea;
            {
                chkCellLocation.X = chkCellLocation.X + headerCellLocation.Width - ((col.Width / 2) + (chk.Width / 2));
                chkCellLocation.Y = chkCellLocation.Y - (col.HeaderCell.Size.Height - 5);
                chkCellLocation = dg.PointToClient(chkCellLocation);
            }
            chk.Location = chkCellLocation;
        }

        /// <summary>
        /// Called on every grid repaint, so the boxes follow scrolling and column resizing.
        /// </summary>
        private void reposChks() {
            foreach (DictionaryEntry entry in hashColsToCheck) {
                this.reposChk((DataGridViewColumn)entry.Key, (CheckBox)entry.Value);
            }
        }

        /// <summary>
        /// Fills estado_serie for the current animal: how many pairs are still in, how many qualify
        /// for the next animal, and the cut-off total of the last qualifier. After the fourth
        /// animal nothing qualifies, so the count is 0 and the cut-off null.
        /// </summary>
        private void ActualizarStats() {
            ArrayList colleras_en_el_animal = new ArrayList();
            int num_colleras_en_el_animal = 0;
            Nullable<int> coll_cla_ptj_corte = null;
            pelrero.rodeo.IAnimal animal_actual = getAnimalActual();
            pelrero.rodeo.IAnimal animalsgte = getAnimalSgte(animal_actual);
            /* condiciones de clasificación del animal siguiente para determinar las colleras clasificantes */
            int? medmin_animalsgte = null;
            int? min_puntos_apinadero = null;
            int? min_puntos_animal_actual = animal_actual.getMinPuntosBuenos(this._tipo_rodeo, this._tipo_serie);
            if (animalsgte != null) {
                animalsgte.getMinPuntosBuenos(_tipo_rodeo, _tipo_serie);
            }
            int? num_maximo_colleras = animal_actual.getNumMaxCollerasParticipantes(_tipo_rodeo, _tipo_serie, premios_serie, es_rodeo_limitado, es_rodeo_un_dia, this.corren_todas_colleras);
            /* obtener colleras clasificantes para el animal siguiente */
            DataGridViewColumn columna_animal_actual = this.getColumnaAnimal(animal_actual);
            pelrero.rodeo.PuntajeColleraAnimal puntaje_collera;
            pelrero.rodeo.LugarCollera lugar;

            /* obtener puntaje minimo de aquellas colleras que clasificaron al animal actual */
            foreach (DataGridViewRow fila in dg.Rows) {
                lugar = (fila.Cells[colLugar.Name].Tag as pelrero.rodeo.LugarCollera);
                puntaje_collera = fila.Cells[columna_animal_actual.Name].Tag as pelrero.rodeo.PuntajeColleraAnimal;
                /* si la collera se retiró antes de completar el animal anterior, no cuenta */
                if (lugar != null && lugar.clasificada_ultimo_animal) {
                    // Example, current animal two: a pair withdrawn at animal three still counts,
                    // one withdrawn at animal two does not.
                    if (lugar.retirada == null || lugar.retirada.getNumeroAnimal() > animal_actual.getNumeroAnimal()) {
                        num_colleras_en_el_animal++;
                    }
                }
                // Candidates must be qualified for the current animal and, when there is a
                // minimum, reach it.
                if (puntaje_collera != null && puntaje_collera.clasificada) {
                    if (min_puntos_animal_actual != null) {
                        if (puntaje_collera.clasificada && puntaje_collera.puntaje_acumulado != null && puntaje_collera.puntaje_acumulado.Value >= min_puntos_animal_actual.Value) {
                            colleras_en_el_animal.Add(puntaje_collera);
                        }
                    } else {
                        colleras_en_el_animal.Add(puntaje_collera);
                    }
                }
            }
            // This call also sorts colleras_en_el_animal in place.
            ArrayList colleras_clasificadas = this.getCollerasClasificantes(animalsgte, colleras_en_el_animal);
            colleras_en_el_animal.Sort(new pelrero.colecciones.ComparadorPuntajesColleras()); /* ordenar de mejor a peor */

            /* condiciones de clasificación del animal actual para conocer cuantas parejas clasificaron */
            /* si el animal no tiene número máx de colleras a correr, se correran a todos los que superen los puntos mínimos */
            int cantidad_clasificantes;
            if (num_maximo_colleras == null || num_maximo_colleras.Value > colleras_en_el_animal.Count) {
                cantidad_clasificantes = colleras_en_el_animal.Count;
            } else {
                cantidad_clasificantes = num_maximo_colleras.Value;
            }

            try {
                // Qualifiers come back best first, so the last one holds the lowest qualifying
                // total.
                coll_cla_ptj_corte = (colleras_clasificadas.Count > 0) ? ((pelrero.rodeo.PuntajeColleraAnimal)colleras_clasificadas[colleras_clasificadas.Count - 1]).puntaje_acumulado : null;
            } catch { }
            estado_serie.colleras_en_el_animal = num_colleras_en_el_animal;
            estado_serie.ptj_corte = coll_cla_ptj_corte;
            estado_serie.colleras_clasificantes = colleras_clasificadas.Count;
        }

        /// <summary>
        /// Opens the score editor for an animal or tie cell. A closed series, non-score columns and
        /// header rows are ignored. The tie column needs the tie box ticked and a pair that is in,
        /// not withdrawn and tied on total; animal columns need their box ticked. A missing score
        /// object is created before the pair's own checks.
        /// </summary>
        private void dataGridViewResultados_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (Control.MouseButtons == MouseButtons.Right) // Mono raises CellClick on a right mouse down too; .NET on a left click only
                return;
            try {
                /*#5881, cuando la serie esta cerrada no muestra menu contextual */
                try
                { if (this.esSerieCerrada()) return; }
                catch { return; }
                if ((e.ColumnIndex != colAnimal1.Index
                        && e.ColumnIndex != colAnimal2.Index
                        && e.ColumnIndex != colAnimal3.Index
                        && e.ColumnIndex != colAnimal4.Index
                        && e.ColumnIndex != colEmpate.Index
                   ) || e.RowIndex < 0)
                    return;

                /* determinar si la columna tiene check activo */
                bool col_con_check_activo = false;
                bool es_columna_empate = (e.ColumnIndex == colEmpate.Index);
                
                if (es_columna_empate && ! this.esInstanciaEmpate()) {
                    MessageBox.Show("Debe activar la casilla de edición del empate.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (! es_columna_empate) {
                    col_con_check_activo = this.getColumnCheck(this.dg.Columns[e.ColumnIndex].Name).Checked;
                }
                /* si la columna no tiene el check activo y no es columna empate */
                if (!col_con_check_activo && !es_columna_empate) {
                    return;
                } 
                // Tie scores are only for pairs still in the series and tied on total.
                if (es_columna_empate) {
                    pelrero.rodeo.LugarCollera lugar_tag = this.dg.Rows[e.RowIndex].Cells[colLugar.Index].Tag as pelrero.rodeo.LugarCollera;
                    if (lugar_tag.retirada != null) {
                        MessageBox.Show("Esta collera se ha retirado de la serie.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!lugar_tag.clasificada_ultimo_animal) {
                        MessageBox.Show("Esta collera no está clasificada.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!lugar_tag.empate_acumulado) {
                        MessageBox.Show("Esta collera no está empatada con ninguna otra.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                /* averiguar si la collera en la fila está retirada */
                pelrero.rodeo.PuntajeColleraAnimal puntaje_animal = (pelrero.rodeo.PuntajeColleraAnimal)this.dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                // The new score object is kept in the Tag, so edits in the popup change it
                // directly.
                if (puntaje_animal == null) {
                    puntaje_animal = crearNuevoPuntajeAnimal(e.RowIndex, e.ColumnIndex);
                    this.dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = puntaje_animal;
                }
                if (puntaje_animal.retirada != null) {
                    MessageBox.Show("Esta collera se ha retirado de la serie.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!puntaje_animal.clasificada) {
                    MessageBox.Show("Esta collera no se clasificó para este animal.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Rectangle rect = this.dg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                this.contextMenuStripRetirarCollera.Show(dg, new Point(rect.X, rect.Y));
                pelrero.controles.IPuntaje puntaje;
                if (es_columna_empate) {
                    if (this.vista_actual == pelrero.Controles.dataGridResultadosSeries.VistasDataGridResultados.VISTA_JURADO) {
                        puntaje = new pelrero.Controles.PuntajeAnimalEmpate();
                    } else {
                        puntaje = new pelrero.Controles.PuntajeSimple();
                    }
                } else {
                    if (this.vista_actual == pelrero.Controles.dataGridResultadosSeries.VistasDataGridResultados.VISTA_JURADO) {
                        puntaje = new pelrero.Controles.PuntajeAnimal();
                    } else {
                        puntaje = new pelrero.Controles.PuntajeSimple();
                    }
                }
                // The editor gets the same object held in the cell's Tag, and the flag tells it
                // this is the tie score.
                puntaje.setPuntajeColleraAnimal(puntaje_animal, es_columna_empate);
                PopupControl.Popup popup = new PopupControl.Popup((System.Windows.Forms.UserControl)puntaje);
                popup.DropShadowEnabled = true;
                // Runs whenever the popup closes, whatever the reason, so every close writes the
                // cell, recomputes and saves the score again.
                ToolStripDropDownClosedEventHandler eventoClosed = delegate (Object sender1, ToolStripDropDownClosedEventArgs evt) {
                    pelrero.rodeo.PuntajeColleraAnimal puntaje_editado = puntaje.getPuntaje();
                    int? ptj_total = puntaje_editado.getPuntajeTotal();
                    if (ptj_total != null) {
                        dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ptj_total.Value;
                    } else {
                        dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.DBNull.Value;
                    }
                    // Recomputes the row and any later stages before subscribers read the stats.
                    this.actualizarCollerasParticipantes(e.RowIndex, puntaje_editado.animal_corrido);
                    if (this.PuntajeModificado != null) {
                        PuntajeModificado(puntaje_editado, this.getStatsSerie());
                    }
                    pelreroDataSetTableAdapters.rodeo_serie_collera_animalTableAdapter getPCATableAdapter = new pelreroDataSetTableAdapters.rodeo_serie_collera_animalTableAdapter();
                    // An id of -1 marks a score not yet stored: it is inserted and the new id read
                    // back, so the next edit updates instead of inserting twice.
                    if (puntaje_editado.id_rodeo_serie_collera_animal == -1) { /* es una nueva collera */
                        // Read before the insert, so the change event fires for the score saved
                        // while the series still had no start time.
                        bool hora_inicio_establecida = this.esHoraInicioSerieEstablecida();
                        getPCATableAdapter.Insert(puntaje_editado.id_rodeo_serie_collera, puntaje_editado.animal_corrido.getIdAnimal(), puntaje_editado.jinete_mano, puntaje_editado.getPuntajeTotal(), puntaje_editado.puntaje_apinadero, puntaje_editado.puntaje_carrera1, puntaje_editado.puntaje_carrera2, puntaje_editado.puntaje_carrera3, puntaje_editado.puntaje_atajada1, puntaje_editado.puntaje_atajada2, puntaje_editado.puntaje_atajada3, puntaje_editado.puntaje_carrera4, puntaje_editado.puntaje_apinadero1, puntaje_editado.puntaje_apinadero2, puntaje_editado.puntaje_apinadero3);
                        puntaje_editado.id_rodeo_serie_collera_animal = this.getIdPuntajeAnimal(puntaje_editado.id_rodeo_serie_collera, puntaje_editado.animal_corrido);
                        if (!hora_inicio_establecida) {
                            pelrero.eventos.DatosSeriesEventHandler.fireDatosSerieCambiados(this.id_rodeo_serie);
                        }
                    } else { /* collera ya existente */
                        query.actualizarPuntajeAnimal(puntaje_editado.id_rodeo_serie_collera_animal, puntaje_editado.animal_corrido.getIdAnimal(), puntaje_editado.jinete_mano, puntaje_editado.getPuntajeTotal(), puntaje_editado.puntaje_apinadero, puntaje_editado.puntaje_carrera1, puntaje_editado.puntaje_carrera2, puntaje_editado.puntaje_carrera3, puntaje_editado.puntaje_atajada1, puntaje_editado.puntaje_atajada2, puntaje_editado.puntaje_atajada3, puntaje_editado.puntaje_carrera4, puntaje_editado.puntaje_apinadero1, puntaje_editado.puntaje_apinadero2, puntaje_editado.puntaje_apinadero3);
                    }
                    if (this.getEnviarPuntjes()) {
                        /* cuidado: no todos los jinetes (y sus caballos) que competiran en el animal siguiente de la ronda, 
                        necesariamente corrieron en el animal actual, eso pasa si se retira/clasifica, etc. */
                        try {
                            // The first service argument joins the club id (or -1), association
                            // id, rodeo type id and a configured setting without separators, then
                            // Base64-encodes the UTF-8 bytes.
                            string secretString =((id_club != null) ? id_club.Value : -1).ToString() + id_asociacion.ToString() + id_tipo_rodeo.ToString() + pelrero.Properties.Settings.Default.codigo_web;
                            string codificado = Convert.ToBase64String(Encoding.UTF8.GetBytes(secretString));
                            pelrero.wsPuntajes.PuntajesRodeoWebServices wsPuntajes = new pelrero.wsPuntajes.PuntajesRodeoWebServices();
                            wsPuntajes.wsRecibirPuntajesCompleted += new pelrero.wsPuntajes.wsRecibirPuntajesCompletedEventHandler(ws_wsRecibirPuntajesCompleted);
                            // The call returns at once and its result arrives in
                            // ws_wsRecibirPuntajesCompleted. Null scores go as the text NULL and
                            // the start date as yyyyMMdd; a missing start date throws here and is
                            // logged.
                            wsPuntajes.wsRecibirPuntajesAsync(
                                codificado,
                                puntaje_editado.id_rodeo_serie_collera_animal.ToString(),
                                puntaje_editado.id_jinete1.ToString(),
                                puntaje_editado.cod_caballo1,
                                puntaje_editado.id_jinete2.ToString(),
                                puntaje_editado.cod_caballo2,
                                puntaje_editado.orden.ToString(),
                                puntaje_editado.animal_corrido.getIdAnimal(),
                                puntaje_editado.puntaje_apinadero != null ? puntaje_editado.puntaje_apinadero.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_carrera1 != null ? puntaje_editado.puntaje_carrera1.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_carrera2 != null ? puntaje_editado.puntaje_carrera2.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_carrera3 != null ? puntaje_editado.puntaje_carrera3.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_carrera4 != null ? puntaje_editado.puntaje_carrera4.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_atajada1 != null ? puntaje_editado.puntaje_atajada1.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_atajada2 != null ? puntaje_editado.puntaje_atajada2.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_atajada3 != null ? puntaje_editado.puntaje_atajada3.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_apinadero1 != null ? puntaje_editado.puntaje_apinadero1.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_apinadero2 != null ? puntaje_editado.puntaje_apinadero2.Value.ToString() : "NULL",
                                puntaje_editado.puntaje_apinadero3 != null ? puntaje_editado.puntaje_apinadero3.Value.ToString() : "NULL",
                                puntaje_editado.getPuntajeTotal() != null ? puntaje_editado.getPuntajeTotal().Value.ToString() : "NULL",
                                puntaje_editado.puntaje_acumulado != null ? puntaje_editado.puntaje_acumulado.Value.ToString() : "NULL", 
                                this.id_club != null ? this.id_club.Value.ToString() : "NULL",
                                this.id_asociacion.ToString(),
                                this.fecha_inicio_rodeo.Value.ToString("yyyyMMdd"),
                                this.id_tipo_rodeo.ToString());
                        } catch (Exception ex) {
                            // Send failures are logged, not shown, so scoring goes on offline.
                            pelrero.util.Utils.ErrorLog("Error enviando puntajes.", ex);
                        }
                    }
                };
                popup.Closed += eventoClosed;
                popup.Show(dg, rect); //muestra pop_up con campos para ingresar puntaje
            } catch (Exception ex) {
                pelrero.util.Utils.MessageBoxErr("Error modificando puntaje de la collera.", ex);
            }
        }

        /// <summary>
        /// Any state other than "0" is logged. Reading Result on a failed call throws too, and that
        /// is logged the same way.
        /// </summary>
        private void ws_wsRecibirPuntajesCompleted(object sender, pelrero.wsPuntajes.wsRecibirPuntajesCompletedEventArgs e) {
            try {
                if (e.Result.estado != "0")
                    throw new Exception("Error enviando puntajes - ws_wsRecibirPuntajesCompleted: cod " + e.Result.estado.ToString() + ", " + e.Result.glosa_estado);
            } catch (Exception ex) {
                pelrero.util.Utils.ErrorLog("Error enviando puntajes - ws_wsRecibirPuntajesCompleted", ex);
            }
        }

        /// <summary>
        /// Sets clasificada for a score of animals two to four from the previous animal's score
        /// object in the same row: qualified with no minimum, or when that score is qualified and
        /// its total reaches the minimum. First-animal and tie scores are left as they are.
        /// </summary>
        private void checkClasificacionCollera(pelrero.rodeo.PuntajeColleraAnimal puntaje_collera) {
            if (puntaje_collera.animal_corrido == pelrero.rodeo.PrimerAnimal.getInstancia() || puntaje_collera.animal_corrido == pelrero.rodeo.EmpateAnimal.getInstancia()) {
                return;
            }
            int? puntaje_acumulado_final = null;
            pelrero.rodeo.IAnimal animal_anterior = pelrero.rodeo.PrimerAnimal.getInstancia();
            if (puntaje_collera.animal_corrido == pelrero.rodeo.TercerAnimal.getInstancia()) {
                animal_anterior = pelrero.rodeo.SegundoAnimal.getInstancia();
            } else if (puntaje_collera.animal_corrido == pelrero.rodeo.CuartoAnimal.getInstancia()) {
                animal_anterior = pelrero.rodeo.TercerAnimal.getInstancia();
            }
            /* obtener puntaje de la última collera clasificada */
            pelrero.rodeo.PuntajeColleraAnimal puntaje_pareja_anterior = getPuntajeAnimalCollera(PREFIJO_NOMBRE_COL_ANIMAL + animal_anterior.getIdAnimal(), puntaje_collera.fila_collera);
            /* tiene el puntaje necesario para correr */
            puntaje_acumulado_final = puntaje_collera.animal_corrido.getMinPuntosBuenos(this._tipo_rodeo, this._tipo_serie);
            if (puntaje_acumulado_final == null || (puntaje_pareja_anterior.clasificada && puntaje_pareja_anterior.puntaje_acumulado != null && puntaje_pareja_anterior.puntaje_acumulado.Value >= puntaje_acumulado_final.Value)) {
                puntaje_collera.clasificada = true;
            } else {
                puntaje_collera.clasificada = false;
            }
        }

        /// <summary>
        /// A failed lookup counts as set, so no change event is fired.
        /// </summary>
        private bool esHoraInicioSerieEstablecida() {
            bool retValue = true;
            pelreroDataSetTableAdapters.getSerieTableAdapter getSerieAdptr = new pelreroDataSetTableAdapters.getSerieTableAdapter();
            try {
                retValue = !getSerieAdptr.GetData(id_rodeo_serie)[0].Isfecha_hora_inicioNull();
            } catch { }
            return retValue;
        }

        /// <summary>
        /// Reads the stored score id for a pair and animal; an empty result throws.
        /// </summary>
        private int getIdPuntajeAnimal(int id_collera, pelrero.rodeo.IAnimal animal_corrido) {
            pelreroDataSetTableAdapters.getPuntajeAnimalTableAdapter getPcaTableAdapter = new pelreroDataSetTableAdapters.getPuntajeAnimalTableAdapter();
            return getPcaTableAdapter.GetData(id_collera, animal_corrido.getIdAnimal())[0].id_rodeo_serie_collera_animal;
        }

        /// <summary>
        /// Gives -1 when the row has no bound data or the id cannot be read.
        /// </summary>
        private int getIdCollera(int fila) {
            int id = -1;
            try {
                int id_rodeo_serie_collera = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
                id = (int)((DataRowView)dg.Rows[fila].DataBoundItem).Row.ItemArray[id_rodeo_serie_collera];
            } catch { }
            return id;
        }

        /// <summary>
        /// Builds a score object for one cell from the row's bound data. Riders swap by animal: one
        /// and three use the stored rider at hand, two and four the other rider. Example, riders 11
        /// and 12 with 11 at hand: animal two gets 12. The tie gets no rider at hand.
        /// </summary>
        private pelrero.rodeo.PuntajeColleraAnimal crearNuevoPuntajeAnimal(int fila, int col) {
            pelrero.rodeo.PuntajeColleraAnimal puntaje = new pelrero.rodeo.PuntajeColleraAnimal();
            int id_rodeo_serie_collera, jinete_mano, id_socio1, id_socio2, invitada, corre_por_premios, retirada, orden, cod_caballo1, cod_caballo2;
            id_rodeo_serie_collera = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
            jinete_mano = this.pelreroDataSet.listaResultadosSerie.Columns["jinete_mano"].Ordinal;
            id_socio1 = this.pelreroDataSet.listaResultadosSerie.Columns["id_socio1"].Ordinal;
            id_socio2 = this.pelreroDataSet.listaResultadosSerie.Columns["id_socio2"].Ordinal;
            invitada = this.pelreroDataSet.listaResultadosSerie.Columns["invitada"].Ordinal;
            corre_por_premios = this.pelreroDataSet.listaResultadosSerie.Columns["corre_por_premios"].Ordinal;
            retirada = this.pelreroDataSet.listaResultadosSerie.Columns["retirada"].Ordinal;
            orden = this.pelreroDataSet.listaResultadosSerie.Columns["orden"].Ordinal;
            cod_caballo1 = this.pelreroDataSet.listaResultadosSerie.Columns["cod_caballo1"].Ordinal;
            cod_caballo2 = this.pelreroDataSet.listaResultadosSerie.Columns["cod_caballo2"].Ordinal;
            DataGridViewRow dgvrow = dg.Rows[fila];
            DataRowView dgv_row = (DataRowView)dgvrow.DataBoundItem;
            puntaje.id_rodeo_serie_collera = (int)dgv_row.Row.ItemArray[id_rodeo_serie_collera];
            puntaje.invitada = (bool)dgv_row.Row.ItemArray[invitada];
            puntaje.corre_por_premios = (bool)dgv_row.Row.ItemArray[corre_por_premios];
            puntaje.retirada = this.getAnimalDesdeObjeto(dgv_row.Row.ItemArray[retirada]);
            puntaje.orden = (int)dgv_row.Row.ItemArray[orden];
            puntaje.cod_caballo1 = (string)dgv_row.Row.ItemArray[cod_caballo1];
            puntaje.cod_caballo2 = (string)dgv_row.Row.ItemArray[cod_caballo2];
            puntaje.fila_collera = fila;
            int id_jinete1 = puntaje.id_jinete1 = (int)dgv_row.Row.ItemArray[id_socio1];
            int id_jinete2 = puntaje.id_jinete2 = (int)dgv_row.Row.ItemArray[id_socio2];
            int jinetemano = (int)dgv_row.Row.ItemArray[jinete_mano];
            if (dgvrow.Cells[col].OwningColumn.Name == colAnimal1.Name) {
                puntaje.animal_corrido = pelrero.rodeo.PrimerAnimal.getInstancia();
                puntaje.jinete_mano = jinetemano;
            } else if (dgvrow.Cells[col].OwningColumn.Name == colAnimal2.Name) {
                puntaje.animal_corrido = pelrero.rodeo.SegundoAnimal.getInstancia();
                puntaje.jinete_mano = jinetemano == id_jinete1 ? id_jinete2 : id_jinete1;
            } else if (dgvrow.Cells[col].OwningColumn.Name == colAnimal3.Name) {
                puntaje.animal_corrido = pelrero.rodeo.TercerAnimal.getInstancia();
                puntaje.jinete_mano = jinetemano;
            } else if (dgvrow.Cells[col].OwningColumn.Name == colAnimal4.Name) {
                puntaje.animal_corrido = pelrero.rodeo.CuartoAnimal.getInstancia();
                puntaje.jinete_mano = jinetemano == id_jinete1 ? id_jinete2 : id_jinete1;
            }
            if (dgvrow.Cells[col].OwningColumn.Name == colEmpate.Name) {
                puntaje.animal_corrido = pelrero.rodeo.EmpateAnimal.getInstancia();
            }
            puntaje.clasificada = true;
            return puntaje;
        }

        /// <summary>
        /// Compares ids rather than instances; the first animal and the tie have no previous
        /// column.
        /// </summary>
        private DataGridViewColumn getColumnaPreviaAnimal(pelrero.rodeo.IAnimal animal) {
            if (animal.getIdAnimal() == pelrero.rodeo.PrimerAnimal.getInstancia().getIdAnimal())
                return null;
            else if (animal.getIdAnimal() == pelrero.rodeo.SegundoAnimal.getInstancia().getIdAnimal())
                return this.colAnimal1;
            else if (animal.getIdAnimal() == pelrero.rodeo.TercerAnimal.getInstancia().getIdAnimal())
                return this.colAnimal2;
            else if (animal.getIdAnimal() == pelrero.rodeo.CuartoAnimal.getInstancia().getIdAnimal())
                return this.colAnimal3;
            else if (animal.getIdAnimal() == pelrero.rodeo.EmpateAnimal.getInstancia().getIdAnimal())
                return null;
            return null;
        }

        /// <summary>
        /// Any animal not matched by id, the tie included, maps to the tie column.
        /// </summary>
        private DataGridViewColumn getColumnaAnimal(pelrero.rodeo.IAnimal animal) {
            if (animal.getIdAnimal() == pelrero.rodeo.PrimerAnimal.getInstancia().getIdAnimal())
                return this.colAnimal1;
            else if (animal.getIdAnimal() == pelrero.rodeo.SegundoAnimal.getInstancia().getIdAnimal())
                return this.colAnimal2;
            else if (animal.getIdAnimal() == pelrero.rodeo.TercerAnimal.getInstancia().getIdAnimal())
                return this.colAnimal3;
            else if (animal.getIdAnimal() == pelrero.rodeo.CuartoAnimal.getInstancia().getIdAnimal())
                return this.colAnimal4;
            return this.colEmpate;
        }

        /// <summary>
        /// A fresh place object starts with place equal to orden and the pair still in.
        /// </summary>
        private pelrero.rodeo.LugarCollera crearNuevoLugarCollera(int fila) {
            pelrero.rodeo.LugarCollera puntaje = new pelrero.rodeo.LugarCollera();
            int id_rodeo_serie_collera, jinete_mano, invitada, corre_por_premios, retirada, orden;
            id_rodeo_serie_collera = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
            jinete_mano = this.pelreroDataSet.listaResultadosSerie.Columns["jinete_mano"].Ordinal;
            invitada = this.pelreroDataSet.listaResultadosSerie.Columns["invitada"].Ordinal;
            corre_por_premios = this.pelreroDataSet.listaResultadosSerie.Columns["corre_por_premios"].Ordinal;
            retirada = this.pelreroDataSet.listaResultadosSerie.Columns["retirada"].Ordinal;
            orden = this.pelreroDataSet.listaResultadosSerie.Columns["orden"].Ordinal;
            DataGridViewRow dgvrow = dg.Rows[fila];
            DataRowView dgv_row = (DataRowView)dgvrow.DataBoundItem;
            puntaje.id_rodeo_serie_collera = (int)dgv_row.Row.ItemArray[id_rodeo_serie_collera];
            puntaje.invitada = (bool)dgv_row.Row.ItemArray[invitada];
            puntaje.corre_por_premios = (bool)dgv_row.Row.ItemArray[corre_por_premios];
            object retirada_animal = dgv_row.Row.ItemArray[retirada];
            puntaje.retirada = this.getAnimalDesdeObjeto(retirada_animal);
            puntaje.orden = (int)dgv_row.Row.ItemArray[orden];
            puntaje.fila_collera = fila;
            puntaje.lugar = puntaje.orden;
            puntaje.clasificada_ultimo_animal = true;
            return puntaje;
        }

        /// <summary>
        /// Adds the animal columns from the first up to the named one, parsing each cell's text.
        /// The first empty or unparsable cell ends the sum through the catch. Example: 10, 12,
        /// empty, up to animal three gives 22. The result is never null.
        /// </summary>
        private int? getPuntajeAcumuladoCollera(string columna_animal, int fila_collera) {
            int retValue = 0;
            try {
                retValue = 0;
                string prefijo = dataGridResultadosSeries.PREFIJO_NOMBRE_COL_ANIMAL;
                for (int i = 1; i <= 4; i++) {
                    string nombre_col = prefijo + i.ToString();
                    DataGridViewCell cell = dg[nombre_col, fila_collera];
                    retValue += int.Parse(cell.Value.ToString());
                    if (nombre_col == columna_animal)
                        break;
                }
            } catch { }
            return retValue;
        }

        /// <summary>
        /// Null when the cell is empty, unparsable or missing.
        /// </summary>
        private Nullable<int> getPuntajeCollera(string columna_animal, int fila_collera) {
            Nullable<int> retValue = null;
            try {
                DataGridViewCell cell = dg[columna_animal, fila_collera];
                retValue = int.Parse(cell.Value.ToString());
            } catch { }
            return retValue;
        }

        /// <summary>
        /// Null when the column is missing or its cell holds no score object.
        /// </summary>
        private pelrero.rodeo.PuntajeColleraAnimal getPuntajeAnimalCollera(string columna_animal, int fila_collera) {
            pelrero.rodeo.PuntajeColleraAnimal retValue = null;
            try {
                DataGridViewCell cell = dg[columna_animal, fila_collera];
                retValue = cell.Tag as pelrero.rodeo.PuntajeColleraAnimal;
            } catch { }
            return retValue;
        }

        private Nullable<int> getPuntajeEmpateCollera(int fila_collera) {
            Nullable<int> retValue = null;
            try {
                DataGridViewCell cell = dg[colEmpate.Name, fila_collera];
                retValue = int.Parse(cell.Value.ToString());
            } catch { }
            return retValue;
        }

        /// <summary>
        /// Repaints move the checkboxes to follow scrolling and column resizing.
        /// </summary>
        private void dataGridViewResultados_Paint(object sender, PaintEventArgs e) {
            this.reposChks();
        }

        /// <summary>
        /// Escape puts the current cell's value back from its score object's total; a cell without
        /// one is ignored.
        /// </summary>
        private void dg_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Escape) {
                    pelrero.rodeo.PuntajeColleraAnimal ptj = ((pelrero.rodeo.PuntajeColleraAnimal)this.dg.CurrentCell.Tag);
                    int? ptj_total = ptj.getPuntajeTotal();
                    if (ptj_total != null) {
                        this.dg.CurrentCell.Value = ptj_total.Value;
                    } else {
                        this.dg.CurrentCell.Value = System.DBNull.Value;
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Builds the withdraw or re-enter menu for an animal or tie cell, with the same guards as
        /// the cell click but silent for the tie column. Withdrawal is read from the database, and
        /// a new closure over the pair id, cell and animal replaces the menu item's last handler.
        /// </summary>
        private void dg_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e) {
            try {
                /*#5881, cuando la serie esta cerrada no muestra menu contextual */
                try
                { if (this.esSerieCerrada()) return; }
                catch { return; }
                if ((e.ColumnIndex != colAnimal1.Index
                        && e.ColumnIndex != colAnimal2.Index
                        && e.ColumnIndex != colAnimal3.Index
                        && e.ColumnIndex != colAnimal4.Index
                        && e.ColumnIndex != colEmpate.Index
                   ) || e.RowIndex < 0)
                    return;

                bool es_columna_empate = (e.ColumnIndex == colEmpate.Index);
                bool col_con_check_activo = false;

                if (es_columna_empate && !this.esInstanciaEmpate())
                    return;
                if (!es_columna_empate) {
                    col_con_check_activo = this.getColumnCheck(this.dg.Columns[e.ColumnIndex].Name).Checked;
                }
                if (!col_con_check_activo && !es_columna_empate) {
                    return;
                }
                int id_collera = this.getIdCollera(e.RowIndex);
                // Withdrawal is asked of the database, not read from the row's tags.
                bool esta_retirada = query.esColleraRetirada(id_collera) != System.DBNull.Value;
                object lugar_puntaje_collera = this.dg.Rows[e.RowIndex].Cells[colLugar.Index].Tag; //nunca usado

                /* averiguar si la collera en la fila está retirada */
                pelrero.rodeo.PuntajeColleraAnimal puntaje_animal = (pelrero.rodeo.PuntajeColleraAnimal)this.dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                if (puntaje_animal == null) {
                    puntaje_animal = crearNuevoPuntajeAnimal(e.RowIndex, e.ColumnIndex);
                    this.dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = puntaje_animal;
                }
                pelrero.rodeo.IAnimal animal = this.getAnimal(e.ColumnIndex);
                // The number shown is the row position plus one, not the stored orden value.
                int orden =  e.RowIndex + 1; /* e.RowIndex parte en 0 */

                if (! puntaje_animal.clasificada) {
                    MessageBox.Show("Esta collera no se clasificó para este animal.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                /* determinar estado (des)retirado collera */
                if (esta_retirada) {
                    this.mnuRetirarCollera.Visible = false;
                    this.mnuReingresarCollera.Visible = true;
                    // Removing a null handler does nothing, so the first menu opened is covered as
                    // well.
                    this.mnuReingresarCollera.Click -= this.evento_reingresar_collera;
                    this.evento_reingresar_collera = new System.EventHandler(delegate (Object sender1, EventArgs evt) {
                        // Re-entering reloads the whole series, reselects the cell and tells other
                        // views.
                        query.reingresarCollera(id_collera);
                        this.cargarResultados();
                        dg.CurrentCell = dg.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        pelrero.eventos.DatosSeriesEventHandler.fireDatosSerieCambiados(this.id_rodeo_serie);
                    });
                    this.mnuReingresarCollera.Click += this.evento_reingresar_collera;
                    this.mnuReingresarCollera.Text = "Reingresar collera [orden: " + orden + "]";
                } else {
                    this.mnuRetirarCollera.Visible = true;
                    this.mnuRetirarCollera.Click -= this.evento_retirar_collera;
                    this.evento_retirar_collera = new System.EventHandler(delegate (Object sender1, EventArgs evt) {
                        // The pair is withdrawn at the clicked animal; after the reload, later
                        // stages are redone from that animal.
                        query.retirarCollera(id_collera, animal.getIdAnimal());
                        this.cargarResultados();
                        dg.CurrentCell = dg.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        actualizarCollerasParticipantes(e.RowIndex, animal);
                    });
                    this.mnuRetirarCollera.Click += this.evento_retirar_collera;
                    this.mnuRetirarCollera.Text = "Retirar collera [orden: " + orden + ", " + animal.getGlosaAnimal() + "]";
                    this.mnuReingresarCollera.Visible = false;
                }
                e.ContextMenuStrip = contextMenuStripRetirarCollera;
            } catch (Exception ex) {
                pelrero.util.Utils.MessageBoxErr("Error al retirar collera de la serie.", ex);
            }
        }

        /// <summary>
        /// Offers the rider-at-hand menu on the rider and horse columns, only while the first
        /// animal runs and the pair is not withdrawn. Item one is labelled with rider one and
        /// ticked; item two carries rider two's name, with the row index in its Tag for the click
        /// handler.
        /// </summary>
        private void dg_CellContextMenuStripNeeded_JineteMano(object sender, DataGridViewCellContextMenuStripNeededEventArgs e) {
            try {
                if (this.esSerieCerrada())
                    return;
                if ((e.ColumnIndex != colJinetes.Index && e.ColumnIndex != colCaballos.Index) || e.RowIndex < 0)
                    return;

                /* solo se permite cambiar el jinete a la mano en el primer animal */
                if (this.getAnimalActual() != pelrero.rodeo.PrimerAnimal.getInstancia()) {
                    MessageBox.Show("Solo puede cambiar el jinete a la mano cuando se está corriendo el primer animal.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int id_rodeo_serie_collera = this.getIdCollera(e.RowIndex);
                bool esta_retirada = query.esColleraRetirada(id_rodeo_serie_collera) != System.DBNull.Value;
                if (esta_retirada) {
                    MessageBox.Show("Esta collera se ha retirado de la serie.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int col_nombre_jinete = this.pelreroDataSet.listaResultadosSerie.Columns["nombre_jinete1"].Ordinal;
                DataGridViewRow dgvrw = dg.Rows[e.RowIndex];
                DataRowView dgv_row = (DataRowView)dgvrw.DataBoundItem;
                string nombre_jinete1 = (string)dgv_row.Row.ItemArray[col_nombre_jinete];
                col_nombre_jinete = this.pelreroDataSet.listaResultadosSerie.Columns["nombre_jinete2"].Ordinal;
                string nombre_jinete2 = (string)dgv_row.Row.ItemArray[col_nombre_jinete];
                this.mnuJineteManoJinete1.Text = "Jinete a la mano: " + nombre_jinete1;
                this.mnuJineteManoJinete1.Checked = true;
                this.mnuJineteManoJinete2.Text = nombre_jinete2;
                this.mnuJineteManoJinete2.Checked = false;
                this.mnuJineteManoJinete2.Tag = e.RowIndex;
                e.ContextMenuStrip = contextMenuStripJineteMano;
            } catch (Exception ex) {
                pelrero.util.Utils.MessageBoxErr("Error al retirar collera de la serie.", ex);
            }
        }

        /// <summary>
        /// Recomputes the edited row, then, when the edited animal comes before the current one,
        /// reruns every later stage in order up to the current animal, then places and stats.
        /// Example: current animal three, edit on animal one, so stages one-to-two and two-to-three
        /// run.
        /// </summary>
        private void actualizarCollerasParticipantes(int fila_modificada, pelrero.rodeo.IAnimal animal_modificado) {
            this.actualizarComputos(fila_modificada, false);
            pelrero.rodeo.IAnimal animal_actual = getAnimalActual();
            if (animal_modificado == pelrero.rodeo.PrimerAnimal.getInstancia()
                    && animal_modificado != animal_actual) {
                /* si no es el animal actual, actualizar las colleras participantes */
                this.determinarCollerasAnimal(pelrero.rodeo.PrimerAnimal.getInstancia(), pelrero.rodeo.SegundoAnimal.getInstancia());
                if (pelrero.rodeo.TercerAnimal.getInstancia() == animal_actual) {
                    this.determinarCollerasAnimal(pelrero.rodeo.SegundoAnimal.getInstancia(), pelrero.rodeo.TercerAnimal.getInstancia());
                } else if (pelrero.rodeo.CuartoAnimal.getInstancia() == animal_actual) {
                    this.determinarCollerasAnimal(pelrero.rodeo.SegundoAnimal.getInstancia(), pelrero.rodeo.TercerAnimal.getInstancia());
                    this.determinarCollerasAnimal(pelrero.rodeo.TercerAnimal.getInstancia(), pelrero.rodeo.CuartoAnimal.getInstancia());
                }
            } else if (animal_modificado == pelrero.rodeo.SegundoAnimal.getInstancia()
                    && animal_modificado != animal_actual) {
                this.determinarCollerasAnimal(pelrero.rodeo.SegundoAnimal.getInstancia(), pelrero.rodeo.TercerAnimal.getInstancia());
                if (pelrero.rodeo.CuartoAnimal.getInstancia() == animal_actual)
                    this.determinarCollerasAnimal(pelrero.rodeo.TercerAnimal.getInstancia(), pelrero.rodeo.CuartoAnimal.getInstancia());
            } else if (animal_modificado == pelrero.rodeo.TercerAnimal.getInstancia()
                    && animal_modificado != animal_actual) {
                this.determinarCollerasAnimal(pelrero.rodeo.TercerAnimal.getInstancia(), pelrero.rodeo.CuartoAnimal.getInstancia());
            }
            this.actualizarLugares();
            this.ActualizarStats();
        }

        private void jinete1ToolStripMenuItem_Click(object sender, EventArgs e) { }
        /// <summary>
        /// Stores rider two as the rider at hand, reloads the series and reselects the rider cell,
        /// using the row index left in the item's Tag.
        /// </summary>
        private void jinete2ToolStripMenuItem_Click(object sender, EventArgs e) {
            int pos_fila = (int)((ToolStripMenuItem)sender).Tag;
            DataGridViewRow dgvrw = dg.Rows[pos_fila];
            int columna = this.pelreroDataSet.listaResultadosSerie.Columns["id_socio2"].Ordinal;
            DataRowView dgv_row = (DataRowView)dgvrw.DataBoundItem;
            int id_socio2 = (int)dgv_row.Row.ItemArray[columna];
            columna = this.pelreroDataSet.listaResultadosSerie.Columns["id_rodeo_serie_collera"].Ordinal;
            int id_collera = (int)dgv_row.Row.ItemArray[columna];
            query.actualizarJineteMano(id_collera, id_socio2);
            this.cargarResultados();
            dg.CurrentCell = dg.Rows[pos_fila].Cells[colJinetes.Index];
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Columns are not generated, and cells can only be edited from code, so
        /// scores change through the popup; the animal and tie columns bind to dataset columns
        /// named after the animals and the accumulated ones start unbound.
        /// </summary>
        private void InitializeComponent() {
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
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.dg = new DataGridView();
            this.listaResultadosSerieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet = new pelreroDataSet();
            this.listaResultadosSerieTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaResultadosSerieTableAdapter();
            this.colOrden = new DataGridViewTextBoxColumn();
            this.colAsocs = new DataGridViewTextBoxColumn();
            this.colClubAsoc = new DataGridViewTextBoxColumn();
            this.colCorral = new DataGridViewTextBoxColumn();
            this.colJinetes = new DataGridViewTextBoxColumn();
            this.colCaballos = new DataGridViewTextBoxColumn();
            this.colAnimal1 = new DataGridViewTextBoxColumn();
            this.colAnimal2 = new DataGridViewTextBoxColumn();
            this.colTotalAcum1 = new DataGridViewTextBoxColumn();
            this.colAnimal3 = new DataGridViewTextBoxColumn();
            this.colTotalAcum2 = new DataGridViewTextBoxColumn();
            this.colAnimal4 = new DataGridViewTextBoxColumn();
            this.colTotalGral = new DataGridViewTextBoxColumn();
            this.colEmpate = new DataGridViewTextBoxColumn();
            this.colLugar = new DataGridViewTextBoxColumn();
            this.contextMenuStripRetirarCollera = new ContextMenuStrip(this.components);
            this.mnuRetirarCollera = new ToolStripMenuItem();
            this.mnuReingresarCollera = new ToolStripMenuItem();
            this.contextMenuStripJineteMano = new ContextMenuStrip(this.components);
            this.mnuJineteManoJinete1 = new ToolStripMenuItem();
            this.mnuJineteManoJinete2 = new ToolStripMenuItem();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaResultadosSerieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).BeginInit();
            this.contextMenuStripRetirarCollera.SuspendLayout();
            this.contextMenuStripJineteMano.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.AutoGenerateColumns = false;
            this.dg.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dg.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dg.ColumnHeadersHeight = 40;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg.Columns.AddRange(new DataGridViewColumn[] {
            this.colOrden,
            this.colAsocs,
            this.colClubAsoc,
            this.colCorral,
            this.colJinetes,
            this.colCaballos,
            this.colAnimal1,
            this.colAnimal2,
            this.colTotalAcum1,
            this.colAnimal3,
            this.colTotalAcum2,
            this.colAnimal4,
            this.colTotalGral,
            this.colEmpate,
            this.colLugar});
            this.dg.DataSource = this.listaResultadosSerieBindingSource;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dg.DefaultCellStyle = dataGridViewCellStyle1;
            this.dg.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dg.Location = new System.Drawing.Point(0, 27);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.RowHeadersWidth = 25;
            this.dg.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(563, 271);
            this.dg.StandardTab = true;
            this.dg.TabIndex = 0;
            this.dg.CellClick += new DataGridViewCellEventHandler(this.dataGridViewResultados_CellClick);
            this.dg.Paint += new PaintEventHandler(this.dataGridViewResultados_Paint);
            this.dg.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.dg_CellContextMenuStripNeeded);
            this.dg.KeyUp += new KeyEventHandler(this.dg_KeyUp);
            // 
            // listaResultadosSerieBindingSource
            // 
            this.listaResultadosSerieBindingSource.AllowNew = false;
            this.listaResultadosSerieBindingSource.DataMember = "listaResultadosSerie";
            this.listaResultadosSerieBindingSource.DataSource = this.pelreroDataSet;
            // 
            // pelreroDataSet
            // 
            this.pelreroDataSet.DataSetName = "pelreroDataSet";
            this.pelreroDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listaResultadosSerieTableAdapter
            // 
            this.listaResultadosSerieTableAdapter.ClearBeforeFill = true;
            // 
            // colOrden
            // 
            this.colOrden.DataPropertyName = "orden";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOrden.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOrden.HeaderText = "Nº";
            this.colOrden.Name = "colOrden";
            this.colOrden.ReadOnly = true;
            this.colOrden.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOrden.Width = 25;
            // 
            // colAsocs
            // 
            this.colAsocs.DataPropertyName = "nombre_asociaciones";
            this.colAsocs.HeaderText = "Asociación";
            this.colAsocs.Name = "colAsocs";
            this.colAsocs.ReadOnly = true;
            this.colAsocs.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAsocs.Width = 140;
            // 
            // colClubAsoc
            // 
            this.colClubAsoc.DataPropertyName = "nombre_clubes";
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.colClubAsoc.DefaultCellStyle = dataGridViewCellStyle3;
            this.colClubAsoc.HeaderText = "Club";
            this.colClubAsoc.Name = "colClubAsoc";
            this.colClubAsoc.ReadOnly = true;
            this.colClubAsoc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colClubAsoc.Width = 145;
            // 
            // colCorral
            // 
            this.colCorral.DataPropertyName = "corral_criadero";
            this.colCorral.HeaderText = "Corral o Criadero";
            this.colCorral.Name = "colCorral";
            this.colCorral.ReadOnly = true;
            this.colCorral.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colJinetes
            // 
            this.colJinetes.DataPropertyName = "nombre_jinetes";
            this.colJinetes.HeaderText = "Jinetes";
            this.colJinetes.Name = "colJinetes";
            this.colJinetes.ReadOnly = true;
            this.colJinetes.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colJinetes.Width = 170;
            // 
            // colCaballos
            // 
            this.colCaballos.DataPropertyName = "nombre_animales";
            this.colCaballos.HeaderText = "Caballos";
            this.colCaballos.Name = "colCaballos";
            this.colCaballos.ReadOnly = true;
            this.colCaballos.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colAnimal1
            // 
            this.colAnimal1.DataPropertyName = "Primer Animal";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colAnimal1.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAnimal1.HeaderText = "1º Anim";
            this.colAnimal1.Name = "colAnimal1";
            this.colAnimal1.ReadOnly = true;
            this.colAnimal1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAnimal1.ToolTipText = "1º Animal";
            this.colAnimal1.Width = 30;
            // 
            // colAnimal2
            // 
            this.colAnimal2.DataPropertyName = "Segundo Animal";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colAnimal2.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAnimal2.HeaderText = "2º Anim";
            this.colAnimal2.Name = "colAnimal2";
            this.colAnimal2.ReadOnly = true;
            this.colAnimal2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAnimal2.ToolTipText = "2º Animal";
            this.colAnimal2.Width = 30;
            // 
            // colTotalAcum1
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTotalAcum1.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTotalAcum1.HeaderText = "TA";
            this.colTotalAcum1.Name = "colTotalAcum1";
            this.colTotalAcum1.ReadOnly = true;
            this.colTotalAcum1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalAcum1.ToolTipText = "Total Acum.";
            this.colTotalAcum1.Width = 30;
            // 
            // colAnimal3
            // 
            this.colAnimal3.DataPropertyName = "Tercer Animal";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colAnimal3.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAnimal3.HeaderText = "3º Anim";
            this.colAnimal3.Name = "colAnimal3";
            this.colAnimal3.ReadOnly = true;
            this.colAnimal3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAnimal3.ToolTipText = "3º Animal";
            this.colAnimal3.Width = 30;
            // 
            // colTotalAcum2
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.colTotalAcum2.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTotalAcum2.HeaderText = "TA";
            this.colTotalAcum2.Name = "colTotalAcum2";
            this.colTotalAcum2.ReadOnly = true;
            this.colTotalAcum2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalAcum2.ToolTipText = "Total Acum.";
            this.colTotalAcum2.Width = 30;
            // 
            // colAnimal4
            // 
            this.colAnimal4.DataPropertyName = "Cuarto Animal";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colAnimal4.DefaultCellStyle = dataGridViewCellStyle9;
            this.colAnimal4.HeaderText = "4º Anim";
            this.colAnimal4.Name = "colAnimal4";
            this.colAnimal4.ReadOnly = true;
            this.colAnimal4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAnimal4.ToolTipText = "4º Animal";
            this.colAnimal4.Width = 30;
            // 
            // colTotalGral
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTotalGral.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTotalGral.HeaderText = "TG";
            this.colTotalGral.Name = "colTotalGral";
            this.colTotalGral.ReadOnly = true;
            this.colTotalGral.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalGral.ToolTipText = "Total General";
            this.colTotalGral.Width = 30;
            // 
            // colEmpate
            // 
            this.colEmpate.DataPropertyName = "Empate";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colEmpate.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEmpate.HeaderText = "Emp";
            this.colEmpate.Name = "colEmpate";
            this.colEmpate.ReadOnly = true;
            this.colEmpate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEmpate.ToolTipText = "Empate";
            this.colEmpate.Width = 30;
            // 
            // colLugar
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colLugar.DefaultCellStyle = dataGridViewCellStyle12;
            this.colLugar.HeaderText = "Lugar";
            this.colLugar.Name = "colLugar";
            this.colLugar.ReadOnly = true;
            this.colLugar.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLugar.ToolTipText = "Lugar Ocupado";
            this.colLugar.Width = 30;
            // 
            // contextMenuStripRetirarCollera
            // 
            this.contextMenuStripRetirarCollera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextMenuStripRetirarCollera.Items.AddRange(new ToolStripItem[] {
            this.mnuRetirarCollera,
            this.mnuReingresarCollera});
            this.contextMenuStripRetirarCollera.Name = "contextMenuStrip1";
            this.contextMenuStripRetirarCollera.Size = new System.Drawing.Size(163, 48);
            // 
            // mnuRetirarCollera
            // 
            this.mnuRetirarCollera.Name = "mnuRetirarCollera";
            this.mnuRetirarCollera.Size = new System.Drawing.Size(162, 22);
            this.mnuRetirarCollera.Text = "Retirar collera";
            // 
            // mnuReingresarCollera
            // 
            this.mnuReingresarCollera.Name = "mnuReingresarCollera";
            this.mnuReingresarCollera.Size = new System.Drawing.Size(162, 22);
            this.mnuReingresarCollera.Text = "Reingresar collera";
            // 
            // contextMenuStripJineteMano
            // 
            this.contextMenuStripJineteMano.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextMenuStripJineteMano.Items.AddRange(new ToolStripItem[] {
            this.mnuJineteManoJinete1,
            this.mnuJineteManoJinete2});
            this.contextMenuStripJineteMano.Name = "contextMenuStripJineteMano";
            this.contextMenuStripJineteMano.Size = new System.Drawing.Size(112, 48);
            // 
            // mnuJineteManoJinete1
            // 
            this.mnuJineteManoJinete1.Name = "mnuJineteManoJinete1";
            this.mnuJineteManoJinete1.Size = new System.Drawing.Size(111, 22);
            this.mnuJineteManoJinete1.Text = "jinete 1";
            this.mnuJineteManoJinete1.Click += new EventHandler(this.jinete1ToolStripMenuItem_Click);
            // 
            // mnuJineteManoJinete2
            // 
            this.mnuJineteManoJinete2.Name = "mnuJineteManoJinete2";
            this.mnuJineteManoJinete2.Size = new System.Drawing.Size(111, 22);
            this.mnuJineteManoJinete2.Text = "jinete 2";
            this.mnuJineteManoJinete2.Click += new EventHandler(this.jinete2ToolStripMenuItem_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(110, 16);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "* = Jinete a la mano";
            // 
            // dataGridResultadosSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.dg);
            this.Name = "dataGridResultadosSeries";
            this.Size = new System.Drawing.Size(563, 298);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaResultadosSerieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet)).EndInit();
            this.contextMenuStripRetirarCollera.ResumeLayout(false);
            this.contextMenuStripJineteMano.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Compares two boxed row indexes of the grid by the total up to colAnimal, best first,
        /// with nulls last; ties go by tie score when corre_empate is on, else by lower orden
        /// first. setData must run before any comparison.
        /// </summary>
        private class ComparadorPuntajesAcumuladosEnFilas : System.Collections.IComparer {
            private DataGridView dg;
            private string colAnimal;
            private bool corre_empate = true;

            public ComparadorPuntajesAcumuladosEnFilas() {
            }

            public int Compare(object x, object y) {
                DataGridViewCell cell;
                int? acumulado_x = null;
                int? acumulado_y = null;
                int? empate_x = null;
                int? empate_y = null;
                int orden_x, orden_y;
                int puntaje = 0;
                string prefijo = dataGridResultadosSeries.PREFIJO_NOMBRE_COL_ANIMAL;
                int resultado;
                /* sumar los puntajes de ambas filas hasta el animal indicado */
                for (int i = 1; i <= 4; i++) {
                    string nombre_col = prefijo + i.ToString();
                    cell = dg[nombre_col, (int)x];
                    try {
                        puntaje = int.Parse(cell.Value.ToString());
                        acumulado_x = (acumulado_x != null) ? acumulado_x + puntaje : puntaje;
                    } catch { }
                    cell = dg[nombre_col, (int)y];
                    try {
                        puntaje = int.Parse(cell.Value.ToString());
                        acumulado_y = (acumulado_y != null) ? acumulado_y + puntaje : puntaje;
                    } catch { }
                    if (nombre_col == colAnimal)
                        break;
                }
                resultado = comparar(acumulado_x, acumulado_y);
                if (corre_empate && resultado == 0) {
                    empate_x = getPuntajeEmpateCollera((int)x);
                    empate_y = getPuntajeEmpateCollera((int)y);
                    resultado = comparar(empate_x, empate_y);
                } else if (resultado == 0) {
                    orden_x = getOrdenCollera((int)x);
                    orden_y = getOrdenCollera((int)y);
                    // Negated, this is orden x minus orden y, so the lower order comes first.
                    resultado = -comparar(orden_x, orden_y);
                }
                return resultado;
            }

            /// <summary>
            /// y minus x puts higher totals first. Example, x 20 and y 25 gives 5, so x sorts after
            /// y; a null against a number gives 1 or -1, so nulls go last.
            /// </summary>
            private int comparar(int? x, int? y) {
                if (y != null) {
                    if (x != null) {
                        return y.Value - x.Value;
                    }
                    return 1;
                }
                if (x != null) {
                    return -1;
                }
                return 0;
            }

            private int getOrdenCollera(int fila_collera) {
                int retValue = 0;
                try {
                    // The column name is hard-coded here, and an unreadable order counts as 0.
                    retValue = int.Parse(dg["colOrden", fila_collera].Value.ToString());
                } catch { }
                return retValue;
            }

            private Nullable<int> getPuntajeEmpateCollera(int fila_collera) {
                Nullable<int> retValue = null;
                try {
                    DataGridViewCell cell = dg["colEmpate", fila_collera];
                    retValue = int.Parse(cell.Value.ToString());
                } catch { }
                return retValue;
            }

            /// <summary>
            /// Sets the grid, the last animal column to add and whether ties are broken by tie
            /// score.
            /// </summary>
            public void setData(DataGridView dg, string col, bool corre_empate) {
                this.dg = dg;
                this.colAnimal = col;
                this.corre_empate = corre_empate;
            }
        }
    }
}
