// Stand-in for PopupControl.Popup: a drop-down that hosts one control, so that the control's
// Parent is the Popup and (Parent as Popup).Close() works. Not the original library.
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    public class Popup : ToolStripDropDown
    {
        private readonly Control contenido;

        public Popup(Control content)
        {
            contenido = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            Size = content.Size;
            var host = new ToolStripControlHost(content) { AutoSize = false, Padding = Padding.Empty, Margin = Padding.Empty, Size = content.Size };
            Items.Add(host);
            content.Location = Point.Empty;
            content.Parent = this;
        }

        /// <summary>Opens under the given area, which is in the control's client coordinates.</summary>
        public void Show(Control control, Rectangle area)
        {
            Show(control, new Point(area.Left, area.Bottom));
        }

        protected override void OnOpened(System.EventArgs e)
        {
            base.OnOpened(e);
            contenido.Focus();
        }
    }
}
