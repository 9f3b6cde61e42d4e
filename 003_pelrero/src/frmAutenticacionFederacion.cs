/*
 * Modal dialog that passes the masked key in txtClave to a new AuthFederacion when Aceptar is
 * clicked or Enter is pressed. A rejected key shows a warning, empties the box and keeps the
 * dialog open. An accepted key, Cancelar or Escape closes it.
 */
using pelrero.federacion;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Pide la clave de la federación y la entrega a AuthFederacion. Con una clave que no es la
    /// de la federación, el usuario no queda autenticado.
    /// </summary>
    public partial class frmAutenticacionFederacion : Form
    {
        public frmAutenticacionFederacion()
        {
            InitializeComponent();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Only the boolean result is used; the form stores nothing about the outcome.
            if (!new AuthFederacion().Autenticar(this.txtClave.Text))
            {
                MessageBox.Show("La clave de la federación no es válida.", "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtClave.Text = "";
                return;
            }
            this.Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private TextBox txtClave;

        private void InitializeComponent()
        {
            ComponentFactory.Krypton.Toolkit.KryptonPanel panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ComponentFactory.Krypton.Toolkit.KryptonLabel etiqueta = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdAceptar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ComponentFactory.Krypton.Toolkit.KryptonButton cmdCancelar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtClave = new TextBox();
            panel.SuspendLayout();
            this.SuspendLayout();
            panel.Dock = DockStyle.Fill;
            panel.StateNormal.Color1 = Color.White;
            etiqueta.Location = new Point(12, 18);
            etiqueta.Values.Text = "Clave de la federación:";
            this.txtClave.Location = new Point(160, 15);
            this.txtClave.Size = new Size(150, 21);
            this.txtClave.UseSystemPasswordChar = true;
            cmdAceptar.Location = new Point(104, 52);
            cmdAceptar.Size = new Size(100, 25);
            cmdAceptar.Values.Text = "Aceptar";
            cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            cmdCancelar.DialogResult = DialogResult.Cancel;
            cmdCancelar.Location = new Point(210, 52);
            cmdCancelar.Size = new Size(100, 25);
            cmdCancelar.Values.Text = "Cancelar";
            cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            panel.Controls.Add(etiqueta);
            panel.Controls.Add(this.txtClave);
            panel.Controls.Add(cmdAceptar);
            panel.Controls.Add(cmdCancelar);
            this.AcceptButton = cmdAceptar;
            this.CancelButton = cmdCancelar;
            this.ClientSize = new Size(325, 90);
            this.Controls.Add(panel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutenticacionFederacion";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pelrero - Autenticación Federación";
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
