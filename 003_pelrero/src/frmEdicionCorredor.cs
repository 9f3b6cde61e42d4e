/*
 * Dialog that adds or edits one corredor of a movimiento a la rienda. The caller sets
 * id_rodeo_mrienda, and sets id_rodeo_mrienda_jinete only when editing, before showing the dialog.
 * When editing, Load finds that corredor in listaCorredores and shows its jinete and caballo.
 * mostrarJinete and validarCaballo keep id_jinete and codigo_caballo in step with the labels.
 * Guardar needs both values before it inserts or updates and then closes, and getIdCorredor gives
 * the id afterwards.
 */
using pelrero.pelreroDataSetTableAdapters;
using pelrero.util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Agrega un corredor al movimiento a la rienda, o modifica el jinete y el caballo de uno
    /// (id_rodeo_mrienda_jinete). El jinete se elige con frmBuscarSocio; el caballo por su código
    /// o con frmBuscarCaballo.
    /// </summary>
    public partial class frmEdicionCorredor : Form
    {
        /// <summary>
        /// Used by the corredor list query in Load and by both the order count and the insert in
        /// Guardar, so it must be set before showing.
        /// </summary>
        private int _id_rodeo_mrienda = -1;
        /// <summary>
        /// -1 means a new corredor; after an insert it holds the id that insertarCorredor returned.
        /// </summary>
        private int _id_rodeo_mrienda_jinete = -1;
        /// <summary>
        /// Set only by mostrarJinete; Guardar refuses any value of 0 or less.
        /// </summary>
        private int id_jinete = -1;
        /// <summary>
        /// Null whenever the last lookup of txtCodigoCaballo found no caballo.
        /// </summary>
        private string codigo_caballo = null;

        public frmEdicionCorredor()
        {
            InitializeComponent();
        }

        public int id_rodeo_mrienda
        {
            set { _id_rodeo_mrienda = value; }
        }

        public int id_rodeo_mrienda_jinete
        {
            set { _id_rodeo_mrienda_jinete = value; }
        }

        /// <summary>
        /// El id del corredor guardado, o -1 si no se guardo ninguno.
        /// </summary>
        public int getIdCorredor()
        {
            return _id_rodeo_mrienda_jinete;
        }

        private void frmEdicionCorredor_Load(object sender, EventArgs e)
        {
            if (_id_rodeo_mrienda_jinete == -1)
                return;
            try
            {
                // All corredores of the movement are fetched and matched here by id. If none
                // matches, the fields stay empty but the title still changes.
                foreach (pelreroDataSet.listaCorredoresRow corredor in new listaCorredoresTableAdapter().GetData(_id_rodeo_mrienda).Rows)
                {
                    if (corredor.id_rodeo_mrienda_jinete == _id_rodeo_mrienda_jinete)
                    {
                        mostrarJinete(corredor.jinete);
                        this.txtCodigoCaballo.Text = corredor.codigo_animal;
                        validarCaballo();
                    }
                }
                this.Text = "Pelrero - Modificar Corredor";
            }
            catch (Exception ex)
            {
                Utils.MessageBoxErr("Error al cargar datos del corredor.", ex);
            }
        }

        private void mostrarJinete(int id_socio)
        {
            pelreroDataSet.getSocioRow socio = new getSocioTableAdapter().GetData(id_socio)[0];
            this.id_jinete = id_socio;
            // Shown as nombre apellido1 (rut-dv); for example, a socio with rut 12345678 and dv 5
            // ends in (12345678-5).
            this.lblJinete.Text = socio.nombre + " " + socio.apellido1 + " (" + socio.rut + "-" + socio.dv + ")";
        }

        private void validarCaballo()
        {
            pelreroDataSet.getCaballoDataTable caballo = new getCaballoTableAdapter().GetData(this.txtCodigoCaballo.Text);
            // The code kept is the one getCaballo returned, not the typed text; with no row, the
            // field becomes null and the label shows the prompt.
            this.codigo_caballo = caballo.Count > 0 ? caballo[0].codigo : null;
            this.lblCaballo.Text = caballo.Count > 0 ? caballo[0].nombre : "Seleccione el caballo";
        }

        private void cmdBuscarJinete_Click(object sender, EventArgs e)
        {
            frmBuscarSocio buscar = new frmBuscarSocio();
            buscar.ShowDialog(this);
            int id_socio = buscar.getIdSocioSeleccionado();
            buscar.Dispose();
            // Only a positive id is taken, so closing the search without a choice keeps the
            // current jinete.
            if (id_socio > 0)
            {
                mostrarJinete(id_socio);
            }
        }

        private void cmdBuscarCaballo_Click(object sender, EventArgs e)
        {
            frmBuscarCaballo buscar = new frmBuscarCaballo();
            buscar.ShowDialog(this);
            string codigo = buscar.getCodigoCaballo();
            buscar.Dispose();
            if (codigo != null)
            {
                this.txtCodigoCaballo.Text = codigo;
                validarCaballo();
            }
        }

        private void txtCodigoCaballo_Leave(object sender, EventArgs e)
        {
            validarCaballo();
            // An empty box only resets the caballo; the warning is for a code that was typed but
            // not found.
            if (this.codigo_caballo == null && this.txtCodigoCaballo.Text != "")
                MessageBox.Show("Caballo inscripción " + this.txtCodigoCaballo.Text + " no encontrado.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.id_jinete <= 0)
                {
                    MessageBox.Show("Debe seleccionar el jinete del corredor.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Rechecked so the saved code matches the text box at the moment of saving, not an
                // older lookup.
                validarCaballo();
                if (this.codigo_caballo == null)
                {
                    MessageBox.Show("Debe seleccionar el caballo del corredor.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                QueriesTableAdapter qta = new QueriesTableAdapter();
                if (_id_rodeo_mrienda_jinete == -1)
                {
                    // The new rider runs last.
                    int orden = new listaCorredoresTableAdapter().GetData(_id_rodeo_mrienda).Count + 1;
                    // Example: with three corredores already listed, orden is 3 + 1 = 4.
                    qta.insertarCorredor(_id_rodeo_mrienda, this.id_jinete, this.codigo_caballo, false, orden);
                    // Kept in the field so getIdCorredor returns the new id after the dialog
                    // closes.
                    _id_rodeo_mrienda_jinete = (int)qta.getReturnValue("insertarCorredor");
                }
                else
                {
                    // Only the corredor id, jinete and caballo are passed; orden is not part of an
                    // update.
                    qta.actualizarCorredor(_id_rodeo_mrienda_jinete, this.id_jinete, this.codigo_caballo);
                }
                MessageBox.Show("Corredor registrado exitosamente.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // A failed query or save keeps the dialog open with the entered values.
                Utils.MessageBoxErr("Error al registrar corredor.", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblJinete;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCaballo;
        private TextBox txtCodigoCaballo;

        private ComponentFactory.Krypton.Toolkit.KryptonButton boton(Control padre, string texto, int x, int y, EventHandler click)
        {
            ComponentFactory.Krypton.Toolkit.KryptonButton b = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            b.Location = new Point(x, y);
            b.Size = new Size(100, 25);
            b.Values.Text = texto;
            b.Click += click;
            padre.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// No AcceptButton is set here, so Enter does not trigger Guardar.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentFactory.Krypton.Toolkit.KryptonPanel panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel etiquetaJinete = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel etiquetaCaballo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblJinete = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblCaballo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCodigoCaballo = new TextBox();
            panel.SuspendLayout();
            this.SuspendLayout();
            panel.Dock = DockStyle.Fill;
            panel.StateNormal.Color1 = Color.White;
            etiquetaJinete.Location = new Point(12, 18);
            etiquetaJinete.Values.Text = "Jinete:";
            this.lblJinete.Location = new Point(80, 18);
            this.lblJinete.Values.Text = "Seleccione el jinete";
            boton(panel, "Buscar Jinete", 360, 14, this.cmdBuscarJinete_Click).Values.Image = Properties.Resources.find;
            etiquetaCaballo.Location = new Point(12, 55);
            etiquetaCaballo.Values.Text = "Caballo:";
            this.txtCodigoCaballo.Location = new Point(80, 52);
            this.txtCodigoCaballo.Size = new Size(90, 21);
            this.txtCodigoCaballo.Leave += new EventHandler(this.txtCodigoCaballo_Leave);
            this.lblCaballo.Location = new Point(180, 55);
            this.lblCaballo.Values.Text = "Seleccione el caballo";
            boton(panel, "Buscar Caballo", 360, 50, this.cmdBuscarCaballo_Click).Values.Image = Properties.Resources.find;
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdGuardar = boton(panel, "Guardar", 254, 95, this.cmdGuardar_Click);
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar = boton(panel, "Cancelar", 360, 95, this.cmdCancelar_Click);
            cmdCancelar.DialogResult = DialogResult.Cancel;
            panel.Controls.Add(etiquetaJinete);
            panel.Controls.Add(this.lblJinete);
            panel.Controls.Add(etiquetaCaballo);
            panel.Controls.Add(this.txtCodigoCaballo);
            panel.Controls.Add(this.lblCaballo);
            this.CancelButton = cmdCancelar;
            this.ClientSize = new Size(475, 132);
            this.Controls.Add(panel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdicionCorredor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Agregar Corredor";
            this.Load += new EventHandler(this.frmEdicionCorredor_Load);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
