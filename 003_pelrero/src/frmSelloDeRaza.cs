/*
 * Records or clears the Sello de Raza for one rodeo: a horse, a rider (socio), a jury name and the
 * jury's RUT. The rodeo id must be set through id_rodeo before the form loads. Load then fills
 * getSelloRaza, and the designer's one-way bindings show any existing record in the controls. A
 * horse or rider chosen through a search dialog, or typed and then left, is checked against the
 * database, and the result is stored in _codigo_caballo or _id_socio. Saving reads those fields
 * rather than the text boxes, then calls setSelloRaza; the other button calls eliminarSelloRaza
 * after the user confirms.
 */
using pelrero.util;
using System;
using System.Windows.Forms;

namespace pelrero
{
    public partial class frmSelloDeRaza : Form
    {
        /// <summary>
        /// Rodeo the seal belongs to; 0 makes Load skip the query.
        /// </summary>
        int _id_rodeo;
        /// <summary>
        /// Rider found by the last lookup; 0 or less means none, and saving is refused.
        /// </summary>
        int _id_socio;
        /// <summary>
        /// Horse code found by the last lookup; null means none, and saving is refused.
        /// </summary>
        String _codigo_caballo;
        /// <summary>
        /// Kept in step with _id_socio by the lookups, but saving does not send it.
        /// </summary>
        String _numero_socio;

        public frmSelloDeRaza()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form is shown so that frmSelloDeRaza_Load can use it.
        /// </summary>
        public int id_rodeo
        {
            get { return _id_rodeo; }
            set { _id_rodeo = value; }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdGuardarSelloRaza_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(_codigo_caballo))
                {
                    MessageBox.Show("Debe seleccionar el caballo del Sello de Raza.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (_id_socio <= 0)
                {
                    MessageBox.Show("Debe seleccionar el jinete del Sello de Raza.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (String.IsNullOrEmpty(txtJurado.Text))
                {
                    MessageBox.Show("Debe ingresar el jurado del Sello de Raza.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Because an empty jury name has already returned, the block below always runs, so
                // a valid jury RUT is needed to save.
                int? _rut_jurado_sello_raza_numerico = null;
                Char? _rut_jurado_sello_raza_dv = null;

                if (txtJurado.Text != "")
                {
                    try
                    {
                        // int.Parse throws on empty or non-numeric text, char.Parse throws unless
                        // there is exactly one character, and a failed Utils.rutValido check
                        // throws too. The catch turns each of these into the same invalid-RUT
                        // warning and stops the save.
                        _rut_jurado_sello_raza_numerico = int.Parse(txtNumeroRutJurado.Text);
                        _rut_jurado_sello_raza_dv = char.Parse(txtDvRutJurado.Text);

                        if (!Utils.rutValido(_rut_jurado_sello_raza_numerico.Value, _rut_jurado_sello_raza_dv.Value))
                            throw new Exception();
                    }
                    catch
                    {
                        MessageBox.Show("El RUT ingresado para el jurado no es válido.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                pelreroDataSetTableAdapters.QueriesTableAdapter TA = new pelreroDataSetTableAdapters.QueriesTableAdapter();
                // The check digit goes to the query as a one-character string.
                TA.setSelloRaza(
                    _id_rodeo,
                    _id_socio,
                    _codigo_caballo,
                    txtJurado.Text,
                    _rut_jurado_sello_raza_numerico,
                    (_rut_jurado_sello_raza_dv == null) ? null : _rut_jurado_sello_raza_dv.Value.ToString());

                MessageBox.Show("Sello de Raza guardado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                pelrero.util.Utils.MessageBoxErr("Error al guardar Sello de Raza.", ex);
            }
        }

        private void cmdNoSelloRaza_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves the stored seal untouched and the form open.
                if (MessageBox.Show("Si se ha establecido el Sello de Raza para este rodeo anteriormente esta información se perderá. ¿Seguro desea continuar?", "Pelrero", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    pelreroDataSetTableAdapters.QueriesTableAdapter TA = new pelreroDataSetTableAdapters.QueriesTableAdapter();
                    TA.eliminarSelloRaza(_id_rodeo);
                    
                    MessageBox.Show("El rodeo se ha establecido como sin Sello de Raza.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                pelrero.util.Utils.MessageBoxErr("Error al guardar información.", ex);
            }
        }

        private void cmdBuscarCaballo_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is read after the modal dialog returns and before it is disposed.
                // An empty code means nothing was chosen, and the current horse stays as it is.
                frmBuscarCaballo buscarcaballo = new frmBuscarCaballo();
                buscarcaballo.ShowDialog(this);

                String codigo_caballo = buscarcaballo.getCodigoCaballo();
                buscarcaballo.Dispose();

                if (!String.IsNullOrEmpty(codigo_caballo))
                {
                    _codigo_caballo = codigo_caballo;
                    txtCodigoCaballo.Text = codigo_caballo;
                    // A null sender runs the lookup without the not-found warning, because
                    // txtCodigoCaballo_Leave warns only for a real focus change.
                    txtCodigoCaballo_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                pelrero.util.Utils.MessageBoxErr("Error al buscar caballo.", ex);
            }
        }

        private void validarCaballo()
        {
            try
            {
                // GetData queries again and takes row [0]. No match throws, and the catch below
                // resets the horse to none. A database error resets it the same way, with no
                // message.
                this.getCaballoTableAdapter.Fill(this.pelreroDataSet.getCaballo, txtCodigoCaballo.Text);
                pelreroDataSet.getCaballoRow row = this.getCaballoTableAdapter.GetData(txtCodigoCaballo.Text)[0];

                _codigo_caballo = row.codigo;
                lblNombreCaballo.Text = row.nombre;
            }
            catch
            {
                this.lblNombreCaballo.Text = "Seleccione el caballo";
                _codigo_caballo = null;
            }
        }

        private void cmdBuscarJinete_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscarSocio buscarsocio = new frmBuscarSocio();
                buscarsocio.ShowDialog(this);

                // An id of 0 or less is read as no selection, and the current rider is kept.
                int id_socio = buscarsocio.getIdSocioSeleccionado();
                String numero_socio = buscarsocio.getNumeroSocioSeleccionado();
                buscarsocio.Dispose();

                if (id_socio > 0)
                {
                    _id_socio = id_socio;
                    _numero_socio = numero_socio;
                    txtNumeroSocio.Text = _numero_socio;
                    txtNumeroSocio_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                pelrero.util.Utils.MessageBoxErr("Error al buscar jinete.", ex);
            }
        }

        private void txtCodigoCaballo_Leave(object sender, EventArgs e)
        {
            this.validarCaballo();
            // The warning appears only when the user leaves a non-empty box whose code found no
            // horse.
            if (sender != null && _codigo_caballo == null && txtCodigoCaballo.Text != "")
                MessageBox.Show("Caballo inscripción " + txtCodigoCaballo.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
           
        }

        private void txtNumeroSocio_Leave(object sender, EventArgs e)
        {
            this.validarSocio();
            if (sender != null && _id_socio <= 0 && txtNumeroSocio.Text != "")
                MessageBox.Show("Socio numero " + txtNumeroSocio.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void validarSocio()
        {
            try
            {
                // Row [0] of the lookup by member number is used. No match throws and resets the
                // rider to 0 with the prompt label, the same pattern as validarCaballo.
                pelreroDataSet.getSocioPorNumeroRow result = this.getSocioPorNumeroTableAdapter.GetData(txtNumeroSocio.Text)[0];
                lblNombreJinete.Text = result.nombre + " " + result.apellido1;
                _id_socio = result.id_socio;
                _numero_socio = result.numero_socio;
            }
            catch
            {
                lblNombreJinete.Text = "Seleccione el jinete";
                _id_socio = 0;
                _numero_socio = null;
            }
        }

        private void frmSelloDeRaza_Load(object sender, EventArgs e)
        {
            // With no rodeo id the form opens empty, showing the designer's prompt labels.
            if (_id_rodeo > 0)
            {
                this.getSelloRazaTableAdapter.Fill(this.pelreroDataSet.getSelloRaza, _id_rodeo);

                // An empty bound field would leave its label blank, so the prompt text is put
                // back.
                if (txtNumeroSocio.Text == "")
                    lblNombreJinete.Text = "Seleccione el jinete";

                if (txtCodigoCaballo.Text == "")
                    lblNombreCaballo.Text = "Seleccione el caballo";
            }
        }
    }
}
