// Stand-in for PopupControl.Popup: a drop-down that hosts one control, so that the control's
// Parent is the Popup and (Parent as Popup).Close() works. Not the original library.
using System.Drawing;
using System.Reflection;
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

        protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
        {
            base.OnOpening(e);
            // .NET dismisses an open drop-down of another chain when this one opens; Mono leaves it up
            var abierta = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as ToolStripDropDown;
            if (!e.Cancel && abierta != null && abierta != this) abierta.Close();
        }

        protected override void OnOpened(System.EventArgs e)
        {
            base.OnOpened(e);
            contenido.Focus();
        }

        private bool cerrando;

        /// <summary>
        /// Mono asks to close again on each click or focus change while a Closing handler shows a
        /// message: the close under way answers for them, so the handler runs once.
        /// </summary>
        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (cerrando)
            {
                e.Cancel = true;
                return;
            }
            cerrando = true;
            try { base.OnClosing(e); }
            finally { cerrando = false; }
        }

        /// <summary>
        /// Once closed and its handlers have run, the popup is disposed with what it holds: Mono fails
        /// when its finalizer thread disposes a popup's controls. Mono keeps a closed drop-down as its
        /// keyboard capture and reads its Handle on the next click or key, so the popup lets go of it first.
        /// </summary>
        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
            typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(this, false);
            BeginInvoke(new MethodInvoker(Dispose));
        }
    }
}
