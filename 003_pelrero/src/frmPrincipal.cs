using System.Windows.Forms;

namespace pelrero
{
    /// <summary>
    /// Ventana principal: la lista de rodeos.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            this.Text = "Pelrero";
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
