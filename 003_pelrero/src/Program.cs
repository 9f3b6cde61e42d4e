using System;
using System.Windows.Forms;

namespace pelrero
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada del programa: la ventana principal con la lista de rodeos.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipal());
        }
    }
}
