/*
 * Shows the per-rider scores of one rein-movement event in a grid and lets the user edit them. The
 * id properties and mov_rienda are set first; setting id_sistema_mrienda also resolves the scoring
 * system. cargarResultados then hides exercise columns for that system and category, fills the
 * bound table and stores a PuntajeCorredorEjercicio in each row's first cell. Clicking an exercise
 * cell opens a popup with that exercise's score range. When the popup closes, the row's score
 * object is saved with an update or insert query, and totals and places are reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pelrero.util;
using System.Drawing;
using System.Linq;
using pelrero.rodeo.sistema;
using pelrero.rodeo.mov_rienda;
using pelrero.Controles;
using PopupControl;
using pelrero.rodeo.mov_rienda.ejercicio;

namespace pelrero.controles
{
    public partial class dataGridResultadosMRienda : UserControl
    {
        private int _id_rodeo;
        /// <summary>
        /// Key of the event passed to the results Fill, to both closed-state queries and to the
        /// places query, so it must be set before cargarResultados.
        /// </summary>
        private int _id_rodeo_mrienda;
        private int _id_tipo_mrienda;
        private int _id_sistema_mrienda;
        /// <summary>
        /// Cached by cargarResultados and read by dg_CellClick through esMovRiendaCerrado; it keeps
        /// its load-time value until the next load, unlike esSerieCerrada, which queries each time.
        /// </summary>
        private Boolean _mov_rienda_cerrado;
        /// <summary>
        /// Resolved by the id_sistema_mrienda setter; while it is null, checkSistemaMRienda hides
        /// no columns.
        /// </summary>
        private ISistemaRodeo _sistema_mrienda;

        private pelrero.rodeo.mov_rienda.MovimientoRienda _mov_rienda;

        public dataGridResultadosMRienda()
        {
            // Each exercise column's Tag holds its exercise instance; dg_CellClick casts the Tag
            // to IEjercicio for the score range and to tell the score object which field changed.
            // colTotal and colLugar get no Tag, and the click filter excludes them.
            InitializeComponent();
            //tagueo
            colMorfologia.Tag = pelrero.rodeo.mov_rienda.ejercicio.Morfologia.getInstancia();
            colAndares.Tag = pelrero.rodeo.mov_rienda.ejercicio.Andares.getInstancia();
            colEntrada.Tag = pelrero.rodeo.mov_rienda.ejercicio.EntradaPatasYParar.getInstancia();
            colTroya.Tag = pelrero.rodeo.mov_rienda.ejercicio.Troya.getInstancia();
            colOcho.Tag = pelrero.rodeo.mov_rienda.ejercicio.Ocho.getInstancia();
            colVolapie.Tag = pelrero.rodeo.mov_rienda.ejercicio.Volapie.getInstancia();
            colVueltas.Tag = pelrero.rodeo.mov_rienda.ejercicio.VueltasSobreParado.getInstancia();
            colDesmontar.Tag = pelrero.rodeo.mov_rienda.ejercicio.DesmontarYMontar.getInstancia();
            colRetroceder.Tag = pelrero.rodeo.mov_rienda.ejercicio.Retroceder.getInstancia();
        }

        public pelrero.rodeo.mov_rienda.MovimientoRienda mov_rienda
        {
            get
            {
                return _mov_rienda;
            }
            set
            {
                _mov_rienda = value;
            }
        }

        /// <summary>
        /// Se encarga de ocultar columnas dependiendo del sistema de la mrienda que estoy cargado
        /// </summary>
        private void checkSistemaMRienda()
        {
            // Each if below is independent and only ever sets Visible to false; nothing in this
            // class shows a column again, so columns hidden by one load stay hidden if the control
            // is reloaded with another system or category.
            if (_sistema_mrienda != null)
            {
                // Reads _mov_rienda.tipo_mrienda, so mov_rienda must be set whenever a system is
                // resolved, or this throws NullReferenceException.
                if ((_sistema_mrienda is SistemaRodeoA) && (_mov_rienda.tipo_mrienda is pelrero.rodeo.mov_rienda.TipoMRiendaMasculino))
                {
                    //R2
                    // no se hace nada en particular
                }

                if ((_sistema_mrienda is SistemaRodeoA) && (_mov_rienda.tipo_mrienda is pelrero.rodeo.mov_rienda.TipoMRiendaFemenino))
                {
                    //R4
                    // ocultar desmontar y montar
                    colDesmontar.Visible = false;
                }

                if ((_sistema_mrienda is SistemaRodeoA) && (_mov_rienda.tipo_mrienda is pelrero.rodeo.mov_rienda.TipoMRiendaMenores))
                {
                    //R6
                    // ocultar desmontar y montar
                    colDesmontar.Visible = false;
                }

                // With SistemaRodeoB, the masculine category hides Retroceder, while the feminine
                // and minors categories below hide Desmontar instead; all three hide Entrada and
                // Ocho.
                if ((_sistema_mrienda is SistemaRodeoB) && (_mov_rienda.tipo_mrienda is pelrero.rodeo.mov_rienda.TipoMRiendaMasculino))
                {
                    //R1
                    // ocultar entrada de patas y parar, ocho, retroceder
                    colEntrada.Visible = false;
                    colOcho.Visible = false;
                    colRetroceder.Visible = false;
                }

                if ((_sistema_mrienda is SistemaRodeoB) && (_mov_rienda.tipo_mrienda is pelrero.rodeo.mov_rienda.TipoMRiendaFemenino))
                {
                    //R3
                    // ocultar entrada de patas y parar, ocho, desmontar y montar
                    colEntrada.Visible = false;
                    colOcho.Visible = false;
                    colDesmontar.Visible = false;
                }

                if ((_sistema_mrienda is SistemaRodeoB) && (_mov_rienda.tipo_mrienda is pelrero.rodeo.mov_rienda.TipoMRiendaMenores))
                {
                    //R5
                    // ocultar entrada de patas y parar, ocho, desmontar y montar
                    colEntrada.Visible = false;
                    colOcho.Visible = false;
                    colDesmontar.Visible = false;
                }
            }
        }

        public int id_rodeo
        {
            set
            {
                _id_rodeo = value;
            }
            get
            {
                return _id_rodeo;
            }
        }

        public int id_rodeo_mrienda
        {
            set
            {
                _id_rodeo_mrienda = value;
            }
            get
            {
                return _id_rodeo_mrienda;
            }
        }

        public int id_tipo_mrienda
        {
            set
            {
                _id_tipo_mrienda = value;
            }
            get
            {
                return _id_tipo_mrienda;
            }
        }

        public int id_sistema_mrienda
        {
            set
            {
                _id_sistema_mrienda = value;
                // The system is looked up as soon as the id is assigned, so this setter has to run
                // before cargarResultados for columns to be hidden.
                _sistema_mrienda = SistemaRodeoFactory.getSistemaRodeo(value);
            }
            get
            {
                return _id_sistema_mrienda;
            }
        }

        /// <summary>
        /// Rellena el grid con todos los resultados obtenidos del movimiento de rienda
        /// </summary>
        public void cargarResultados()
        {
            // Columns are hidden before the grid is filled, so rows are never shown with columns
            // that are about to disappear.
            checkSistemaMRienda();
            // ClearBeforeFill is true, so each call replaces the earlier rows rather than
            // appending to them.
            listaResultadosMovRiendaTableAdapter.Fill(pelreroDataSet.listaResultadosMovRienda, _id_rodeo_mrienda);

            pelreroDataSetTableAdapters.QueriesTableAdapter queries = new pelreroDataSetTableAdapters.QueriesTableAdapter();
            // The result is cast straight to Boolean, so a null result from the query throws here.
            _mov_rienda_cerrado = (Boolean)queries.esMovRiendaCerrado(_id_rodeo_mrienda);

            // Runs after Fill, so dg.Rows holds one row per bound result row, each with a
            // DataRowView as its DataBoundItem.
            foreach (DataGridViewRow row in dg.Rows)
            {
                // cargo toda la estructura necesaria para guardar un puntaje
                PuntajeCorredorEjercicio ptj = new PuntajeCorredorEjercicio();
                DataRowView drv = (DataRowView)row.DataBoundItem;
                ptj.fila_corredor = row.Index;

                // Values are read by ordinal from the typed table's column objects, so the code
                // keeps working if grid columns are reordered or hidden.
                int columna = pelreroDataSet.listaResultadosMovRienda.id_rodeo_mrienda_jinete_ejercicioColumn.Ordinal;
                object valor = drv.Row.ItemArray[columna];
                // A missing exercise record is stored as -1; the popup's close handler treats any
                // id not above 0 as "insert a new record".
                if (valor != System.DBNull.Value)
                    ptj.id_rodeo_mrienda_jinete_ejercicio = (int)valor;
                else
                    ptj.id_rodeo_mrienda_jinete_ejercicio = -1;

                columna = pelreroDataSet.listaResultadosMovRienda.id_rodeo_mrienda_jineteColumn.Ordinal;
                // Cast directly, so this column must never be DBNull.
                ptj.id_rodeo_mrienda_jinete = (int)drv.Row.ItemArray[columna];
                columna = pelreroDataSet.listaResultadosMovRienda.andaresColumn.Ordinal;
                // as int? yields null for DBNull or for any value not boxed as int, so an unscored
                // exercise arrives as null rather than 0.
                ptj.andares = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.desmontarColumn.Ordinal;
                ptj.desmontar = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.entradaColumn.Ordinal;
                ptj.entrada = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.morfologiaColumn.Ordinal;
                ptj.morfologia = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.ochoColumn.Ordinal;
                ptj.ocho = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.ordenColumn.Ordinal;
                ptj.orden = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.retiradoColumn.Ordinal;
                // Direct cast, so a DBNull in retirado throws and stops the load.
                ptj.retirado = (Boolean)drv.Row.ItemArray[columna];
                columna = pelreroDataSet.listaResultadosMovRienda.retrocederColumn.Ordinal;
                ptj.retroceder = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.troyaColumn.Ordinal;
                ptj.troya = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.volapieColumn.Ordinal;
                ptj.volapie = drv.Row.ItemArray[columna] as int?;
                columna = pelreroDataSet.listaResultadosMovRienda.vueltasColumn.Ordinal;
                ptj.vueltas = drv.Row.ItemArray[columna] as int?;

                // Retired rows are greyed here, and dg_CellClick refuses to edit them.
                if (ptj.retirado)
                {
                    marcarFilaGris(row);
                }

                // guardo en el Tag de la primer celda el puntaje cargado
                // utilizo la primer celda, porque siempre va a estar visible
                // las otras columnas pueden verse condicionadas si tienen permitido el cambio de visibilidad
                row.Cells[0].Tag = ptj;
            }
        }

        private void marcarFilaBlanca(DataGridViewRow fila)
        {
            DataGridViewCellStyle filaStyle = new DataGridViewCellStyle();
            filaStyle.BackColor = System.Drawing.Color.White;
            filaStyle.ForeColor = System.Drawing.Color.Black;
            fila.DefaultCellStyle = filaStyle;
        }

        /// <summary>
        /// The selection colours equal the normal ones, so a greyed row does not light up when
        /// FullRowSelect selects it.
        /// </summary>
        private void marcarFilaGris(DataGridViewRow fila)
        {
            DataGridViewCellStyle filaStyle = new DataGridViewCellStyle();
            filaStyle.BackColor = System.Drawing.Color.LightGray;
            filaStyle.SelectionBackColor = Color.LightGray;
            filaStyle.ForeColor = System.Drawing.Color.Gray;
            filaStyle.SelectionForeColor = Color.Gray;
            fila.DefaultCellStyle = filaStyle;
        }

        /// <summary>
        /// Evento que se produce cuando se hace click sobre las celdas de ejercicios, abre un popup para
        /// cargar o modificar el puntaje.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions raised while preparing the popup are shown by Utils.MessageBoxErr instead
            // of escaping the event.
            try
            {
                // Uses the cached flag from cargarResultados, so a closure made elsewhere after
                // loading is not seen until the grid is reloaded.
                if (esMovRiendaCerrado())
                {
                    return;
                }

                // Ignores clicks on the fixed info columns, on Total and Lugar, and on the header
                // row, where RowIndex is -1.
                if (((e.ColumnIndex != colMorfologia.Index) &&
                    (e.ColumnIndex != colAndares.Index) &&
                    (e.ColumnIndex != colEntrada.Index) &&
                    (e.ColumnIndex != colTroya.Index) &&
                    (e.ColumnIndex != colOcho.Index) &&
                    (e.ColumnIndex != colVolapie.Index) &&
                    (e.ColumnIndex != colVueltas.Index) &&
                    (e.ColumnIndex != colDesmontar.Index) &&
                    (e.ColumnIndex != colRetroceder.Index)) ||
                    (e.RowIndex < 0))
                    return;

                // obtengo la informacion necesaria del corredor
                PuntajeCorredorEjercicio ptj_corredor;
                // The score object stored by cargarResultados; if no load has run, the Tag is null
                // and the next line throws into the catch below.
                ptj_corredor = (PuntajeCorredorEjercicio)dg.Rows[e.RowIndex].Cells[0].Tag;
                if (ptj_corredor.retirado)
                {
                    MessageBox.Show("Este corredor se ha retirado del movimiento a la rienda.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The cell's on-screen rectangle, used to place the popup over the clicked cell.
                Rectangle rectSize = this.dg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                ValorSimple puntaje = new ValorSimple();
                int valor_celda = 0;
                int? puntaje_actual = null;
                // A DBNull cell gives an empty string, which fails TryParse and leaves
                // puntaje_actual null; a cell showing 7 gives 7.
                if (Int32.TryParse(dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out valor_celda))
                {
                    puntaje_actual = valor_celda;
                }
                // The popup editor's range comes from the clicked column's exercise, so each
                // exercise keeps its own minimum and maximum.
                IEjercicio ejercicio = (IEjercicio)dg.Columns[e.ColumnIndex].Tag;
                puntaje.valor_minimo = ejercicio.puntaje_minimo;
                puntaje.valor_maximo = ejercicio.puntaje_maximo;
                puntaje.setValor(puntaje_actual);

                PopupControl.Popup popupPuntaje = new PopupControl.Popup(puntaje);
                popupPuntaje.DropShadowEnabled = true;
                // Runs after CellClick has returned, so the try/catch above does not cover it. It
                // saves on every close, even when the value was not changed.
                popupPuntaje.Closed += (sender1, evt) => {
                    int? valor_nuevo = puntaje.getValor();
                    // After the object is updated, the query below sends all nine exercise scores
                    // from it, not just the one that was edited.
                    ptj_corredor.setPuntajeEjercicio(valor_nuevo, (IEjercicio)dg.Columns[e.ColumnIndex].Tag);
                    // A cleared score becomes DBNull in the bound cell rather than 0.
                    if (valor_nuevo != null)
                        dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = valor_nuevo.Value;
                    else
                        dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DBNull.Value;

                    pelreroDataSetTableAdapters.QueriesTableAdapter qry = new pelreroDataSetTableAdapters.QueriesTableAdapter();
                    // After an insert, the returned id is stored in the score object, so a second
                    // edit of the same row updates that record instead of inserting another.
                    if (ptj_corredor.id_rodeo_mrienda_jinete_ejercicio > 0)
                    {
                        // se actualiza
                        qry.actualizarPuntajeEjercicio(ptj_corredor.id_rodeo_mrienda_jinete_ejercicio, ptj_corredor.id_rodeo_mrienda_jinete,
                            ptj_corredor.morfologia, ptj_corredor.andares, ptj_corredor.entrada, ptj_corredor.troya, ptj_corredor.ocho,
                            ptj_corredor.volapie, ptj_corredor.vueltas, ptj_corredor.desmontar, ptj_corredor.retroceder);
                    }
                    else
                    {
                        // es un insert
                        qry.insertarPuntajeEjercicio(ptj_corredor.id_rodeo_mrienda_jinete,
                            ptj_corredor.morfologia, ptj_corredor.andares, ptj_corredor.entrada, ptj_corredor.troya, ptj_corredor.ocho,
                            ptj_corredor.volapie, ptj_corredor.vueltas, ptj_corredor.desmontar, ptj_corredor.retroceder);

                        ptj_corredor.id_rodeo_mrienda_jinete_ejercicio = (int)qry.getReturnValue("insertarPuntajeEjercicio");
                    }

                    // actualizo lugares
                    actualizarLugares();
                };
                popupPuntaje.Show(this.dg, rectSize);

            }
            catch (Exception exc)
            {
                Utils.MessageBoxErr("Error modificando puntaje del corredor.", exc);
            }
        }

        /// <summary>
        /// recalcula y muestra los lugares en la grilla
        /// </summary>
        private void actualizarLugares()
        {
            // Writes result row i into grid row i. This assumes the places query returns the same
            // riders in the same order as listaResultadosMovRienda; with more result rows than
            // grid rows, the indexer throws.
            pelreroDataSet.listaLugaresResultadoMovRiendaDataTable lugares;
            pelrero.pelreroDataSetTableAdapters.listaLugaresResultadoMovRiendaTableAdapter table_lugares = new pelrero.pelreroDataSetTableAdapters.listaLugaresResultadoMovRiendaTableAdapter();
            lugares = table_lugares.GetData(_id_rodeo_mrienda);

            for (int i = 0; i < lugares.Rows.Count; i++)
            {
                DataRow d = lugares.Rows[i];
                // Cells are looked up by the column Name set in the designer, so renaming colLugar
                // or colTotal breaks this.
                this.dg.Rows[i].Cells["colLugar"].Value = d["lugar"];
                this.dg.Rows[i].Cells["colTotal"].Value = d["total"];
            }
        }


        private Boolean esMovRiendaCerrado()
        {
            return _mov_rienda_cerrado;
        }

        /// <summary>
        /// Grid data errors are rethrown instead of being handled by the grid itself.
        /// </summary>
        private void dg_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;
        }

        /// <summary>
        /// Every key is marked suppressed, not only the value-changing keys named below.
        /// </summary>
        private void dg_KeyDown(object sender, KeyEventArgs e)
        {
            // Supress the "PageUp/Down, Up/Down etc. to change the value of numeric column" feature
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Asks the database each time instead of using the cached flag. Any failure in the query
        /// is treated as closed, so callers err toward blocking changes.
        /// </summary>
        internal bool esSerieCerrada()
        {
            var q = new pelrero.pelreroDataSetTableAdapters.QueriesTableAdapter();
            var cerrada = true;
            try
            {
                cerrada = (Boolean)q.esMovRiendaCerrado(_id_rodeo_mrienda);
            }
            catch (Exception)
            {
                cerrada = true;
            }
            return cerrada;
        }
    }
}
