/*
 * Delegate type for a callback with no parameters that returns a Windows Forms Form.
 */
using System.Windows.Forms;

namespace pelrero
{
    public delegate Form getThisDelegate();
}
