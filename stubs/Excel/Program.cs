// Stand-in for Microsoft Excel, which cannot be had on this machine: "excel.exe file.csv" shows the
// lines of the file in a window, as they are. Not the original program.
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var lineas = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        lineas.Items.AddRange(File.ReadAllLines(args[0]));
        var ventana = new Form { Text = Path.GetFileName(args[0]) + " - Excel", Width = 640, Height = 320 };
        ventana.Controls.Add(lineas);
        Application.Run(ventana);
    }
}
