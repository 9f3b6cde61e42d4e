/*
 * Provides a dialog for adding or editing a collera, which is a pair of riders, each with a horse,
 * in one rodeo series. The caller passes the rodeo, series, collera id and association/club
 * context through the setter methods before showing the form. Load fills the corral/criadero list
 * and, when editing, the fields of the stored collera. Riders are resolved either by typing RUT
 * and DV or through a search dialog, and horses by code or search. Each lookup writes into the
 * id_jinete and cod_caballo fields that the register button validates against the database before
 * it inserts or updates the row and closes the form.
 */
using Entidades;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Summary description for frmEdicionCollera.
    /// </summary>
    public class frmEdicionCollera : Form
    {

        #region Variables
        /// <summary>
        /// All integer ids in this block use -1 to mean "not chosen". The register button and the
        /// search handlers test against -1, so any new id field should keep the same sentinel.
        /// </summary>
        private int id_rodeo = -1;
        private int id_rodeo_serie = -1;
        private int id_rodeo_serie_collera = -1;
        private int id_jinete1 = -1;
        private int id_jinete2 = -1;
        private int rut_jinete1 = -1;
        /// <summary>
        /// The check digits stay null until setRutJinete1/2 or cargarInfoCollera assigns them.
        /// cargarInfoCollera writes them back into the DV boxes through ToString.
        /// </summary>
        private Nullable<char> dv_jinete1 = null;
        private Nullable<char> dv_jinete2 = null;
        /// <summary>
        /// These hold the horse codes returned by the database lookup, not the raw typed text. They
        /// are null when the last lookup found no horse, and the register button treats null and ""
        /// as missing.
        /// </summary>
        private string cod_caballo1 = null;
        private string cod_caballo2 = null;
        /// <summary>
        /// corral_criadero is the type word taken from cmbCorralCriadero, and
        /// nombre_corral_criadero is the name with any CORRAL/CRIADERO prefix removed. Both are
        /// recomputed on each register attempt.
        /// </summary>
        private string corral_criadero = null;
        private string nombre_corral_criadero = null;
        /// <summary>
        /// IdClubRodeo is compared by ValidaOrigenJinete for origin code "C". IdAsociacion selects
        /// which clubs Load puts into ListaClubs.
        /// </summary>
        private int IdClubRodeo = -1;
        private int IdAsociacion = -1;
        private int rut_jinete2 = -1;
        /// <summary>
        /// Marks which code box last failed its lookup: 1 or 2, or -1 for neither.
        /// cmdNuevoCaballo_Click reads it to prefill the new-horse dialog and to know which box to
        /// revalidate afterwards.
        /// </summary>
        private int caballo_en_edicion = -1;
        /// <summary>
        /// When this stays null, ValidaJentes skips its check and returns true.
        /// </summary>
        private Entidades.NewTipoRodeo newTipoRodeo = null;
        /// <summary>
        /// This adapter is created only the first time cargarInfoCollera needs it.
        /// </summary>
        private pelreroDataSetTableAdapters.getColleraTableAdapter collera = null;
        /// <summary>
        /// Filled in Load with the clubs of IdAsociacion. ValidaOrigenJinete looks clubs up here
        /// for origin code "A".
        /// </summary>
        pelreroDataSet.listaClubesAsociacionDataTable ListaClubs;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Controls
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscarSocio1;
        /// <summary>
        /// Rider 1 and horse 1 bind to pelreroDataSet1, and rider 2 and horse 2 bind to
        /// pelreroDataSet2. Because each group has its own tables, a lookup for one rider never
        /// overwrites the fields shown for the other.
        /// </summary>
        private pelrero.pelreroDataSet pelreroDataSet1;
        private pelrero.pelreroDataSet pelreroDataSet2;
        private System.Windows.Forms.BindingSource getCaballo1BindingSource;
        private pelrero.pelreroDataSetTableAdapters.getCaballoTableAdapter getCaballoTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscarCaballo1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;

        
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;


        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;

        private pelrero.pelreroDataSetTableAdapters.getSocioPorRutTableAdapter getSocioPorRutTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;

        /// <summary>
        /// Must be called before the form loads, because Load uses this value to fill ListaClubs.
        /// </summary>
        public void setIdAsociacion(int _IdAsociacion)
        {
            this.IdAsociacion = _IdAsociacion;
        }
        public void setIdClubRodeo(int _idClubRodeo)
        {
            this.IdClubRodeo = _idClubRodeo;
        }
        /// <summary>
        /// Supplies the rodeo rules that ValidaJentes and ValidaOrigenJinete read. Passing nothing
        /// leaves both rider checks in ValidaJentes disabled.
        /// </summary>
        public void setTipoRodeo(Entidades.NewTipoRodeo _newTipoRodeo)
        {
            this.newTipoRodeo = _newTipoRodeo;
        }
        /// <summary>
        /// Loads ListaClubs in Load. This adapter is not released in Dispose along with the others.
        /// </summary>
        private pelrero.pelreroDataSetTableAdapters.listaClubesAsociacionTableAdapter listaClubesAsociacionTableAdapter;
        /// <summary>
        /// Starts as TIPO_INVALIDO. It only affects the last flag passed when a new collera is
        /// inserted.
        /// </summary>
        private pelrero.rodeo.TIPO_SERIE _tipo_serie = pelrero.rodeo.TIPO_SERIE.TIPO_INVALIDO;
        public pelrero.rodeo.TIPO_SERIE tipo_serie
        {
            set { _tipo_serie = value; }
            get { return _tipo_serie; }
        }
        /// <summary>
        /// Starts as TIPO_INVALIDO. It feeds Rodeo.maxNumeroInscripcionesSerie for the per-rider
        /// limit and the insert flag.
        /// </summary>
        private pelrero.rodeo.TIPO_RODEO _tipo_rodeo = pelrero.rodeo.TIPO_RODEO.TIPO_INVALIDO;
        public pelrero.rodeo.TIPO_RODEO tipo_rodeo
        {
            set { _tipo_rodeo = value; }
            get { return _tipo_rodeo; }
        }
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;

        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscarCaballo2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdBuscarSocio2;
        private System.Windows.Forms.BindingSource getCaballo2BindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdRegistrarCollera;
        private pelrero.pelreroDataSetTableAdapters.QueriesTableAdapter queriesTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.TextBox txtClub1;
        private System.Windows.Forms.TextBox txtPropietario1;
        private System.Windows.Forms.TextBox txtCod1;
        private System.Windows.Forms.TextBox txtSexo1;
        private System.Windows.Forms.TextBox txtCriadero1;
        private System.Windows.Forms.TextBox txtNombreCaballo1;
        private System.Windows.Forms.TextBox txtNumSocio1;
        private System.Windows.Forms.TextBox txtNumSocio2;
        private System.Windows.Forms.TextBox txtClub2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkColleraInvitada;
        private System.Windows.Forms.RadioButton radSegundoJinete;
        private System.Windows.Forms.RadioButton radPrimerJinete;

        private System.Windows.Forms.TextBox txtDV1;
        private System.Windows.Forms.TextBox txtRut1;
        private System.Windows.Forms.TextBox txtSocio1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private System.Windows.Forms.TextBox txtSocio2;
        private System.Windows.Forms.TextBox txtDV2;
        private System.Windows.Forms.TextBox txtRut2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private BindingSource getSocio1PorRutBindingSource;

        private BindingSource getSocio2PorRutBindingSource;
        private TextBox txtPropietario2;
        private TextBox txtCod2;
        private TextBox txtSexo2;
        private TextBox txtCriadero2;
        private TextBox txtNombreCaballo2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdNuevoJinete;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cmdNuevoCaballo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
        /// <summary>
        /// Holds the corral/criadero names listed in cmbNombreCorralCriadero. Load fills it, and
        /// Dispose clears it.
        /// </summary>
        private pelreroDataSet pelreroDataSet3;
        private BindingSource listaCorralesCriaderosBindingSource;
        private pelreroDataSetTableAdapters.listaCorralesCriaderosTableAdapter listaCorralesCriaderosTableAdapter;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        /// <summary>
        /// cmbNombreCorralCriadero allows free text with autocomplete from the list.
        /// cmbCorralCriadero is a DropDownList whose only items are "", "CORRAL" and "CRIADERO", so
        /// its Text is always one of those.
        /// </summary>
        private ComboBox cmbNombreCorralCriadero;
        private ComboBox cmbCorralCriadero;
        private CheckBox chkCorrePorPremios;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LBTipoCorredor2;
        /// <summary>
        /// The LB_TipoCorredor labels are tiny labels bound to the tipo_corredor column of each
        /// rider's lookup, and ValidaJentes reads their Text. The LBTipoCorredor labels are only
        /// the visible captions.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LB_TipoCorredor1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel28;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LBTipoCorredor1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LB_TipoCorredor2;
        /// <summary>
        /// LBIdClub1/2 are bound to the id_club column of each rider's lookup result.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LBIdClub1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel30;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LBIdClub2;

        #endregion

        public frmEdicionCollera()
        {
            InitializeComponent();
        }
        /// <summary>
        /// -1 puts the form in add mode. Any other value makes Load fetch that collera through
        /// cargarInfoCollera, which also needs setIdRodeoSerie to have been called.
        /// </summary>
        public void setIdCollera(int id)
        {
            this.id_rodeo_serie_collera = id;
        }
        /// <summary>
        /// After a successful insert this returns the id that the database assigned, because the
        /// register button stores it before closing.
        /// </summary>
        public int getIdCollera()
        {
            return this.id_rodeo_serie_collera;
        }
        /// <summary>
        /// Stores the RUT and check digit together. In edit mode cargarInfoCollera overwrites both
        /// with the stored collera's values.
        /// </summary>
        public void setRutJinete1(int rut, char dv)
        {
            this.rut_jinete1 = rut;
            this.dv_jinete1 = dv;
        }
        public void setRutJinete2(int rut, char dv)
        {
            this.rut_jinete2 = rut;
            this.dv_jinete2 = dv;
        }
        /// <summary>
        /// Sets the code directly with no lookup. The register button only checks that the code is
        /// non-empty and then asks the database about it.
        /// </summary>
        public void setCodCaballo1(string cod)
        {
            this.cod_caballo1 = cod;
        }
        public void setCodCaballo2(string cod)
        {
            this.cod_caballo2 = cod;
        }

        /// <summary>
        /// The rodeo id drives the rodeo-type and runner-type queries in the register button.
        /// </summary>
        public void setIdRodeo(int id_rodeo)
        {
            this.id_rodeo = id_rodeo;
        }
        /// <summary>
        /// The series id is passed to every series query and to the insert. cargarInfoCollera also
        /// uses it as the first key of the collera lookup.
        /// </summary>
        public void setIdRodeoSerie(int id)
        {
            this.id_rodeo_serie = id;
        }

        /// <summary>
        /// Runs the checks in a fixed order, and every failure returns before anything is saved.
        /// Missing data, identical riders or horses, a repeated rider in a non-repeating series, an
        /// exceeded limit and a horse already registered stop the save outright. Sex, origin,
        /// runner-type and repeat warnings are Yes/No prompts, where No stops and Yes continues.
        /// Any exception, including a null query result failing a cast, goes to the catch and
        /// nothing is saved.
        /// </summary>
        private void cmdRegistrarCollera_Click(object sender, EventArgs e)
        {
            try
            {
                // These four checks need only the form's fields. They run before any database
                // query, so incomplete forms never reach the server.
                if (this.id_jinete1 == -1)
                {
                    MessageBox.Show("Debe seleccionar el primer jinete de la collera.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.cod_caballo1 == null || this.cod_caballo1 == "")
                {
                    MessageBox.Show("Debe seleccionar el caballo del primer jinete.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.id_jinete2 == -1)
                {
                    MessageBox.Show("Debe seleccionar el segundo jinete de la collera.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.cod_caballo2 == null || this.cod_caballo2 == "")
                {
                    MessageBox.Show("Debe seleccionar el caballo del segundo jinete.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // A horse that fails the sex rule only triggers a warning with the series type
                // name, and answering Yes keeps it in the collera. The same check is then repeated
                // for horse 2.
                bool resultado = (bool)this.queriesTableAdapter.esCaballoValidoParaSerie(this.id_rodeo_serie, this.cod_caballo1);
                if (resultado == false)
                {
                    string nombre_tipo_serie = (string)this.queriesTableAdapter.getTipoSerie(this.id_rodeo_serie);
                    DialogResult res = MessageBox.Show("El sexo del caballo codigo " + this.cod_caballo1 + " no es válido para correr en la serie " +
                        nombre_tipo_serie + ". Seguro desea continuar?",
                        "Pelrero",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }
                resultado = (bool)this.queriesTableAdapter.esCaballoValidoParaSerie(this.id_rodeo_serie, this.cod_caballo2);
                if (resultado == false)
                {
                    string nombre_tipo_serie = (string)this.queriesTableAdapter.getTipoSerie(this.id_rodeo_serie);
                    DialogResult res = MessageBox.Show("El sexo del caballo codigo " + this.cod_caballo2 + " no es válido para correr en la serie " +
                        nombre_tipo_serie + ". Seguro desea continuar?",
                        "Pelrero",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }
                // These run after the lookups and also catch duplicates that were typed by hand,
                // which the search dialogs' own checks do not see.
                if (this.id_jinete1 == this.id_jinete2)
                {
                    MessageBox.Show("El segundo jinete debe ser distinto al primero.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.cod_caballo1 == this.cod_caballo2)
                {
                    MessageBox.Show("El segundo caballo debe ser distinto al primero.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // radPrimerJinete starts checked in the designer, so this stops the save only if
                // both buttons end up unchecked.
                if (this.radPrimerJinete.Checked == false && this.radSegundoJinete.Checked == false)
                {
                    MessageBox.Show("Indique el jinete que viene a la mano en la collera.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // The & operators evaluate all three terms. The save is blocked only when no list
                // item is selected, the series is a criaderos series and the typed name is blank.
                bool es_serie_criaderos = (bool)this.queriesTableAdapter.esSerieCriaderos(this.id_rodeo_serie);
                if ((this.cmbNombreCorralCriadero.SelectedIndex == -1 &
                   es_serie_criaderos &
                   this.cmbNombreCorralCriadero.Text.Trim() == ""))
                {
                    MessageBox.Show("Debe especificar el nombre del corral o criadero para las series de Criadero", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                // Strips any CORRAL/CRIADERO prefix from the typed name. Blank text yields null,
                // which means "no name".
                this.nombre_corral_criadero = this.getNombreCorralCriadero(this.cmbNombreCorralCriadero.Text);
                // A type is required when a name was given or the series is a criaderos series.
                // With no name in a normal series an empty type is accepted, and corral_criadero
                // becomes null whenever no list item is selected.
                if (this.cmbCorralCriadero.Text == "" &&
                   (this.nombre_corral_criadero != null | es_serie_criaderos)
                   )
                {
                    MessageBox.Show("Especifique si esta collera pertenece a un corral o criadero.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    this.corral_criadero = (this.cmbCorralCriadero.SelectedIndex != -1 ? this.cmbCorralCriadero.Text : null);
                    if (this.corral_criadero != null) this.corral_criadero = this.corral_criadero.Trim();
                }
                // The origin code is compared with two strings from application settings. Any
                // other value skips both origin checks.
                string origen_jinetes = (string)this.queriesTableAdapter.getOrigenJinetes(this.id_rodeo_serie);
                // Compares the association of each rider as reported by the database, not the
                // IdAsociacion field. A mismatch only warns.
                if (origen_jinetes == pelrero.Properties.Settings.Default.origen_jinetes_misma_asociacion)
                {
                    int id_asociacion1 = (int)this.queriesTableAdapter.getIdAsociacionSocio(this.id_jinete1);
                    int id_asociacion2 = (int)this.queriesTableAdapter.getIdAsociacionSocio(this.id_jinete2);
                    if (id_asociacion1 != id_asociacion2)
                    {
                        string tipo_rodeo = (string)this.queriesTableAdapter.getTipoRodeo(this.id_rodeo);
                        DialogResult res = MessageBox.Show("Los rodeos del tipo " + tipo_rodeo + " requieren que los jinetes de la collera pertenezcan a la misma asociación.\n" +
                            "Desea continuar de todas maneras?",
                            "Pelrero",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else if (origen_jinetes == pelrero.Properties.Settings.Default.origen_jienetes_mismo_club)
                {
                    // This branch does the same as the association branch, but compares the
                    // riders' clubs.
                    int id_club1 = (int)this.queriesTableAdapter.getIdClubSocio(this.id_jinete1);
                    int id_club2 = (int)this.queriesTableAdapter.getIdClubSocio(this.id_jinete2);
                    if (id_club1 != id_club2)
                    {
                        string tipo_rodeo = (string)this.queriesTableAdapter.getTipoRodeo(this.id_rodeo);
                        DialogResult res = MessageBox.Show("Los rodeos del tipo " + tipo_rodeo + " requieren que los jinetes de la collera pertenezcan al mismo club.\n" +
                            "Desea continuar de todas maneras?",
                            "Pelrero",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // The runner-type rule of the rodeo selects one of two checks, and any other value
                // skips both. Each rider's type is read from the database rather than from the
                // bound labels.
                string tipo_corredor_rodeo = (string)this.queriesTableAdapter.getTipoCorredorRodeo(this.id_rodeo);
                // Example: in a rodeo named "Especial" with two professionals, the first warning
                // appears. With one professional and one amateur, the else-if warns that both must
                // be amateur.
                if (tipo_corredor_rodeo == pelrero.Properties.Settings.Default.amateur_amateur)
                {
                    string tipo_corredor1 = (string)this.queriesTableAdapter.getTipoCorredor(this.id_jinete1);
                    string tipo_corredor2 = (string)this.queriesTableAdapter.getTipoCorredor(this.id_jinete2);
                    string tipo_rodeo = (string)this.queriesTableAdapter.getTipoRodeo(this.id_rodeo);
                    // "Especial" anywhere in the rodeo type name takes this branch. When this branch
                    // does not apply, the else-if below warns unless both riders are amateur.
                    if (tipo_rodeo.IndexOf("Especial", StringComparison.CurrentCultureIgnoreCase) >= 0
                       && tipo_corredor1 == pelrero.Properties.Settings.Default.corredor_profesional
                       && tipo_corredor2 == pelrero.Properties.Settings.Default.corredor_profesional
                       )
                    {
                        DialogResult res = MessageBox.Show("En los rodeos especiales no puede inscribir dos jinetes profesionales en una collera.\n" +
                            "Desea continuar de todas maneras?",
                            "Pelrero",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else if (tipo_corredor1 != pelrero.Properties.Settings.Default.corredor_amateur || tipo_corredor2 != pelrero.Properties.Settings.Default.corredor_amateur)
                    {
                        DialogResult res = MessageBox.Show("Los rodeos del tipo " + tipo_rodeo + " requieren que los jinetes de la collera sean ambos amateurs.\n" +
                            "Desea continuar de todas maneras?",
                            "Pelrero",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else if (tipo_corredor_rodeo == pelrero.Properties.Settings.Default.amateur_profesional)
                {
                    // In this mode only a pair of two professionals triggers the warning. Any pair
                    // with at least one other type passes silently.
                    string tipo_corredor1 = (string)this.queriesTableAdapter.getTipoCorredor(this.id_jinete1);
                    string tipo_corredor2 = (string)this.queriesTableAdapter.getTipoCorredor(this.id_jinete2);
                    string tipo_rodeo = (string)this.queriesTableAdapter.getTipoRodeo(this.id_rodeo);
                    if (tipo_corredor2 == pelrero.Properties.Settings.Default.corredor_profesional
                        && tipo_corredor1 == pelrero.Properties.Settings.Default.corredor_profesional)
                    {
                        DialogResult res = MessageBox.Show("Los rodeos del tipo " + tipo_rodeo + " requieren que al menos uno de los jinetes de la collera sea amateur.\n" +
                           "Desea continuar de todas maneras?",
                           "Pelrero",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // serie_repite_jinetes decides whether any earlier registration of a rider blocks
                // outright, or only counts toward the limit.
                bool serie_repite_jinetes = (bool)this.queriesTableAdapter.permiteSerieJinetesRepetidos(this.id_rodeo_serie);

                // The default comes from max_jinetes_repetidos in the settings. A value from
                // Rodeo.maxNumeroInscripcionesSerie for the current rodeo type replaces it when it
                // has one.
                int? max_inscripciones_serie = pelrero.rodeo.Rodeo.maxNumeroInscripcionesSerie(this._tipo_rodeo);
                int max = pelrero.Properties.Settings.Default.max_jinetes_repetidos;
                if (max_inscripciones_serie.HasValue)
                {
                    max = max_inscripciones_serie.Value;
                }

                // The count query also receives the current collera id, which is -1 when adding.
                // Example with repeats allowed and max 3: a count of 0 passes, 1 asks about "otra
                // collera", 2 asks about "otras 2 colleras", and 3 is refused.
                int numero_colleras_jinete = ((int)this.queriesTableAdapter.vecesJineteInscritoSerie(this.id_rodeo_serie,
                    this.id_rodeo_serie_collera, this.id_jinete1));
                //Evaluar si es rodeo con parejas de jinetes que no se repiten y la cantidad de inscripciones del jinete para hacer validaciones pertinentes.
                if (!serie_repite_jinetes && (numero_colleras_jinete > 0))
                {
                    MessageBox.Show("El primer jinete ya esta inscrito con otra collera en esta serie.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                else if (numero_colleras_jinete >= max)
                {
                    MessageBox.Show("El primer jinete ya se encuentra inscrito en " + max.ToString() + " colleras de esta serie.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (numero_colleras_jinete >= 1)
                {
                    string mensaje = "El primer jinete ya se encuentra inscrito en otra collera. Desea inscribir este jinete de todas formas?";
                    if (numero_colleras_jinete > 1)
                        mensaje = "El primer jinete ya se encuentra inscrito en otras " + numero_colleras_jinete.ToString() +
                            " colleras. Desea inscribir este jinete de todas formas?";
                    DialogResult res = MessageBox.Show(mensaje, "Pelrero", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }

                // The same three-way rule is applied to rider 2 with the same max.
                numero_colleras_jinete = ((int)this.queriesTableAdapter.vecesJineteInscritoSerie(this.id_rodeo_serie,
                    this.id_rodeo_serie_collera, this.id_jinete2));
                //Evaluar si es rodeo con parejas de jinetes que no se repiten y la cantidad de inscripciones del jinete para hacer validaciones pertinentes.
                if (!serie_repite_jinetes && numero_colleras_jinete > 0)
                {
                    MessageBox.Show("El segundo jinete ya esta inscrito con otra collera en esta serie.", "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
                else if (numero_colleras_jinete >= max)
                {
                    MessageBox.Show("El segundo jinete ya se encuentra inscrito en " + max.ToString() + " colleras de esta serie.", "Pelrero",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (numero_colleras_jinete >= 1)
                {
                    string mensaje = "El segundo jinete ya se encuentra inscrito en otra collera. Desea inscribir este jinete de todas formas?";
                    if (numero_colleras_jinete > 1)
                        mensaje = "El segundo jinete ya se encuentra inscrito en otras " + numero_colleras_jinete.ToString() +
                            " colleras. Desea inscribir este jinete de todas formas?";
                    DialogResult res = MessageBox.Show(mensaje, "Pelrero", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }

                // A horse already registered in this series, in a collera other than the current
                // one, stops the save with no override.
                bool caballo_inscrito = (bool)this.queriesTableAdapter.esCaballoRegistradoSerie(this.id_rodeo_serie,
                       this.id_rodeo_serie_collera, this.cod_caballo1);
                if (caballo_inscrito)
                {
                    MessageBox.Show("El caballo código " + this.cod_caballo1 + " ya está inscrito con otra collera en esta serie.",
                        "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                caballo_inscrito = (bool)this.queriesTableAdapter.esCaballoRegistradoSerie(this.id_rodeo_serie, this.id_rodeo_serie_collera,
                    this.cod_caballo2);
                if (caballo_inscrito)
                {
                    MessageBox.Show("El caballo código " + this.cod_caballo2 + " ya está inscrito con otra collera en esta serie.",
                        "Pelrero", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                pelreroDataSetTableAdapters.insertarColleraTableAdapter insertarCollera = new pelrero.pelreroDataSetTableAdapters.insertarColleraTableAdapter();


                // Both parts are needed to store a value. Example: type "CRIADERO" and name
                // "Norte" give "CRIADERO Norte". Either part null stores null.
                string corral_criadero_to_db = (this.nombre_corral_criadero != null && this.corral_criadero != null) ?
                    this.corral_criadero + " " + this.nombre_corral_criadero : null;
                // -1 means add mode, so the collera is inserted. Otherwise the existing collera is
                // updated with the same fields.
                if (this.id_rodeo_serie_collera == -1)
                {
                    // The rider "a la mano" is stored as a rider id chosen by the radio buttons.
                    // The last argument is true only for FINAL_DEL_CRIADORES or DRIVING_ATTELAGE
                    // rodeos in a CAMPEONES series.
                    pelreroDataSet.insertarColleraDataTable insertarTable = insertarCollera.GetData(
                        this.id_rodeo_serie,
                        this.id_jinete1,
                        this.id_jinete2,
                        this.cod_caballo1,
                        this.cod_caballo2,
                        this.chkColleraInvitada.Checked,
                        this.radPrimerJinete.Checked ? this.id_jinete1 : this.id_jinete2,
                        corral_criadero_to_db,
                        null,
                        null,
                        this.chkCorrePorPremios.Checked,
                        false,
                        (_tipo_rodeo == pelrero.rodeo.TIPO_RODEO.FINAL_DEL_CRIADORES 
                        || _tipo_rodeo == pelrero.rodeo.TIPO_RODEO.DRIVING_ATTELAGE)
                        && _tipo_serie == pelrero.rodeo.TIPO_SERIE.CAMPEONES
                        );
                    // Keeps the new id so that getIdCollera reports it after the form closes.
                    this.id_rodeo_serie_collera = (int)insertarTable.Rows[0]["id_collera"];
                }
                else
                {
                    this.queriesTableAdapter.actualizarCollera(this.id_rodeo_serie_collera,
                        this.id_jinete1,
                        this.id_jinete2,
                        this.cod_caballo1,
                        this.cod_caballo2,
                        this.chkColleraInvitada.Checked,
                        this.radPrimerJinete.Checked ? this.id_jinete1 : this.id_jinete2,
                        corral_criadero_to_db,
                        this.chkCorrePorPremios.Checked);
                }

                MessageBox.Show("Collera registrada exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Closes only after a successful save. Every validation failure returns earlier
                // and leaves the form open.
                this.Close();
            }
            catch (Exception exp)
            {
                util.Utils.MessageBoxErr("Error al registrar collera.", exp);
            }
        }

        /// <summary>
        /// Editing the RUT blanks the DV. The blank DV fires txtDV1_TextChanged, whose lookup then
        /// resets the rider, so a rider is only resolved again once a new DV is typed.
        /// </summary>
        private void txtRut1_TextChanged(object sender, EventArgs e)
        {
            txtDV1.Text = "";
        }

        /// <summary>
        /// Every DV change triggers the member lookup. The "not found" message is skipped when the
        /// DV is empty, which is the case right after the RUT was edited.
        /// </summary>
        private void txtDV1_TextChanged(object sender, EventArgs e)
        {
          
            this.validarRutSocio1();
            if (this.id_jinete1 == -1 && txtDV1.Text != "")
            {
                MessageBox.Show("Socio Rut " + txtRut1.Text + "-" + txtDV1.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            // Any rider change resets the horse-edit marker, so Nuevo Caballo no longer prefills a
            // code.
            this.caballo_en_edicion = -1;
        }

        /// <summary>
        /// Returns true for origin "L" and for "A" when the club is in ListaClubs. It returns true
        /// for "C" only when the club equals IdClubRodeo, and false for any other code. It
        /// dereferences newTipoRodeo, so setTipoRodeo must have been called first.
        /// </summary>
        private bool ValidaOrigenJinete(int IdClub)
        {
            switch (this.newTipoRodeo.origen_jinetes)
            {
                case "L": // Local
                    return true;
                // The "A" case falls to the final return true when the club is found.
                case "A":
                    {
                        if (this.ListaClubs.FindByid_club(IdClub) == null)
                        {
                            MessageBox.Show("Jinete no es de la misma Asociacion");
                            return false;
                        }
                    }
                    break;
                case "C":
                    {
                        if (this.IdClubRodeo == IdClub)
                        { return true; }
                        else
                        {
                            MessageBox.Show("Jinete no es del mismo Club");
                            return false;
                        }
                    }
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Checks only when a NewTipoRodeo was supplied and its Rodeo_Especial is non-zero. It
        /// fails when both bound runner-type labels read exactly "A", and a blank label on either
        /// side lets it pass.
        /// </summary>
        private bool ValidaJentes()
        {
            bool valida = true;
            if (this.newTipoRodeo == null) { return true; }
            if (this.newTipoRodeo.Rodeo_Especial != 0)
            {
                // Both labels are read, so validating one rider also depends on the other rider's
                // last lookup.
                if (! String.IsNullOrEmpty(LB_TipoCorredor2.Text) && !String.IsNullOrEmpty(LB_TipoCorredor1.Text))
                {
                    if (LB_TipoCorredor2.Text.Equals("A") && LB_TipoCorredor1.Text.Equals("A"))
                    {
                        valida=false;
                    }

                    if (!valida)
                    {
                        MessageBox.Show("Para un rodeo Especial no puede haber 2 jinetes de tipo A");
                    }
                }
            }
            return valida;
        }

        /// <summary>
        /// Resolves rider 1 from the RUT and DV boxes. Success sets id_jinete1 from the bound row.
        /// A failure of ValidaJentes, or any exception, blanks the shown member data and sets
        /// id_jinete1 to -1.
        /// </summary>
        private void validarRutSocio1()
        {
            try
            {
                // A non-numeric or empty RUT throws here and lands in the catch, which is how
                // clearing the boxes resets the rider.
                int rut = int.Parse(this.txtRut1.Text);
                string dv = (this.txtDV1.Text);
                // Filling the typed table updates every control bound to
                // getSocio1PorRutBindingSource, including the tipo_corredor labels that
                // ValidaJentes reads next.
                this.getSocioPorRutTableAdapter.Fill(this.pelreroDataSet1.getSocioPorRut, rut, dv);
                if (this.ValidaJentes())
                {
                    // When the lookup returned no row, getIdSocio1 yields -1. txtDV1_TextChanged
                    // then reports the member as not found.
                    this.id_jinete1 = this.getIdSocio1();
                }
                else
                {
                    this.txtSocio1.Text = "";
                    this.txtClub1.Text = "";
                    this.txtNumSocio1.Text = "";
                    this.id_jinete1 = -1;
                }
            }
            catch
            {
                this.txtSocio1.Text = "";
                this.txtClub1.Text = "";
                this.txtNumSocio1.Text = "";
                this.id_jinete1 = -1;
            }
        }

        /// <summary>
        /// These handlers mirror the rider 1 pair for the second rider's boxes and pelreroDataSet2.
        /// </summary>
        private void txtRut2_TextChanged(object sender, EventArgs e)
        {
            txtDV2.Text = "";
        }

        private void txtDV2_TextChanged(object sender, EventArgs e)
        {
            
            this.validarRutSocio2();
            if (this.id_jinete2 == -1 && txtDV2.Text != "")
            {
                MessageBox.Show("Socio Rut " + txtRut2.Text + "-" + txtDV2.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            this.caballo_en_edicion = -1;
        }
        private void validarRutSocio2()
        {
            try
            {
                int rut = int.Parse(this.txtRut2.Text);
                string dv = (this.txtDV2.Text);
                this.getSocioPorRutTableAdapter.Fill(this.pelreroDataSet2.getSocioPorRut, rut, dv);
                if (this.ValidaJentes())
                {
                    this.id_jinete2 = this.getIdSocio2();
                }
                else
                {
                    this.txtSocio2.Text = "";
                    this.txtClub2.Text = "";
                    this.txtNumSocio2.Text = "";
                    this.id_jinete2 = -1;
                }
            }
            catch
            {
                this.txtSocio2.Text = "";
                this.txtClub2.Text = "";
                this.txtNumSocio2.Text = "";
                this.id_jinete2 = -1;
            }

        }

        /// <summary>
        /// Reads id_socio from the binding source's current row by column position. With no current
        /// row the cast throws and the method returns -1.
        /// </summary>
        private int getIdSocio1()
        {
            try
            {
                int indice_columna_id_socio = this.pelreroDataSet1.getSocioPorRut.id_socioColumn.Ordinal;
                return (int)((System.Data.DataRowView)this.getSocio1PorRutBindingSource.Current).Row.ItemArray[indice_columna_id_socio];
            }
            catch
            {
                return -1;
            }
        }

        private int getIdSocio2()
        {
            try
            {
                int indice_columna_id_socio = this.pelreroDataSet2.getSocioPorRut.id_socioColumn.Ordinal;
                return (int)((System.Data.DataRowView)this.getSocio2PorRutBindingSource.Current).Row.ItemArray[indice_columna_id_socio];
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// The null-sender check separates real focus loss from the silent recheck in
        /// cmdNuevoCaballo_Click. Only a real Leave with a non-empty unknown code shows the message
        /// and marks box 1 for the new-horse dialog.
        /// </summary>
        private void txtCod1_Leave(object sender, EventArgs e)
        {
            this.validarCaballo1();
            if (sender != null && this.cod_caballo1 == null && txtCod1.Text != "")
            {
                MessageBox.Show("Caballo inscripción " + txtCod1.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                this.caballo_en_edicion = 1;
                return;
            }
            // A found code, an empty box or a silent recheck clears the marker.
            this.caballo_en_edicion = -1;
        }

        /// <summary>
        /// Fill refreshes the horse fields shown for rider 1. The separate GetData call then throws
        /// on an empty result, which leaves cod_caballo1 null, or else takes the code as stored in
        /// the database.
        /// </summary>
        private void validarCaballo1()
        {
            try
            {
                this.getCaballoTableAdapter.Fill(this.pelreroDataSet1.getCaballo, this.txtCod1.Text);
                pelreroDataSet.getCaballoRow cab = getCaballoTableAdapter.GetData(this.txtCod1.Text)[0];
                this.cod_caballo1 = cab.codigo;
            }
            catch
            {
                this.cod_caballo1 = null;
            }
        }

        /// <summary>
        /// This is the horse 2 counterpart of txtCod1_Leave, and it marks box 2 on failure.
        /// </summary>
        private void txtCod2_Leave(object sender, EventArgs e)
        {
            this.validarCaballo2();
            if (sender != null && this.cod_caballo2 == null && txtCod2.Text != "")
            {
                MessageBox.Show("Caballo inscripción " + txtCod2.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                this.caballo_en_edicion = 2;
                return;
            }
            this.caballo_en_edicion = -1;
        }
        private void validarCaballo2()
        {
            try
            {
                this.getCaballoTableAdapter.Fill(this.pelreroDataSet2.getCaballo, this.txtCod2.Text);
                pelreroDataSet.getCaballoRow cab = getCaballoTableAdapter.GetData(this.txtCod2.Text)[0];
                this.cod_caballo2 = cab.codigo;
            }
            catch
            {
                this.cod_caballo2 = null;
            }
        }

        /// <summary>
        /// The order matters: the criadero list is filled before cargarInfoCollera writes into its
        /// combo, and ListaClubs depends on IdAsociacion having been set beforehand. Any failure,
        /// such as a missing collera row, shows one error and leaves the form open.
        /// </summary>
        private void frmEdicionCollera_Load(object sender, EventArgs e)
        {
            try
            {
                this.listaCorralesCriaderosTableAdapter.Fill(this.pelreroDataSet3.listaCorralesCriaderos);
                // After filling the data-bound list the combo shows a row, so the selection is
                // cleared here to leave the name blank.
                this.cmbNombreCorralCriadero.SelectedIndex = -1;
                this.cargarInfoCollera();
                ListaClubs = new pelreroDataSet.listaClubesAsociacionDataTable();
                listaClubesAsociacionTableAdapter.Fill(ListaClubs, IdAsociacion);
                // Both the caption and the button text follow add or edit mode.
                if (this.id_rodeo_serie_collera == -1)
                {
                    this.cmdRegistrarCollera.Text = "Agregar Collera";
                    this.Text = "Pelrero - Agregar Collera";
                }
                else
                {
                    this.cmdRegistrarCollera.Text = "Modificar Collera";
                    this.Text = "Modificar Collera - Pelrero";
                }
            }
            catch (Exception exp)
            {
                util.Utils.MessageBoxErr("Error al inicializar ventana.", exp);
            }
        }

        /// <summary>
        /// In edit mode, copies the stored collera into the fields and controls. It does nothing in
        /// add mode.
        /// </summary>
        private void cargarInfoCollera()
        {
            if (this.id_rodeo_serie_collera == -1)
                return;
            if (this.collera == null)
                this.collera = new pelreroDataSetTableAdapters.getColleraTableAdapter();
            // Indexing row 0 throws when the series/collera pair has no row, and Load's catch
            // handles that. char.Parse below also throws unless each stored DV is exactly one
            // character.
            pelreroDataSet.getColleraRow fila = this.collera.GetData(this.id_rodeo_serie, this.id_rodeo_serie_collera)[0];
            this.rut_jinete1 = fila.num_rut1;
            this.rut_jinete2 = fila.num_rut2;
            this.dv_jinete1 = char.Parse(fila.dv1);
            this.dv_jinete2 = char.Parse(fila.dv2);
            this.cod_caballo1 = fila.cod_caballo1;
            this.cod_caballo2 = fila.cod_caballo2;
            this.chkColleraInvitada.Checked = fila.invitada;
            this.chkCorrePorPremios.Checked = fila.corre_por_premios;
            // When jinete_mano matches neither rider, the designer default leaves radPrimerJinete
            // checked.
            if (fila.jinete_mano == fila.id_socio1)
            {
                this.radPrimerJinete.Checked = true;
            }
            else if (fila.jinete_mano == fila.id_socio2)
            {
                this.radSegundoJinete.Checked = true;
            }
            // Both RUTs are written before both DVs because writing a RUT clears its DV. Each DV
            // write then fires the TextChanged lookup that sets id_jinete1 and id_jinete2.
            this.txtRut1.Text = this.rut_jinete1.ToString();
            this.txtRut2.Text = this.rut_jinete2.ToString();
            this.txtDV1.Text = this.dv_jinete1.ToString();
            this.txtDV2.Text = this.dv_jinete2.ToString();
            // Setting the code boxes fires no Leave, so the horse details are loaded by the
            // validarCaballo calls at the end.
            this.txtCod1.Text = this.cod_caballo1;
            this.txtCod2.Text = this.cod_caballo2;
            // Example: a stored "CORRAL Norte" shows "Norte" as the name and selects CORRAL as the
            // type, using a case-insensitive prefix match.
            this.cmbNombreCorralCriadero.Text = (fila.Iscorral_criaderoNull() == false ? this.getNombreCorralCriadero(fila.corral_criadero) : null);
            if (fila.Iscorral_criaderoNull() || fila.corral_criadero == "")
            {
                this.cmbCorralCriadero.SelectedIndex = -1;
                this.cmbCorralCriadero.SelectedIndex = -1;
            }
            else if (fila.corral_criadero.ToUpper().StartsWith("CORRAL"))
            {
                this.cmbCorralCriadero.SelectedItem = "CORRAL";
            }
            else if (fila.corral_criadero.ToUpper().StartsWith("CRIADERO"))
            {
                this.cmbCorralCriadero.SelectedItem = "CRIADERO";
            }
            this.validarCaballo1();
            this.validarCaballo2();
        }

        /// <summary>
        /// Extraer el nombre del corral o criadero a partir del texto
        /// incluyendo el tipo de corral o criadero.
        /// </summary>
        /// <param name="corral_criadero"></param>
        /// <returns></returns>
        private string getNombreCorralCriadero(string corral_criadero)
        {
            // Example: "  Criadero Norte " is trimmed and matches "CRIADERO " case-insensitively,
            // which leaves "Norte". Null or blank input returns null, and text with neither prefix
            // comes back trimmed but otherwise unchanged.
            string nombre = null;
            if (corral_criadero == null || corral_criadero.Trim() == "") return nombre;
            nombre = corral_criadero.Trim();
            if (nombre.ToUpper().StartsWith("CORRAL "))
                nombre = nombre.Remove(0, "CORRAL ".Length);
            // The two prefix checks run in sequence, so "CORRAL CRIADERO Norte" also ends as
            // "Norte".
            if (nombre.ToUpper().StartsWith("CRIADERO "))
                nombre = nombre.Remove(0, "CRIADERO ".Length);
            return nombre;
        }

        /// <summary>
        /// Resets the form's text fields and returns it to add mode. The RUT and DV boxes pass
        /// through their TextChanged handlers, which rerun the member lookup when the text actually
        /// changes.
        /// </summary>
        private void limpiarFormulario()
        {
            this.txtRut1.Text = "";
            this.txtDV1.Text = "";
            this.txtClub1.Text = "";
            this.txtNumSocio1.Text = "";
            this.txtSocio1.Text = "";
            this.txtRut2.Text = "";
            this.txtDV2.Text = "";
            this.txtClub2.Text = "";
            this.txtNumSocio2.Text = "";
            this.txtSocio2.Text = "";
            this.txtCriadero1.Text = "";
            this.txtCod1.Text = "";
            this.txtPropietario1.Text = "";
            this.txtNombreCaballo1.Text = "";
            this.txtSexo1.Text = "";
            this.txtNombreCaballo1.Text = "";
            this.txtCriadero2.Text = "";
            this.txtCod2.Text = "";
            this.txtPropietario2.Text = "";
            this.txtNombreCaballo2.Text = "";
            this.txtSexo2.Text = "";
            this.txtNombreCaballo2.Text = "";
            this.cmbCorralCriadero.SelectedIndex = -1;
            this.id_rodeo_serie_collera = -1;
        }

        /// <summary>
        /// caballo_en_edicion decides which code box prefills the new-horse dialog. Afterwards that
        /// box is rechecked silently with a null sender.
        /// </summary>
        private void cmdNuevoCaballo_Click(object sender, EventArgs e)
        {
            frmNuevoCaballo newform = new frmNuevoCaballo();
            if (caballo_en_edicion == 1)
                newform.setCodigoCaballo(this.txtCod1.Text);
            if (caballo_en_edicion == 2)
                newform.setCodigoCaballo(this.txtCod2.Text);
            newform.ShowDialog(this);
            // The first silent recheck always sets the marker back to -1, so at most one of these
            // two calls runs.
            if (this.caballo_en_edicion == 1)
                this.txtCod1_Leave(null, null);
            if (this.caballo_en_edicion == 2)
                this.txtCod2_Leave(null, null);
        }

        /// <summary>
        /// This only opens the new-member dialog. The rider must then still be chosen by RUT or
        /// search.
        /// </summary>
        private void cmdNuevoJinete_Click(object sender, EventArgs e)
        {
            frmNuevoSocio newform = new frmNuevoSocio();
            newform.ShowDialog(this);
        }

        /// <summary>
        /// Opens the member search modally and reads the chosen id after it closes. -1 means
        /// nothing was chosen. The dialog is disposed and a full collection with finalizers is
        /// forced before the form continues.
        /// </summary>
        private void cmdBuscarSocio1_Click(object sender, EventArgs e)
        {
            frmBuscarSocio frm = new frmBuscarSocio();
            frm.ShowDialog(this);
            int id_socio = frm.getIdSocioSeleccionado();
            frm.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            if (id_socio == -1)
                return;
            // This rejects choosing the member who is already rider 2, and it leaves rider 1
            // unchanged.
            if (id_socio == this.id_jinete2)
            {
                MessageBox.Show("El jinete seleccionado debe ser distinto al segundo jinete.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.id_jinete1 = id_socio;
            pelreroDataSetTableAdapters.getSocioTableAdapter socio = new pelrero.pelreroDataSetTableAdapters.getSocioTableAdapter();
            // Indexing row 0 assumes the chosen id exists. Otherwise the exception escapes this
            // handler.
            pelreroDataSet.getSocioDataTable socio_tbl = socio.GetData(this.id_jinete1);
            // Writing the RUT clears the DV and writing the DV fires the lookup. The explicit call
            // below covers re-selecting the same member, where neither text changes and no event
            // fires. Its result can still reset id_jinete1 to -1 if ValidaJentes fails.
            this.txtRut1.Text = socio_tbl[0].rut.ToString();
            this.txtDV1.Text = socio_tbl[0].dv;
            this.validarRutSocio1();
        }

        /// <summary>
        /// This is the rider 2 version of cmdBuscarSocio1_Click, and it refuses rider 1's id.
        /// </summary>
        private void cmdBuscarSocio2_Click(object sender, EventArgs e)
        {
            frmBuscarSocio frm = new frmBuscarSocio();
            frm.ShowDialog(this);
            int id_socio = frm.getIdSocioSeleccionado();
            frm.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            if (id_socio == -1)
                return;
            if (id_socio == this.id_jinete1)
            {
                MessageBox.Show("El jinete seleccionado debe ser distinto al primer jinete.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.id_jinete2 = id_socio;
            pelreroDataSetTableAdapters.getSocioTableAdapter socio = new pelrero.pelreroDataSetTableAdapters.getSocioTableAdapter();
            pelreroDataSet.getSocioDataTable socio_tbl = socio.GetData(this.id_jinete2);
            this.txtRut2.Text = socio_tbl[0].rut.ToString();
            this.txtDV2.Text = socio_tbl[0].dv;
            this.validarRutSocio2();
        }

        /// <summary>
        /// A null code means the search was cancelled. The code is then rechecked through
        /// validarCaballo1, which can reset it to null if the database has no such horse.
        /// </summary>
        private void cmdBuscarCaballo1_Click(object sender, EventArgs e)
        {
            frmBuscarCaballo frm_buscar_cab = new frmBuscarCaballo();
            frm_buscar_cab.ShowDialog(this);
            string cod_caballo = frm_buscar_cab.getCodigoCaballo();
            frm_buscar_cab.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            if (cod_caballo == null)
                return;
            // string.CompareTo with a null argument returns a positive value, so an empty horse 2
            // slot never matches.
            if (cod_caballo.CompareTo(this.cod_caballo2) == 0)
            {
                MessageBox.Show("El caballo seleccionado debe ser distindo al caballo del segundo jinete.", "Pelrero",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            this.cod_caballo1 = cod_caballo;
            this.txtCod1.Text = this.cod_caballo1;
            this.validarCaballo1();
        }

        /// <summary>
        /// This is the horse 2 version of cmdBuscarCaballo1_Click, and it refuses horse 1's code.
        /// </summary>
        private void cmdBuscarCaballo2_Click(object sender, EventArgs e)
        {
            frmBuscarCaballo frm_buscar_cab = new frmBuscarCaballo();
            frm_buscar_cab.ShowDialog(this);
            string cod_caballo = frm_buscar_cab.getCodigoCaballo();
            frm_buscar_cab.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            if (cod_caballo == null)
                return;
            if (cod_caballo.CompareTo(this.cod_caballo1) == 0)
            {
                MessageBox.Show("El caballo seleccionado debe ser distindo al caballo del primer jinete.", "Pelrero", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            this.cod_caballo2 = cod_caballo;
            this.txtCod2.Text = this.cod_caballo2;
            this.validarCaballo2();
        }

        #region Windows forms
        /// <summary>
        /// Releases the binding sources, adapters and datasets explicitly and nulls each one. If
        /// any step throws, for example because a field is already null on a second call, the empty
        /// catch skips the remaining releases but still reaches the components and base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                this.getCaballo1BindingSource.Dispose();
                this.getCaballo1BindingSource = null;
                this.getSocio1PorRutBindingSource.Dispose();
                this.getSocio1PorRutBindingSource = null;
                this.getCaballo2BindingSource.Dispose();
                this.getCaballo2BindingSource = null;
                this.getSocio2PorRutBindingSource.Dispose();
                this.getSocio2PorRutBindingSource = null;
                this.listaCorralesCriaderosBindingSource.Dispose();
                this.listaCorralesCriaderosBindingSource = null;
                this.getCaballoTableAdapter.Dispose();
                this.getCaballoTableAdapter = null;
                this.getSocioPorRutTableAdapter.Dispose();
                this.getSocioPorRutTableAdapter = null;
                this.listaCorralesCriaderosTableAdapter.Dispose();
                this.listaCorralesCriaderosTableAdapter = null;
                this.queriesTableAdapter.Dispose();
                this.queriesTableAdapter = null;
                this.pelreroDataSet3.Clear();
                this.pelreroDataSet3.Dispose();
                this.pelreroDataSet3 = null;
                this.pelreroDataSet1.Clear();
                this.pelreroDataSet1.Dispose();
                this.pelreroDataSet1 = null;
                this.pelreroDataSet2.Clear();
                this.pelreroDataSet2.Dispose();
                this.pelreroDataSet2 = null;
            }
            catch { }
            // Only an explicit Dispose call frees the designer's component container. The base
            // call always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LBIdClub1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.getSocio1PorRutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet1 = new pelrero.pelreroDataSet();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonLabel30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LB_TipoCorredor1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LBTipoCorredor1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSocio1 = new System.Windows.Forms.TextBox();
            this.txtDV1 = new System.Windows.Forms.TextBox();
            this.txtRut1 = new System.Windows.Forms.TextBox();
            this.txtPropietario1 = new System.Windows.Forms.TextBox();
            this.getCaballo1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCod1 = new System.Windows.Forms.TextBox();
            this.txtSexo1 = new System.Windows.Forms.TextBox();
            this.txtCriadero1 = new System.Windows.Forms.TextBox();
            this.txtNombreCaballo1 = new System.Windows.Forms.TextBox();
            this.txtNumSocio1 = new System.Windows.Forms.TextBox();
            this.txtClub1 = new System.Windows.Forms.TextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmdBuscarCaballo1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdBuscarSocio1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LBIdClub2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.getSocio2PorRutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet2 = new pelrero.pelreroDataSet();
            this.LB_TipoCorredor2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.LBTipoCorredor2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPropietario2 = new System.Windows.Forms.TextBox();
            this.getCaballo2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCod2 = new System.Windows.Forms.TextBox();
            this.txtSexo2 = new System.Windows.Forms.TextBox();
            this.txtCriadero2 = new System.Windows.Forms.TextBox();
            this.txtNombreCaballo2 = new System.Windows.Forms.TextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSocio2 = new System.Windows.Forms.TextBox();
            this.txtDV2 = new System.Windows.Forms.TextBox();
            this.txtRut2 = new System.Windows.Forms.TextBox();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNumSocio2 = new System.Windows.Forms.TextBox();
            this.txtClub2 = new System.Windows.Forms.TextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmdBuscarCaballo2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdBuscarSocio2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdRegistrarCollera = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cmdNuevoJinete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmdNuevoCaballo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkCorrePorPremios = new System.Windows.Forms.CheckBox();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbCorralCriadero = new System.Windows.Forms.ComboBox();
            this.cmbNombreCorralCriadero = new System.Windows.Forms.ComboBox();
            this.listaCorralesCriaderosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pelreroDataSet3 = new pelrero.pelreroDataSet();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkColleraInvitada = new System.Windows.Forms.CheckBox();
            this.radPrimerJinete = new System.Windows.Forms.RadioButton();
            this.radSegundoJinete = new System.Windows.Forms.RadioButton();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.getCaballoTableAdapter = new pelrero.pelreroDataSetTableAdapters.getCaballoTableAdapter();
            this.queriesTableAdapter = new pelrero.pelreroDataSetTableAdapters.QueriesTableAdapter();
            this.getSocioPorRutTableAdapter = new pelrero.pelreroDataSetTableAdapters.getSocioPorRutTableAdapter();
            this.listaCorralesCriaderosTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaCorralesCriaderosTableAdapter();
            this.listaClubesAsociacionTableAdapter = new pelrero.pelreroDataSetTableAdapters.listaClubesAsociacionTableAdapter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LBIdClub1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSocio1PorRutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_TipoCorredor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBTipoCorredor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCaballo1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarCaballo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarSocio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel23)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LBIdClub2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSocio2PorRutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_TipoCorredor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBTipoCorredor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCaballo2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarCaballo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarSocio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRegistrarCollera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNuevoJinete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNuevoCaballo)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaCorralesCriaderosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.LBIdClub1);
            this.groupBox1.Controls.Add(this.kryptonLabel30);
            this.groupBox1.Controls.Add(this.LB_TipoCorredor1);
            this.groupBox1.Controls.Add(this.kryptonLabel28);
            this.groupBox1.Controls.Add(this.LBTipoCorredor1);
            this.groupBox1.Controls.Add(this.txtSocio1);
            this.groupBox1.Controls.Add(this.txtDV1);
            this.groupBox1.Controls.Add(this.txtRut1);
            this.groupBox1.Controls.Add(this.txtPropietario1);
            this.groupBox1.Controls.Add(this.txtCod1);
            this.groupBox1.Controls.Add(this.txtSexo1);
            this.groupBox1.Controls.Add(this.txtCriadero1);
            this.groupBox1.Controls.Add(this.txtNombreCaballo1);
            this.groupBox1.Controls.Add(this.txtNumSocio1);
            this.groupBox1.Controls.Add(this.txtClub1);
            this.groupBox1.Controls.Add(this.kryptonLabel11);
            this.groupBox1.Controls.Add(this.kryptonLabel10);
            this.groupBox1.Controls.Add(this.kryptonLabel9);
            this.groupBox1.Controls.Add(this.kryptonLabel8);
            this.groupBox1.Controls.Add(this.kryptonLabel7);
            this.groupBox1.Controls.Add(this.kryptonLabel6);
            this.groupBox1.Controls.Add(this.kryptonLabel5);
            this.groupBox1.Controls.Add(this.kryptonLabel4);
            this.groupBox1.Controls.Add(this.kryptonLabel3);
            this.groupBox1.Controls.Add(this.kryptonLabel2);
            this.groupBox1.Controls.Add(this.kryptonLabel1);
            this.groupBox1.Controls.Add(this.cmdBuscarCaballo1);
            this.groupBox1.Controls.Add(this.cmdBuscarSocio1);
            this.groupBox1.Controls.Add(this.kryptonLabel23);
            this.groupBox1.Location = new System.Drawing.Point(16, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(952, 262);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Primer Jinete:";
            // 
            // LBIdClub1
            // 
            this.LBIdClub1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "id_club", true));
            this.LBIdClub1.Location = new System.Drawing.Point(861, 43);
            this.LBIdClub1.Margin = new System.Windows.Forms.Padding(4);
            this.LBIdClub1.Name = "LBIdClub1";
            this.LBIdClub1.Palette = this.kryptonPalette1;
            this.LBIdClub1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.LBIdClub1.Size = new System.Drawing.Size(6, 4);
            this.LBIdClub1.TabIndex = 39;
            this.LBIdClub1.Values.Text = "";
            // 
            // getSocio1PorRutBindingSource
            // 
            this.getSocio1PorRutBindingSource.AllowNew = false;
            this.getSocio1PorRutBindingSource.DataMember = "getSocioPorRut";
            this.getSocio1PorRutBindingSource.DataSource = this.pelreroDataSet1;
            // 
            // pelreroDataSet1
            // 
            this.pelreroDataSet1.DataSetName = "pelreroDataSet1";
            this.pelreroDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette1.LabelStyles.LabelTitleControl.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // kryptonLabel30
            // 
            this.kryptonLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "tipo_corredor", true));
            this.kryptonLabel30.Location = new System.Drawing.Point(861, 44);
            this.kryptonLabel30.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel30.Name = "kryptonLabel30";
            this.kryptonLabel30.Palette = this.kryptonPalette1;
            this.kryptonLabel30.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel30.Size = new System.Drawing.Size(6, 4);
            this.kryptonLabel30.TabIndex = 38;
            this.kryptonLabel30.Values.Text = "";
            // 
            // LB_TipoCorredor1
            // 
            this.LB_TipoCorredor1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "tipo_corredor", true));
            this.LB_TipoCorredor1.Location = new System.Drawing.Point(783, 49);
            this.LB_TipoCorredor1.Margin = new System.Windows.Forms.Padding(4);
            this.LB_TipoCorredor1.Name = "LB_TipoCorredor1";
            this.LB_TipoCorredor1.Palette = this.kryptonPalette1;
            this.LB_TipoCorredor1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.LB_TipoCorredor1.Size = new System.Drawing.Size(6, 4);
            this.LB_TipoCorredor1.TabIndex = 37;
            this.LB_TipoCorredor1.Values.Text = "";
            // 
            // kryptonLabel28
            // 
            this.kryptonLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "tipo_corredor", true));
            this.kryptonLabel28.Location = new System.Drawing.Point(783, 50);
            this.kryptonLabel28.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel28.Name = "kryptonLabel28";
            this.kryptonLabel28.Palette = this.kryptonPalette1;
            this.kryptonLabel28.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel28.Size = new System.Drawing.Size(6, 4);
            this.kryptonLabel28.TabIndex = 36;
            this.kryptonLabel28.Values.Text = "";
            // 
            // LBTipoCorredor1
            // 
            this.LBTipoCorredor1.Location = new System.Drawing.Point(660, 49);
            this.LBTipoCorredor1.Margin = new System.Windows.Forms.Padding(4);
            this.LBTipoCorredor1.Name = "LBTipoCorredor1";
            this.LBTipoCorredor1.Palette = this.kryptonPalette1;
            this.LBTipoCorredor1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.LBTipoCorredor1.Size = new System.Drawing.Size(106, 22);
            this.LBTipoCorredor1.TabIndex = 35;
            this.LBTipoCorredor1.Values.Text = "Tipo Corredor: ";
            // 
            // txtSocio1
            // 
            this.txtSocio1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "socio", true));
            this.txtSocio1.Location = new System.Drawing.Point(381, 49);
            this.txtSocio1.Margin = new System.Windows.Forms.Padding(4);
            this.txtSocio1.Name = "txtSocio1";
            this.txtSocio1.ReadOnly = true;
            this.txtSocio1.Size = new System.Drawing.Size(268, 22);
            this.txtSocio1.TabIndex = 6;
            this.txtSocio1.TabStop = false;
            // 
            // txtDV1
            // 
            this.txtDV1.Location = new System.Drawing.Point(276, 49);
            this.txtDV1.Margin = new System.Windows.Forms.Padding(4);
            this.txtDV1.MaxLength = 1;
            this.txtDV1.Name = "txtDV1";
            this.txtDV1.Size = new System.Drawing.Size(31, 22);
            this.txtDV1.TabIndex = 4;
            this.txtDV1.TextChanged += new System.EventHandler(this.txtDV1_TextChanged);
            // 
            // txtRut1
            // 
            this.txtRut1.Location = new System.Drawing.Point(132, 49);
            this.txtRut1.Margin = new System.Windows.Forms.Padding(4);
            this.txtRut1.MaxLength = 8;
            this.txtRut1.Name = "txtRut1";
            this.txtRut1.Size = new System.Drawing.Size(124, 22);
            this.txtRut1.TabIndex = 2;
            this.txtRut1.TextChanged += new System.EventHandler(this.txtRut1_TextChanged);
            // 
            // txtPropietario1
            // 
            this.txtPropietario1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo1BindingSource, "propietario", true));
            this.txtPropietario1.Location = new System.Drawing.Point(132, 213);
            this.txtPropietario1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPropietario1.Name = "txtPropietario1";
            this.txtPropietario1.ReadOnly = true;
            this.txtPropietario1.Size = new System.Drawing.Size(364, 22);
            this.txtPropietario1.TabIndex = 22;
            this.txtPropietario1.TabStop = false;
            // 
            // getCaballo1BindingSource
            // 
            this.getCaballo1BindingSource.DataMember = "getCaballo";
            this.getCaballo1BindingSource.DataSource = this.pelreroDataSet1;
            // 
            // txtCod1
            // 
            this.txtCod1.Location = new System.Drawing.Point(132, 154);
            this.txtCod1.Margin = new System.Windows.Forms.Padding(4);
            this.txtCod1.Name = "txtCod1";
            this.txtCod1.Size = new System.Drawing.Size(249, 22);
            this.txtCod1.TabIndex = 14;
            this.txtCod1.Leave += new System.EventHandler(this.txtCod1_Leave);
            // 
            // txtSexo1
            // 
            this.txtSexo1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo1BindingSource, "sexo", true));
            this.txtSexo1.Location = new System.Drawing.Point(588, 183);
            this.txtSexo1.Margin = new System.Windows.Forms.Padding(4);
            this.txtSexo1.Name = "txtSexo1";
            this.txtSexo1.ReadOnly = true;
            this.txtSexo1.Size = new System.Drawing.Size(205, 22);
            this.txtSexo1.TabIndex = 20;
            this.txtSexo1.TabStop = false;
            // 
            // txtCriadero1
            // 
            this.txtCriadero1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo1BindingSource, "criadero", true));
            this.txtCriadero1.Location = new System.Drawing.Point(132, 183);
            this.txtCriadero1.Margin = new System.Windows.Forms.Padding(4);
            this.txtCriadero1.Name = "txtCriadero1";
            this.txtCriadero1.ReadOnly = true;
            this.txtCriadero1.Size = new System.Drawing.Size(364, 22);
            this.txtCriadero1.TabIndex = 18;
            this.txtCriadero1.TabStop = false;
            // 
            // txtNombreCaballo1
            // 
            this.txtNombreCaballo1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo1BindingSource, "nombre", true));
            this.txtNombreCaballo1.Location = new System.Drawing.Point(493, 154);
            this.txtNombreCaballo1.Margin = new System.Windows.Forms.Padding(4);
            this.txtNombreCaballo1.Name = "txtNombreCaballo1";
            this.txtNombreCaballo1.ReadOnly = true;
            this.txtNombreCaballo1.Size = new System.Drawing.Size(300, 22);
            this.txtNombreCaballo1.TabIndex = 16;
            this.txtNombreCaballo1.TabStop = false;
            // 
            // txtNumSocio1
            // 
            this.txtNumSocio1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "numero_socio", true));
            this.txtNumSocio1.Location = new System.Drawing.Point(631, 79);
            this.txtNumSocio1.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumSocio1.Name = "txtNumSocio1";
            this.txtNumSocio1.ReadOnly = true;
            this.txtNumSocio1.Size = new System.Drawing.Size(163, 22);
            this.txtNumSocio1.TabIndex = 10;
            this.txtNumSocio1.TabStop = false;
            // 
            // txtClub1
            // 
            this.txtClub1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio1PorRutBindingSource, "club", true));
            this.txtClub1.Location = new System.Drawing.Point(132, 79);
            this.txtClub1.Margin = new System.Windows.Forms.Padding(4);
            this.txtClub1.Name = "txtClub1";
            this.txtClub1.ReadOnly = true;
            this.txtClub1.Size = new System.Drawing.Size(364, 22);
            this.txtClub1.TabIndex = 8;
            this.txtClub1.TabStop = false;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel11.Location = new System.Drawing.Point(8, 23);
            this.kryptonLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Palette = this.kryptonPalette1;
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel11.Size = new System.Drawing.Size(64, 25);
            this.kryptonLabel11.TabIndex = 0;
            this.kryptonLabel11.Values.Text = "Jinete:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel10.Location = new System.Drawing.Point(8, 130);
            this.kryptonLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Palette = this.kryptonPalette1;
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel10.Size = new System.Drawing.Size(76, 25);
            this.kryptonLabel10.TabIndex = 12;
            this.kryptonLabel10.Values.Text = "Caballo:";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(527, 185);
            this.kryptonLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Palette = this.kryptonPalette1;
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel9.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel9.TabIndex = 19;
            this.kryptonLabel9.Values.Text = "Sexo:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(29, 214);
            this.kryptonLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Palette = this.kryptonPalette1;
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel8.Size = new System.Drawing.Size(87, 22);
            this.kryptonLabel8.TabIndex = 21;
            this.kryptonLabel8.Values.Text = "Propietario:";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(29, 185);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Palette = this.kryptonPalette1;
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel7.Size = new System.Drawing.Size(72, 22);
            this.kryptonLabel7.TabIndex = 17;
            this.kryptonLabel7.Values.Text = "Criadero:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(407, 155);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Palette = this.kryptonPalette1;
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel6.Size = new System.Drawing.Size(67, 22);
            this.kryptonLabel6.TabIndex = 15;
            this.kryptonLabel6.Values.Text = "Nombre:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(29, 155);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Palette = this.kryptonPalette1;
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel5.Size = new System.Drawing.Size(86, 22);
            this.kryptonLabel5.TabIndex = 13;
            this.kryptonLabel5.Values.Text = "Inscripción:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(505, 80);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Palette = this.kryptonPalette1;
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel4.Size = new System.Drawing.Size(108, 22);
            this.kryptonLabel4.TabIndex = 9;
            this.kryptonLabel4.Values.Text = "Número Socio:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(29, 50);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Palette = this.kryptonPalette1;
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel3.Size = new System.Drawing.Size(79, 22);
            this.kryptonLabel3.TabIndex = 1;
            this.kryptonLabel3.Values.Text = "Rut Socio:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(29, 80);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Palette = this.kryptonPalette1;
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel2.Size = new System.Drawing.Size(46, 22);
            this.kryptonLabel2.TabIndex = 7;
            this.kryptonLabel2.Values.Text = "Club:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(316, 50);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Palette = this.kryptonPalette1;
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel1.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel1.TabIndex = 5;
            this.kryptonLabel1.Values.Text = "Socio:";
            // 
            // cmdBuscarCaballo1
            // 
            this.cmdBuscarCaballo1.Location = new System.Drawing.Point(805, 207);
            this.cmdBuscarCaballo1.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBuscarCaballo1.Name = "cmdBuscarCaballo1";
            this.cmdBuscarCaballo1.Size = new System.Drawing.Size(120, 31);
            this.cmdBuscarCaballo1.TabIndex = 23;
            this.cmdBuscarCaballo1.Values.Text = "Buscar Caballo";
            this.cmdBuscarCaballo1.Click += new System.EventHandler(this.cmdBuscarCaballo1_Click);
            // 
            // cmdBuscarSocio1
            // 
            this.cmdBuscarSocio1.Location = new System.Drawing.Point(805, 73);
            this.cmdBuscarSocio1.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBuscarSocio1.Name = "cmdBuscarSocio1";
            this.cmdBuscarSocio1.Size = new System.Drawing.Size(120, 31);
            this.cmdBuscarSocio1.TabIndex = 11;
            this.cmdBuscarSocio1.Values.Text = "Buscar Socio";
            this.cmdBuscarSocio1.Click += new System.EventHandler(this.cmdBuscarSocio1_Click);
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(257, 50);
            this.kryptonLabel23.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(18, 26);
            this.kryptonLabel23.TabIndex = 3;
            this.kryptonLabel23.Values.Text = "-";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.LBIdClub2);
            this.groupBox2.Controls.Add(this.LB_TipoCorredor2);
            this.groupBox2.Controls.Add(this.LBTipoCorredor2);
            this.groupBox2.Controls.Add(this.txtPropietario2);
            this.groupBox2.Controls.Add(this.txtCod2);
            this.groupBox2.Controls.Add(this.txtSexo2);
            this.groupBox2.Controls.Add(this.txtCriadero2);
            this.groupBox2.Controls.Add(this.txtNombreCaballo2);
            this.groupBox2.Controls.Add(this.kryptonLabel14);
            this.groupBox2.Controls.Add(this.kryptonLabel15);
            this.groupBox2.Controls.Add(this.kryptonLabel16);
            this.groupBox2.Controls.Add(this.kryptonLabel17);
            this.groupBox2.Controls.Add(this.kryptonLabel18);
            this.groupBox2.Controls.Add(this.kryptonLabel22);
            this.groupBox2.Controls.Add(this.txtSocio2);
            this.groupBox2.Controls.Add(this.txtDV2);
            this.groupBox2.Controls.Add(this.txtRut2);
            this.groupBox2.Controls.Add(this.kryptonLabel20);
            this.groupBox2.Controls.Add(this.txtNumSocio2);
            this.groupBox2.Controls.Add(this.txtClub2);
            this.groupBox2.Controls.Add(this.kryptonLabel12);
            this.groupBox2.Controls.Add(this.kryptonLabel13);
            this.groupBox2.Controls.Add(this.kryptonLabel19);
            this.groupBox2.Controls.Add(this.kryptonLabel21);
            this.groupBox2.Controls.Add(this.cmdBuscarCaballo2);
            this.groupBox2.Controls.Add(this.cmdBuscarSocio2);
            this.groupBox2.Controls.Add(this.kryptonLabel24);
            this.groupBox2.Location = new System.Drawing.Point(17, 289);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(951, 265);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Segundo Jinete:";
            // 
            // LBIdClub2
            // 
            this.LBIdClub2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio2PorRutBindingSource, "id_club", true));
            this.LBIdClub2.Location = new System.Drawing.Point(860, 43);
            this.LBIdClub2.Margin = new System.Windows.Forms.Padding(4);
            this.LBIdClub2.Name = "LBIdClub2";
            this.LBIdClub2.Palette = this.kryptonPalette1;
            this.LBIdClub2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.LBIdClub2.Size = new System.Drawing.Size(6, 4);
            this.LBIdClub2.TabIndex = 40;
            this.LBIdClub2.Values.Text = "";
            // 
            // getSocio2PorRutBindingSource
            // 
            this.getSocio2PorRutBindingSource.AllowNew = false;
            this.getSocio2PorRutBindingSource.DataMember = "getSocioPorRut";
            this.getSocio2PorRutBindingSource.DataSource = this.pelreroDataSet2;
            // 
            // pelreroDataSet2
            // 
            this.pelreroDataSet2.DataSetName = "pelreroDataSet2";
            this.pelreroDataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LB_TipoCorredor2
            // 
            this.LB_TipoCorredor2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio2PorRutBindingSource, "tipo_corredor", true));
            this.LB_TipoCorredor2.Location = new System.Drawing.Point(781, 49);
            this.LB_TipoCorredor2.Margin = new System.Windows.Forms.Padding(4);
            this.LB_TipoCorredor2.Name = "LB_TipoCorredor2";
            this.LB_TipoCorredor2.Palette = this.kryptonPalette1;
            this.LB_TipoCorredor2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.LB_TipoCorredor2.Size = new System.Drawing.Size(6, 4);
            this.LB_TipoCorredor2.TabIndex = 35;
            this.LB_TipoCorredor2.Values.Text = "";
            // 
            // LBTipoCorredor2
            // 
            this.LBTipoCorredor2.Location = new System.Drawing.Point(659, 49);
            this.LBTipoCorredor2.Margin = new System.Windows.Forms.Padding(4);
            this.LBTipoCorredor2.Name = "LBTipoCorredor2";
            this.LBTipoCorredor2.Palette = this.kryptonPalette1;
            this.LBTipoCorredor2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.LBTipoCorredor2.Size = new System.Drawing.Size(106, 22);
            this.LBTipoCorredor2.TabIndex = 34;
            this.LBTipoCorredor2.Values.Text = "Tipo Corredor: ";
            // 
            // txtPropietario2
            // 
            this.txtPropietario2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo2BindingSource, "propietario", true));
            this.txtPropietario2.Location = new System.Drawing.Point(132, 214);
            this.txtPropietario2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPropietario2.Name = "txtPropietario2";
            this.txtPropietario2.ReadOnly = true;
            this.txtPropietario2.Size = new System.Drawing.Size(364, 22);
            this.txtPropietario2.TabIndex = 31;
            this.txtPropietario2.TabStop = false;
            // 
            // getCaballo2BindingSource
            // 
            this.getCaballo2BindingSource.DataMember = "getCaballo";
            this.getCaballo2BindingSource.DataSource = this.pelreroDataSet2;
            // 
            // txtCod2
            // 
            this.txtCod2.Location = new System.Drawing.Point(132, 155);
            this.txtCod2.Margin = new System.Windows.Forms.Padding(4);
            this.txtCod2.Name = "txtCod2";
            this.txtCod2.Size = new System.Drawing.Size(249, 22);
            this.txtCod2.TabIndex = 25;
            this.txtCod2.Leave += new System.EventHandler(this.txtCod2_Leave);
            // 
            // txtSexo2
            // 
            this.txtSexo2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo2BindingSource, "sexo", true));
            this.txtSexo2.Location = new System.Drawing.Point(588, 185);
            this.txtSexo2.Margin = new System.Windows.Forms.Padding(4);
            this.txtSexo2.Name = "txtSexo2";
            this.txtSexo2.ReadOnly = true;
            this.txtSexo2.Size = new System.Drawing.Size(205, 22);
            this.txtSexo2.TabIndex = 33;
            this.txtSexo2.TabStop = false;
            // 
            // txtCriadero2
            // 
            this.txtCriadero2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo2BindingSource, "criadero", true));
            this.txtCriadero2.Location = new System.Drawing.Point(132, 185);
            this.txtCriadero2.Margin = new System.Windows.Forms.Padding(4);
            this.txtCriadero2.Name = "txtCriadero2";
            this.txtCriadero2.ReadOnly = true;
            this.txtCriadero2.Size = new System.Drawing.Size(364, 22);
            this.txtCriadero2.TabIndex = 29;
            this.txtCriadero2.TabStop = false;
            // 
            // txtNombreCaballo2
            // 
            this.txtNombreCaballo2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getCaballo2BindingSource, "nombre", true));
            this.txtNombreCaballo2.Location = new System.Drawing.Point(493, 155);
            this.txtNombreCaballo2.Margin = new System.Windows.Forms.Padding(4);
            this.txtNombreCaballo2.Name = "txtNombreCaballo2";
            this.txtNombreCaballo2.ReadOnly = true;
            this.txtNombreCaballo2.Size = new System.Drawing.Size(300, 22);
            this.txtNombreCaballo2.TabIndex = 27;
            this.txtNombreCaballo2.TabStop = false;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(527, 186);
            this.kryptonLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Palette = this.kryptonPalette1;
            this.kryptonLabel14.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel14.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel14.TabIndex = 32;
            this.kryptonLabel14.Values.Text = "Sexo:";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(29, 215);
            this.kryptonLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Palette = this.kryptonPalette1;
            this.kryptonLabel15.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel15.Size = new System.Drawing.Size(87, 22);
            this.kryptonLabel15.TabIndex = 30;
            this.kryptonLabel15.Values.Text = "Propietario:";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(29, 186);
            this.kryptonLabel16.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Palette = this.kryptonPalette1;
            this.kryptonLabel16.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel16.Size = new System.Drawing.Size(72, 22);
            this.kryptonLabel16.TabIndex = 28;
            this.kryptonLabel16.Values.Text = "Criadero:";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(407, 156);
            this.kryptonLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Palette = this.kryptonPalette1;
            this.kryptonLabel17.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel17.Size = new System.Drawing.Size(67, 22);
            this.kryptonLabel17.TabIndex = 24;
            this.kryptonLabel17.Values.Text = "Nombre:";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(29, 156);
            this.kryptonLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Palette = this.kryptonPalette1;
            this.kryptonLabel18.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel18.Size = new System.Drawing.Size(86, 22);
            this.kryptonLabel18.TabIndex = 26;
            this.kryptonLabel18.Values.Text = "Inscripción:";
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(29, 50);
            this.kryptonLabel22.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Palette = this.kryptonPalette1;
            this.kryptonLabel22.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel22.Size = new System.Drawing.Size(79, 22);
            this.kryptonLabel22.TabIndex = 1;
            this.kryptonLabel22.Values.Text = "Rut Socio:";
            // 
            // txtSocio2
            // 
            this.txtSocio2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio2PorRutBindingSource, "socio", true));
            this.txtSocio2.Location = new System.Drawing.Point(381, 49);
            this.txtSocio2.Margin = new System.Windows.Forms.Padding(4);
            this.txtSocio2.Name = "txtSocio2";
            this.txtSocio2.ReadOnly = true;
            this.txtSocio2.Size = new System.Drawing.Size(268, 22);
            this.txtSocio2.TabIndex = 6;
            this.txtSocio2.TabStop = false;
            // 
            // txtDV2
            // 
            this.txtDV2.Location = new System.Drawing.Point(276, 49);
            this.txtDV2.Margin = new System.Windows.Forms.Padding(4);
            this.txtDV2.MaxLength = 1;
            this.txtDV2.Name = "txtDV2";
            this.txtDV2.Size = new System.Drawing.Size(31, 22);
            this.txtDV2.TabIndex = 4;
            this.txtDV2.TextChanged += new System.EventHandler(this.txtDV2_TextChanged);
            // 
            // txtRut2
            // 
            this.txtRut2.Location = new System.Drawing.Point(132, 49);
            this.txtRut2.Margin = new System.Windows.Forms.Padding(4);
            this.txtRut2.MaxLength = 8;
            this.txtRut2.Name = "txtRut2";
            this.txtRut2.Size = new System.Drawing.Size(124, 22);
            this.txtRut2.TabIndex = 2;
            this.txtRut2.TextChanged += new System.EventHandler(this.txtRut2_TextChanged);
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(316, 50);
            this.kryptonLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Palette = this.kryptonPalette1;
            this.kryptonLabel20.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel20.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel20.TabIndex = 5;
            this.kryptonLabel20.Values.Text = "Socio:";
            // 
            // txtNumSocio2
            // 
            this.txtNumSocio2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio2PorRutBindingSource, "numero_socio", true));
            this.txtNumSocio2.Location = new System.Drawing.Point(631, 79);
            this.txtNumSocio2.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumSocio2.Name = "txtNumSocio2";
            this.txtNumSocio2.ReadOnly = true;
            this.txtNumSocio2.Size = new System.Drawing.Size(163, 22);
            this.txtNumSocio2.TabIndex = 10;
            this.txtNumSocio2.TabStop = false;
            // 
            // txtClub2
            // 
            this.txtClub2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.getSocio2PorRutBindingSource, "club", true));
            this.txtClub2.Location = new System.Drawing.Point(132, 80);
            this.txtClub2.Margin = new System.Windows.Forms.Padding(4);
            this.txtClub2.Name = "txtClub2";
            this.txtClub2.ReadOnly = true;
            this.txtClub2.Size = new System.Drawing.Size(364, 22);
            this.txtClub2.TabIndex = 8;
            this.txtClub2.TabStop = false;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel12.Location = new System.Drawing.Point(8, 23);
            this.kryptonLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Palette = this.kryptonPalette1;
            this.kryptonLabel12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel12.Size = new System.Drawing.Size(64, 25);
            this.kryptonLabel12.TabIndex = 0;
            this.kryptonLabel12.Values.Text = "Jinete:";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel13.Location = new System.Drawing.Point(8, 130);
            this.kryptonLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Palette = this.kryptonPalette1;
            this.kryptonLabel13.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel13.Size = new System.Drawing.Size(76, 25);
            this.kryptonLabel13.TabIndex = 12;
            this.kryptonLabel13.Values.Text = "Caballo:";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(505, 80);
            this.kryptonLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Palette = this.kryptonPalette1;
            this.kryptonLabel19.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel19.Size = new System.Drawing.Size(108, 22);
            this.kryptonLabel19.TabIndex = 9;
            this.kryptonLabel19.Values.Text = "Número Socio:";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(29, 81);
            this.kryptonLabel21.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Palette = this.kryptonPalette1;
            this.kryptonLabel21.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel21.Size = new System.Drawing.Size(46, 22);
            this.kryptonLabel21.TabIndex = 8;
            this.kryptonLabel21.Values.Text = "Club:";
            // 
            // cmdBuscarCaballo2
            // 
            this.cmdBuscarCaballo2.Location = new System.Drawing.Point(805, 208);
            this.cmdBuscarCaballo2.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBuscarCaballo2.Name = "cmdBuscarCaballo2";
            this.cmdBuscarCaballo2.Size = new System.Drawing.Size(120, 31);
            this.cmdBuscarCaballo2.TabIndex = 23;
            this.cmdBuscarCaballo2.Values.Text = "Buscar Caballo";
            this.cmdBuscarCaballo2.Click += new System.EventHandler(this.cmdBuscarCaballo2_Click);
            // 
            // cmdBuscarSocio2
            // 
            this.cmdBuscarSocio2.Location = new System.Drawing.Point(805, 73);
            this.cmdBuscarSocio2.Margin = new System.Windows.Forms.Padding(4);
            this.cmdBuscarSocio2.Name = "cmdBuscarSocio2";
            this.cmdBuscarSocio2.Size = new System.Drawing.Size(120, 31);
            this.cmdBuscarSocio2.TabIndex = 11;
            this.cmdBuscarSocio2.Values.Text = "Buscar Socio";
            this.cmdBuscarSocio2.Click += new System.EventHandler(this.cmdBuscarSocio2_Click);
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(257, 50);
            this.kryptonLabel24.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(18, 26);
            this.kryptonLabel24.TabIndex = 3;
            this.kryptonLabel24.Values.Text = "-";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(848, 726);
            this.cmdCancelar.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(120, 31);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Values.Text = "Cancelar";
            // 
            // cmdRegistrarCollera
            // 
            this.cmdRegistrarCollera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRegistrarCollera.Location = new System.Drawing.Point(620, 726);
            this.cmdRegistrarCollera.Margin = new System.Windows.Forms.Padding(4);
            this.cmdRegistrarCollera.Name = "cmdRegistrarCollera";
            this.cmdRegistrarCollera.Size = new System.Drawing.Size(201, 31);
            this.cmdRegistrarCollera.TabIndex = 5;
            this.cmdRegistrarCollera.Values.Text = "Agregar Collera";
            this.cmdRegistrarCollera.Click += new System.EventHandler(this.cmdRegistrarCollera_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.cmdNuevoJinete);
            this.kryptonPanel1.Controls.Add(this.cmdNuevoCaballo);
            this.kryptonPanel1.Controls.Add(this.groupBox3);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.cmdRegistrarCollera);
            this.kryptonPanel1.Controls.Add(this.cmdCancelar);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(985, 772);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // cmdNuevoJinete
            // 
            this.cmdNuevoJinete.Location = new System.Drawing.Point(685, 676);
            this.cmdNuevoJinete.Margin = new System.Windows.Forms.Padding(4);
            this.cmdNuevoJinete.Name = "cmdNuevoJinete";
            this.cmdNuevoJinete.Size = new System.Drawing.Size(136, 31);
            this.cmdNuevoJinete.TabIndex = 3;
            this.cmdNuevoJinete.Values.Text = "Nuevo Jinete";
            this.cmdNuevoJinete.Click += new System.EventHandler(this.cmdNuevoJinete_Click);
            // 
            // cmdNuevoCaballo
            // 
            this.cmdNuevoCaballo.Location = new System.Drawing.Point(832, 676);
            this.cmdNuevoCaballo.Margin = new System.Windows.Forms.Padding(4);
            this.cmdNuevoCaballo.Name = "cmdNuevoCaballo";
            this.cmdNuevoCaballo.Size = new System.Drawing.Size(136, 31);
            this.cmdNuevoCaballo.TabIndex = 4;
            this.cmdNuevoCaballo.Values.Text = "Nuevo Caballo";
            this.cmdNuevoCaballo.Click += new System.EventHandler(this.cmdNuevoCaballo_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chkCorrePorPremios);
            this.groupBox3.Controls.Add(this.kryptonLabel27);
            this.groupBox3.Controls.Add(this.cmbCorralCriadero);
            this.groupBox3.Controls.Add(this.cmbNombreCorralCriadero);
            this.groupBox3.Controls.Add(this.kryptonLabel26);
            this.groupBox3.Controls.Add(this.kryptonLabel25);
            this.groupBox3.Controls.Add(this.chkColleraInvitada);
            this.groupBox3.Controls.Add(this.radPrimerJinete);
            this.groupBox3.Controls.Add(this.radSegundoJinete);
            this.groupBox3.Location = new System.Drawing.Point(16, 561);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(637, 145);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Collera:";
            // 
            // chkCorrePorPremios
            // 
            this.chkCorrePorPremios.AutoSize = true;
            this.chkCorrePorPremios.Location = new System.Drawing.Point(428, 58);
            this.chkCorrePorPremios.Margin = new System.Windows.Forms.Padding(4);
            this.chkCorrePorPremios.Name = "chkCorrePorPremios";
            this.chkCorrePorPremios.Size = new System.Drawing.Size(166, 21);
            this.chkCorrePorPremios.TabIndex = 8;
            this.chkCorrePorPremios.Text = "Corre por los premios";
            this.chkCorrePorPremios.UseVisualStyleBackColor = true;
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(257, 76);
            this.kryptonLabel27.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Palette = this.kryptonPalette1;
            this.kryptonLabel27.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel27.Size = new System.Drawing.Size(67, 22);
            this.kryptonLabel27.TabIndex = 7;
            this.kryptonLabel27.Values.Text = "Nombre:";
            // 
            // cmbCorralCriadero
            // 
            this.cmbCorralCriadero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCorralCriadero.FormattingEnabled = true;
            this.cmbCorralCriadero.Items.AddRange(new object[] {
            "",
            "CORRAL",
            "CRIADERO"});
            this.cmbCorralCriadero.Location = new System.Drawing.Point(48, 103);
            this.cmbCorralCriadero.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCorralCriadero.Name = "cmbCorralCriadero";
            this.cmbCorralCriadero.Size = new System.Drawing.Size(160, 24);
            this.cmbCorralCriadero.TabIndex = 6;
            // 
            // cmbNombreCorralCriadero
            // 
            this.cmbNombreCorralCriadero.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNombreCorralCriadero.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNombreCorralCriadero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.listaCorralesCriaderosBindingSource, "corral_criadero", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbNombreCorralCriadero.DataSource = this.listaCorralesCriaderosBindingSource;
            this.cmbNombreCorralCriadero.DisplayMember = "corral_criadero";
            this.cmbNombreCorralCriadero.FormattingEnabled = true;
            this.cmbNombreCorralCriadero.Location = new System.Drawing.Point(259, 103);
            this.cmbNombreCorralCriadero.Margin = new System.Windows.Forms.Padding(4);
            this.cmbNombreCorralCriadero.Name = "cmbNombreCorralCriadero";
            this.cmbNombreCorralCriadero.Size = new System.Drawing.Size(333, 24);
            this.cmbNombreCorralCriadero.TabIndex = 3;
            // 
            // listaCorralesCriaderosBindingSource
            // 
            this.listaCorralesCriaderosBindingSource.DataMember = "listaCorralesCriaderos";
            this.listaCorralesCriaderosBindingSource.DataSource = this.pelreroDataSet3;
            // 
            // pelreroDataSet3
            // 
            this.pelreroDataSet3.DataSetName = "pelreroDataSet";
            this.pelreroDataSet3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(31, 76);
            this.kryptonLabel26.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.Palette = this.kryptonPalette1;
            this.kryptonLabel26.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel26.Size = new System.Drawing.Size(128, 22);
            this.kryptonLabel26.TabIndex = 5;
            this.kryptonLabel26.Values.Text = "Corral o Criadero:";
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(31, 21);
            this.kryptonLabel25.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Palette = this.kryptonPalette1;
            this.kryptonLabel25.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonLabel25.Size = new System.Drawing.Size(123, 22);
            this.kryptonLabel25.TabIndex = 4;
            this.kryptonLabel25.Values.Text = "Jinete a la Mano:";
            // 
            // chkColleraInvitada
            // 
            this.chkColleraInvitada.AutoSize = true;
            this.chkColleraInvitada.Location = new System.Drawing.Point(428, 30);
            this.chkColleraInvitada.Margin = new System.Windows.Forms.Padding(4);
            this.chkColleraInvitada.Name = "chkColleraInvitada";
            this.chkColleraInvitada.Size = new System.Drawing.Size(127, 21);
            this.chkColleraInvitada.TabIndex = 2;
            this.chkColleraInvitada.Text = "Collera invitada";
            this.chkColleraInvitada.UseVisualStyleBackColor = true;
            // 
            // radPrimerJinete
            // 
            this.radPrimerJinete.AutoSize = true;
            this.radPrimerJinete.Checked = true;
            this.radPrimerJinete.Location = new System.Drawing.Point(48, 44);
            this.radPrimerJinete.Margin = new System.Windows.Forms.Padding(4);
            this.radPrimerJinete.Name = "radPrimerJinete";
            this.radPrimerJinete.Size = new System.Drawing.Size(112, 21);
            this.radPrimerJinete.TabIndex = 0;
            this.radPrimerJinete.TabStop = true;
            this.radPrimerJinete.Text = "Primer Jinete";
            this.radPrimerJinete.UseVisualStyleBackColor = true;
            // 
            // radSegundoJinete
            // 
            this.radSegundoJinete.AutoSize = true;
            this.radSegundoJinete.Location = new System.Drawing.Point(191, 44);
            this.radSegundoJinete.Margin = new System.Windows.Forms.Padding(4);
            this.radSegundoJinete.Name = "radSegundoJinete";
            this.radSegundoJinete.Size = new System.Drawing.Size(128, 21);
            this.radSegundoJinete.TabIndex = 1;
            this.radSegundoJinete.Text = "Segundo Jinete";
            this.radSegundoJinete.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(16, 718);
            this.kryptonBorderEdge1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(952, 1);
            this.kryptonBorderEdge1.TabIndex = 3;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // getCaballoTableAdapter
            // 
            this.getCaballoTableAdapter.ClearBeforeFill = true;
            // 
            // getSocioPorRutTableAdapter
            // 
            this.getSocioPorRutTableAdapter.ClearBeforeFill = true;
            // 
            // listaCorralesCriaderosTableAdapter
            // 
            this.listaCorralesCriaderosTableAdapter.ClearBeforeFill = true;
            // 
            // listaClubesAsociacionTableAdapter
            // 
            this.listaClubesAsociacionTableAdapter.ClearBeforeFill = true;
            // 
            // frmEdicionCollera
            // 
            this.AcceptButton = this.cmdRegistrarCollera;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(985, 772);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdicionCollera";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Agregar Collera";
            this.Load += new System.EventHandler(this.frmEdicionCollera_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LBIdClub1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSocio1PorRutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_TipoCorredor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBTipoCorredor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCaballo1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarCaballo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarSocio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel23)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LBIdClub2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getSocio2PorRutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LB_TipoCorredor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBTipoCorredor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCaballo2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarCaballo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscarSocio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRegistrarCollera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNuevoJinete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNuevoCaballo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaCorralesCriaderosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pelreroDataSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
