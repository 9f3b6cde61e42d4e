/*
 * Dialog that registers a "movimiento a la rienda" for one rodeo. The caller assigns mrienda with
 * id_rodeo and tipo_mrienda set before showing the form. On load, the rodeo header is filled by
 * that id; delegado and secretario come prefilled from the same row. Guardar validates the judges,
 * inserts through QueriesTableAdapter, reads back the new id into mrienda, sets mrienda_creado and
 * closes.
 */
using pelrero.rodeo.mov_rienda;
using pelrero.util;
using System;
using System.Windows.Forms;

namespace pelrero
{
    public partial class frmEdicionMRienda : Form
    {

        /// <summary>
        /// Must be set before Load, which reads id_rodeo; a successful save writes id_rodeo_mrienda
        /// back into this object.
        /// </summary>
        MovimientoRienda _mrienda;

        public MovimientoRienda mrienda
        {
            get { return _mrienda; }
            set { _mrienda = value; }
        }

        /// <summary>
        /// Stays false unless the insert returned an id, so the caller can tell a save from a
        /// cancel after the dialog closes.
        /// </summary>
        bool _mrienda_creado;

        public bool mrienda_creado
        {
            get { return _mrienda_creado; }
            set { _mrienda_creado = value; }
        }

        public frmEdicionMRienda()
        {
            InitializeComponent();
        }

        private void frmEdicionMRienda_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure here only shows a message; the form stays open with empty rodeo
                // fields.
                this.getRodeoTableAdapter.Fill(this.pelreroDataSet.getRodeo, _mrienda.id_rodeo);
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al inicializar ventana.", ex);
            }

        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            try
            {

                int? num_rut_jurado1 = null;
                char? dv_rut_jurado1 = null;

                // Judge 1 is mandatory. With a name, the number must parse as int, the check digit
                // as one char, and Utils.rutValido must accept both. Any failure, e.g. "12345678"
                // with an empty digit box making char.Parse throw, ends in one warning and no
                // save.
                if (txtJurado.Text != "")
                {
                    try
                    {
                        num_rut_jurado1 = int.Parse(txtNumeroRutJurado1.Text);
                        dv_rut_jurado1 = char.Parse(txtDvRutJurado1.Text);
                        if (!Utils.rutValido((int)num_rut_jurado1, (char)dv_rut_jurado1))
                            throw new Exception();
                    }
                    catch
                    {
                        MessageBox.Show("El RUT ingresado para el primer jurado no es válido.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Debe ingresar el primer jurado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int? num_rut_jurado2 = null;
                char? dv_rut_jurado2 = null;

                // Judge 2 is optional: an empty name skips the check and leaves its number and
                // digit null.
                if (txtJurado2.Text != "")
                {
                    try
                    {
                        num_rut_jurado2 = int.Parse(txtNumeroRutJurado2.Text);
                        dv_rut_jurado2 = char.Parse(txtDvRutJurado2.Text);
                        if (!Utils.rutValido((int)num_rut_jurado2, (char)dv_rut_jurado2))
                            throw new Exception();
                    }
                    catch
                    {
                        MessageBox.Show("El RUT ingresado para el segundo jurado no es válido.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }


                pelreroDataSetTableAdapters.QueriesTableAdapter QTA = new pelreroDataSetTableAdapters.QueriesTableAdapter();
                // dv_rut_jurado1 always has a value here; judge 2's digit is sent as null when
                // absent.
                QTA.insertarMovRienda(
                    _mrienda.id_rodeo,
                    _mrienda.tipo_mrienda.id_tipo_mrienda,
                    dtpHoraInicio.Value,
                    false,
                    txtDelegado.Text,
                    txtSecretario.Text,
                    txtJurado.Text,
                    num_rut_jurado1,
                    dv_rut_jurado1.ToString(),
                    txtJurado2.Text,
                    num_rut_jurado2,
                    dv_rut_jurado2.HasValue ? dv_rut_jurado2.Value.ToString() : null
                );

                // DBNull means no id came back, so the form reports an error and stays open.
                object idmr = QTA.getReturnValue("insertarMovRienda");
                if (idmr != DBNull.Value)
                {

                    this.mrienda_creado = true;
                    _mrienda.id_rodeo_mrienda = int.Parse(idmr.ToString());

                    MessageBox.Show("Movimiento a la Rienda registrado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();

                }
                else
                {
                    Utils.MessageBoxErr("Error al guardar movimiento a la rienda", null);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al guardar movimiento a la rienda", ex);
            }

        }
    }
}
