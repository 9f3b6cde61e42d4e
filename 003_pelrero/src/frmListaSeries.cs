/*
 * Shows one rodeo's header data and the list of its series, and opens child windows that view,
 * add, edit, delete, export and import series, plus the reins-movement, breed-seal and
 * colleras-import windows. setIdRodeo must be called before the form loads, because the Load
 * handler uses id_rodeo to fill both the rodeo row and the series list. Load copies ids from the
 * rodeo row into fields that are later handed to the child windows. Every action on a series
 * starts from getIdSerieSeleccionada, where -1 means no usable selection. The form registers as a
 * DatosSerieListener on load and unregisters on closing, so changes reported elsewhere refill the
 * grid.
 */
using pelrero.eventos;
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using pelrero.xml;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace pelrero
{
    public partial class frmListaSeries : Form, DatosSerieListener
    {
        /// <summary>
        /// Rodeo whose data the form shows; it stays 0 until setIdRodeo is called.
        /// </summary>
        private int id_rodeo;
        /// <summary>
        /// The -1 defaults mark values not yet read from the rodeo row. For the club, -1 also means
        /// the rodeo has no club.
        /// </summary>
        private int _id_tipo_rodeo = -1;
        /// <summary>
        /// Read on load and passed only to the reins-movement viewer. It stays 0 if loading fails.
        /// </summary>
        private int _id_sistema_rodeo;
        private int _IdClubRodeo = -1;
        private int _IdAsociacion = -1;

        public frmListaSeries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Permite setear la variable id_rodeo de manera publica
        /// </summary>
        /// <param name="id"></param>
        public void setIdRodeo(int id)
        {
            this.id_rodeo = id;
        }

        /// <summary>
        /// Reads the single rodeo row and caches its ids, then fills the series grid and subscribes
        /// to series-change events. If the rodeo query returns no rows, Rows[0] throws. The catch
        /// then shows the error, and the grid is never filled or subscribed.
        /// </summary>
        private void frmListaSeries_Load(object sender, EventArgs e)
        {
            try
            {
                this.getRodeoTableAdapter.Fill(this.pelreroDataSet.getRodeo, this.id_rodeo);
                // Values are read by column ordinal from ItemArray, not through the typed row
                // properties, so a null club can be tested against DBNull before the cast to int.
                int col_id_sistema_rodeo = this.pelreroDataSet.getRodeo.id_sistema_rodeoColumn.Ordinal;
                int col_id_club = this.pelreroDataSet.getRodeo.id_clubColumn.Ordinal;
                int col_id_asociacion = this.pelreroDataSet.getRodeo.id_asociacionColumn.Ordinal;
                // A missing club is tolerated: the user is warned and the field gets -1. The
                // association, system and rodeo-type columns are cast straight to int, so a null
                // in any of them throws into the catch.
                if (this.pelreroDataSet.getRodeo.Rows[0].ItemArray[col_id_club] == DBNull.Value)
                {
                    MessageBox.Show("Rodeo sin club asociado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._IdClubRodeo = -1;
                }
                else
                {
                    this._IdClubRodeo = (int)this.pelreroDataSet.getRodeo.Rows[0].ItemArray[col_id_club];
                }
                this._IdAsociacion = (int)this.pelreroDataSet.getRodeo.Rows[0].ItemArray[col_id_asociacion];
                this._id_sistema_rodeo = (int)this.pelreroDataSet.getRodeo.Rows[0].ItemArray[col_id_sistema_rodeo];
                int col_tipo_rodeo = this.pelreroDataSet.getRodeo.tipo_rodeoColumn.Ordinal;
                this._id_tipo_rodeo = (int)this.pelreroDataSet.getRodeo.Rows[0].ItemArray[col_tipo_rodeo];

                // Filled only after the rodeo ids are cached, so a failure on the rodeo row skips
                // both this fill and the listener registration below.
                listaSeriesRodeoTableAdapter.Fill(this.pelreroDataSet.listaSeriesRodeo, this.id_rodeo);
                // Registering here means datosModificadosEvent can refresh the grid while the form
                // is open. FormClosing undoes it.
                DatosSeriesEventHandler.add(this);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar datos del rodeo.", ex);
            }
        }

        private void cmdVerSerie_Click(object sender, EventArgs e)
        {
            mostrarSerieSeleccionada();
        }

        /// <summary>
        /// The list is refilled after the dialog closes whatever the user did in it, so a series
        /// added there appears without any result check.
        /// </summary>
        private void cmdAgregarSerie_Click(object sender, EventArgs e)
        {
            frmAgregarSerie ventana = new frmAgregarSerie();
            ventana.setIdRodeo(this.id_rodeo);
            ventana.setIdTipoRodeo(this._id_tipo_rodeo);
            ventana.ShowDialog(this);
            ventana.Dispose();
            // Forces a garbage collection and then blocks until queued finalizers have run, after
            // the child form has been disposed. The same pair follows the other child dialogs
            // below.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            actualizarListadoSeries();
        }

        private void cmdModificarSerie_Click(object sender, EventArgs e)
        {
            frmModificarSerie ventana = new frmModificarSerie();
            // The edit form is created before the selection is checked, so the early return
            // disposes it first.
            int idRodeoSerie = getIdSerieSeleccionada();
            if (idRodeoSerie == -1) { ventana.Dispose(); return; }
            ventana.setIdRodeoSerie(idRodeoSerie);
            ventana.setIdRodeo(this.id_rodeo);
            ventana.ShowDialog(this);
            ventana.Dispose();
            ventana = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            actualizarListadoSeries();
        }

        /// <summary>
        /// Obtiene el id rodeo serie actualmente seleccionado. 
        /// </summary>
        /// <returns>Id de la serie seleccionada o -1 en caso de error</returns>
        private int getIdSerieSeleccionada()
        {
            int id_rodeo_serie = -1;
            try
            {
                // An empty grid is answered before Current is touched.
                if(listaSeriesRodeoDataGridView.RowCount == 0)
                {
                    return -1;
                }
                int col_id_rodeo_serie = this.pelreroDataSet.listaSeriesRodeo.id_rodeo_serieColumn.Ordinal;
                id_rodeo_serie = (int)((DataRowView)this.listaSeriesRodeoBindingSource.Current).Row.ItemArray[col_id_rodeo_serie];
            }
            catch { }
            return id_rodeo_serie;
        }

        private void listaSeriesRodeoDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            mostrarSerieSeleccionada();
        }        

        /// <summary>
        /// Shared by the View button and a double-click on a cell. It passes the cached rodeo,
        /// type, club and association ids on to the viewer. No refill follows, because changes are
        /// expected to arrive through datosModificadosEvent.
        /// </summary>
        private void mostrarSerieSeleccionada()
        {
            int id_rodeo_serie = getIdSerieSeleccionada();
            if (id_rodeo_serie == -1) { return; }
            frmVerSerie ventana = new frmVerSerie();
            ventana.setIdRodeoSerie(id_rodeo_serie);
            ventana.setIdRodeo(this.id_rodeo);
            ventana.setTipoRodeo(this._id_tipo_rodeo);
            ventana.setIdClubRodeo(this._IdClubRodeo);
            ventana.setIdAsociacion(this._IdAsociacion);
            ventana.ShowDialog(this);
            ventana.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void cmdEliminarSerie_Click(object sender, EventArgs e)
        {
            eliminarSerieSeleccionada();
        }

        /// <summary>
        /// Refills the series table and puts the cursor back at the same row index. It does not
        /// look for the same series. For example, if row 2 was current and 5 rows come back, cell
        /// [0,2] becomes current, whichever series now sits there.
        /// </summary>
        private void actualizarListadoSeries()
        {
            int currentRow = -1;
            try
            {
                if (listaSeriesRodeoDataGridView.CurrentRow != null)
                {
                    currentRow = listaSeriesRodeoDataGridView.CurrentRow.Index;
                }
                // ClearBeforeFill is set on this adapter, so the table is emptied and reloaded
                // rather than appended to.
                listaSeriesRodeoTableAdapter.Fill(this.pelreroDataSet.listaSeriesRodeo, this.id_rodeo);
                // If the list shrank, for example after deleting the last row, the saved index is
                // out of range, and the grid keeps whatever row Fill left current.
                if (currentRow != -1 && currentRow < listaSeriesRodeoDataGridView.RowCount)
                {
                    listaSeriesRodeoDataGridView.CurrentCell = listaSeriesRodeoDataGridView[0, currentRow];
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al actualizar el listado de series.", ex);
            }                   
        }

        /// <summary>
        /// Deletes the selected series after a Yes/No confirmation; the prompt says the series'
        /// colleras are deleted too. The query adapter is disposed in the finally block whether or
        /// not the delete throws.
        /// </summary>
        private void eliminarSerieSeleccionada()
        {
            int id_rodeo_serie = getIdSerieSeleccionada();
            if (id_rodeo_serie == -1) { return; }
            DialogResult res = MessageBox.Show("Está seguro que desea eliminar la serie seleccionada?\nEsta operación también eliminará las colleras de esta serie.", "Pelrero", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // With a Yes/No dialog, every answer other than Yes returns here.
            if (res == DialogResult.No) { return; }
            
            QueriesTableAdapter query = new QueriesTableAdapter();
            try
            {                
                query.eliminarSerie(id_rodeo_serie);
                //Refrescamos view              
                actualizarListadoSeries();
                MessageBox.Show("Serie eliminada exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                Utils.MessageBoxErr("Error al eliminar serie.", e);
            }
            finally
            {
                query.Dispose();
                query = null;
            }
        }

        /// <summary>
        /// The checks run before the save dialog opens: a series must be selected and it must not
        /// be a champions series. If the champions query itself fails, its exception ends the
        /// export. The (bool) cast would also throw into that catch if the query returns null.
        /// </summary>
        private void cmdExportarSerie_Click(object sender, EventArgs e)
        {            
            int id_rodeo_serie = getIdSerieSeleccionada();

            if(id_rodeo_serie == -1)
            {
                MessageBox.Show("Seleccione una serie para exportar.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                QueriesTableAdapter query = new QueriesTableAdapter();
                bool es_serie_campeones = (bool)query.esSerieCampeones(id_rodeo_serie);
                query.Dispose();
                if (es_serie_campeones)
                {
                    MessageBox.Show("Las series de Campeones no se pueden exportar.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch(Exception ex)
            {
                Utils.MessageBoxErr("Error al exportar la serie.", ex);
                return;
            }

                       

            // The handler captures id_rodeo_serie and runs only when the user confirms a file
            // name. It is attached for this one call and removed after ShowDialog returns, so
            // handlers from earlier clicks never pile up on the shared dialog.
            CancelEventHandler evento = (sender1, e1) =>
            {
                string ruta_archivo = saveFileDialog1.FileName;
                // The export runs inside FileOk, so it happens before ShowDialog returns.
                exportarSerie(id_rodeo_serie, ruta_archivo);
            };            
            saveFileDialog1.FileOk += evento;
            saveFileDialog1.ShowDialog(this);
            //Sacamos el evento para que no se vuelva a ejecutar en proximas invocaciones.
            saveFileDialog1.FileOk -= evento;
        }

        /// <summary>
        /// Metodo que realiza la exportacion de una serie a archivo XML
        /// </summary>
        /// <param name="id_rodeo_serie">Serie a exportar</param>
        /// <param name="ruta_archivo">Archivo destino</param>
        private void exportarSerie(int id_rodeo_serie, string ruta_archivo)
        {
            // Returns without doing anything for the "no selection" id, so the method can be
            // called without checking first.
            if (id_rodeo_serie == -1) { return; }
            try
            {
                // The exporter is built for the current rodeo, and the series id is passed on each
                // call.
                XMLExportar exportador = new XMLExportar(this.id_rodeo);
                exportador.exportarXMLSerie(id_rodeo_serie, ruta_archivo);
                MessageBox.Show("Serie exportada exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }catch(Exception ex)
            {
                Utils.MessageBoxErr("Error al exportar serie.", ex);
            }    
        }

        /// <summary>
        /// Uses the same attach, show and detach pattern as export, on openFileDialog1. Import
        /// errors are reported from inside the FileOk handler, and the list is refilled only after
        /// a successful import into this rodeo.
        /// </summary>
        private void cmdImportarSerie_Click(object sender, EventArgs e)
        {
            CancelEventHandler evento = (sender1, e1) =>
            {                
                try
                {
                    XMLImportar importador = new XMLImportar();
                    importador.importarSerieXML(id_rodeo, openFileDialog1.FileName);
                    actualizarListadoSeries();
                    MessageBox.Show("Archivo importado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox("Error al importar datos del archivo.", ex);
                }
            };
            openFileDialog1.FileOk += evento;
            openFileDialog1.ShowDialog(this);
            //Sacamos el evento para que no se vuelva a ejecutar en proximas invocaciones.
            openFileDialog1.FileOk -= evento;

        }

        /// <summary>
        /// Callback from DatosSeriesEventHandler. The series id is ignored and the whole list is
        /// refilled.
        /// </summary>
        public void datosModificadosEvent(int id_rodeo_serie)
        {            
            actualizarListadoSeries();
        }

        private void frmListaSeries_FormClosing(object sender, FormClosingEventArgs e)
        {
            DatosSeriesEventHandler.remove(this);
        }

        /// <summary>
        /// Looks up this rodeo's reins movement of the requested type. If there is none, the user
        /// can create one. Declining, or closing the editor without creating one, ends the method
        /// before the viewer opens. If one exists, its id is copied into mr before the viewer is
        /// opened.
        /// </summary>
        private void mostrarMovRienda(rodeo.mov_rienda.MovimientoRienda mr)
        {   

            QueriesTableAdapter q = new QueriesTableAdapter();
            // The result is an object because the query may return DBNull when no movement exists.
            // It is compared with DBNull.Value before the cast to int.
            object id_mrienda = q.getIdMovRienda(this.id_rodeo, mr.tipo_mrienda.id_tipo_mrienda);
            q.Dispose();
            if(id_mrienda.Equals(DBNull.Value))
            {
                if(MessageBox.Show("Este rodeo no tiene un Movimiento a la Rienda " + mr.tipo_mrienda.glosa_tipo_mrienda + ".\nDesea crear uno ahora?", 
                    "Pelrero", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmEdicionMRienda ven = new frmEdicionMRienda();
                    ven.mrienda = mr;
                    ven.ShowDialog(this);
                    ven.Dispose();
                    // mrienda_creado is read after Dispose; it is a value the editor set on
                    // itself.
                    if (ven.mrienda_creado == false)
                        return;    
                }
                else
                {
                    return;
                }        
            }
            else
            {
                mr.id_rodeo_mrienda = (int)id_mrienda;
            }            
            // Carries the rodeo, system and movement ids both inside mr and as separate properties
            // of the viewer.
            frmVerMovimientoRienda f_mrienda = new frmVerMovimientoRienda();
            f_mrienda.mov_rienda = mr;
            f_mrienda.id_rodeo = this.id_rodeo;
            f_mrienda.id_sistema_rodeo = this._id_sistema_rodeo;
            f_mrienda.id_rodeo_mrienda = mr.id_rodeo_mrienda;
            f_mrienda.id_tipo_mrienda = mr.tipo_mrienda.id_tipo_mrienda;
            f_mrienda.ShowDialog(this);
            f_mrienda.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Each of the three buttons builds a MovimientoRienda of its own type for this rodeo, and
        /// they share mostrarMovRienda.
        /// </summary>
        private void cmdMovRiendaMasculino_Click(object sender, EventArgs e)
        {
            rodeo.mov_rienda.MovimientoRienda mr = new rodeo.mov_rienda.MovimientoRienda(rodeo.mov_rienda.TIPO_MRIENDA.MASCULINO , this.id_rodeo);
            this.mostrarMovRienda(mr);            
        }

        private void cmdMovRiendaFemenino_Click(object sender, EventArgs e)
        {
            rodeo.mov_rienda.MovimientoRienda mr = new rodeo.mov_rienda.MovimientoRienda(rodeo.mov_rienda.TIPO_MRIENDA.FEMENINO , this.id_rodeo);
            this.mostrarMovRienda(mr);  
        }

        private void cmdMovRiendaMenores_Click(object sender, EventArgs e)
        {
            rodeo.mov_rienda.MovimientoRienda mr = new rodeo.mov_rienda.MovimientoRienda(rodeo.mov_rienda.TIPO_MRIENDA.MENORES , this.id_rodeo);
            this.mostrarMovRienda(mr); 
        }

        /// <summary>
        /// A failure while creating or showing the breed-seal window is reported instead of
        /// escaping the click handler.
        /// </summary>
        private void cmdSelloRaza_Click(object sender, EventArgs e)
        {   
            try
            {
                frmSelloDeRaza ven = new frmSelloDeRaza();
                ven.id_rodeo = this.id_rodeo;
                ven.ShowDialog(this);
                ven.Dispose();
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al inicializar ventana de Sello de Raza", ex);
            }
        }

        /// <summary>
        /// Releases the grid, binding sources, table adapters and dataset before the designer's
        /// components. The dataset is cleared before it is disposed. Any exception in that block is
        /// ignored, so components and base.Dispose still run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                this.listaSeriesRodeoDataGridView.Dispose();
                this.listaSeriesRodeoDataGridView = null;
                this.listaSeriesRodeoBindingSource.Dispose();
                this.listaSeriesRodeoBindingSource = null;
                this.getRodeoBindingSource.Dispose();
                this.getRodeoBindingSource = null;
                this.listaSeriesRodeoTableAdapter.Dispose();
                this.listaSeriesRodeoTableAdapter = null;
                this.getRodeoTableAdapter.Dispose();
                this.getRodeoTableAdapter = null;
                // The dataset is set to null after disposal, and this check lets a second Dispose
                // call skip it.
                if (pelreroDataSet != null)
                {
                    this.pelreroDataSet.Clear();
                    this.pelreroDataSet.Dispose();
                    this.pelreroDataSet = null;
                }
            }
            catch { }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Needs an authenticated federation user. If there isn't one, the login window is shown
        /// and the state is checked again. The import window opens only if that second check
        /// passes, so cancelling the login simply ends the click.
        /// </summary>
        private void cmdImportarColleras_Click(object sender, EventArgs e)
        {
            federacion.AuthFederacion fed = new federacion.AuthFederacion();
            if (!fed.UsuarioAutenticado())
            {
                frmAutenticacionFederacion ven = new frmAutenticacionFederacion();
                ven.ShowDialog(this);
                ven.Dispose();
            }
            
            if (fed.UsuarioAutenticado())
            {
                frmImportarColleras ven = new frmImportarColleras();
                ven.id_rodeo = this.id_rodeo;
                ven.id_tipo_rodeo = this._id_tipo_rodeo;
                ven.ShowDialog(this);
                ven.Dispose();
            }
            
        }

        private void listaSeriesRodeoDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

    }
}
