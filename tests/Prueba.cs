using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PelreroTests
{
    /// <summary>
    /// What the tests of the forms share: the test database (pelrero_pruebas, which test.sh
    /// creates anew), the message boxes a handler shows (answered and recorded), the popups it
    /// opens, and the forms' own members, reached by name.
    /// </summary>
    static class Prueba
    {
        /// <summary>The test database: PELRERO_BD_PRUEBAS, or pelrero_pruebas.</summary>
        public static readonly string Cadena = "Data Source=127.0.0.1,1433;Initial Catalog="
            + (Environment.GetEnvironmentVariable("PELRERO_BD_PRUEBAS") ?? "pelrero_pruebas") + ";User ID=pelrero;Password=pelrero";
        const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static Prueba()
        {
            pelrero.Properties.Settings.Default["pelreroConnectionString"] = Cadena;
        }

        /// <summary>Points the program's table adapters at the test database.</summary>
        public static void BaseDePruebas() { }

        public static DataTable Consulta(string sql)
        {
            var tabla = new DataTable();
            using (var cnn = new SqlConnection(Cadena))
                new SqlDataAdapter(sql, cnn).Fill(tabla);
            return tabla;
        }

        public static object Escalar(string sql) => Consulta(sql).Rows[0][0];

        /// <summary>Runs a stored procedure of the schema with these values, in order; its first result set.</summary>
        public static DataTable Procedimiento(string nombre, params object[] valores)
        {
            var tabla = new DataTable();
            using (var cnn = new SqlConnection(Cadena))
            {
                var cmd = new SqlCommand(nombre, cnn) { CommandType = CommandType.StoredProcedure };
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
                new SqlDataAdapter(cmd).Fill(tabla);
            }
            return tabla;
        }

        /// <summary>The check digit of a Chilean RUT (modulo 11).</summary>
        public static string Dv(int rut)
        {
            int suma = 0, factor = 2;
            for (; rut > 0; rut /= 10, factor = factor == 7 ? 2 : factor + 1) suma += rut % 10 * factor;
            int r = 11 - suma % 11;
            return r == 11 ? "0" : r == 10 ? "K" : r.ToString();
        }

        /// <summary>An asociación (901) with two clubs (9011, 9012), made once.</summary>
        public static void Clubes()
        {
            Ejecutar("INSERT IGNORE INTO asociacion VALUES (901, 'Asociación Prueba'); " +
                     "INSERT IGNORE INTO club VALUES (9011, 'Club Prueba', 901), (9012, 'Club Vecino', 901)");
        }

        /// <summary>A new rodeo of that type (7: Libre) of club 9011, from today.</summary>
        public static int Rodeo(int tipo_rodeo = 7)
        {
            Clubes();
            return Convert.ToInt32(Procedimiento("insertarRodeo", tipo_rodeo, 9011, 901, 1, DateTime.Today.AddDays(1), DateTime.Today,
                "Delegado", "Secretario", "Jurado", 12345678, "5", null).Rows[0][0]);
        }

        /// <summary>A new series of the rodeo, of that type (1: Mixta), with its prizes.</summary>
        public static int Serie(int id_rodeo, int id_serie = 1, int premios = 3, bool corre_desempate = true)
        {
            return Convert.ToInt32(Procedimiento("insertarSerie", id_rodeo, id_serie, "Delegado", "Secretario", "Jurado", 12345678, "5",
                DateTime.Today, null, null, false, premios, corre_desempate, false, false).Rows[0][0]);
        }

        /// <summary>A new member of the club, with a valid RUT.</summary>
        public static int Socio(int id_club = 9011, string tipo_corredor = "B")
        {
            Clubes();
            int id = Convert.ToInt32(Escalar("SELECT IFNULL(MAX(id_socio), 0) + 1 FROM socio"));
            int rut = 20000000 + id;
            Procedimiento("socio_Insert", id, rut, Dv(rut), "Nombre" + id, "Apellido" + id, "Materno", id_club, 1, "N" + id, tipo_corredor, 0, 0);
            return id;
        }

        /// <summary>A new horse (sex 1: macho, 2: hembra); its code.</summary>
        public static string Caballo(int id_sexo = 1)
        {
            string codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Procedimiento("caballo_Insert", codigo, "Caballo " + codigo, "Criadero", "Propietario", id_sexo, null, 0);
            return codigo;
        }

        /// <summary>A new collera of the series, with two new members and two new horses; its id.</summary>
        public static int Collera(int id_rodeo_serie)
        {
            int jinete1 = Socio(), jinete2 = Socio();
            return Convert.ToInt32(Procedimiento("insertarCollera", id_rodeo_serie, jinete1, jinete2, Caballo(), Caballo(2), false, jinete1,
                null, null, null, false, false, false).Rows[0][0]);
        }

        public static void Ejecutar(string sql)
        {
            using (var cnn = new SqlConnection(Cadena))
            {
                cnn.Open();
                new SqlCommand(sql, cnn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the action and answers every message box it shows with the given buttons, in turn
        /// (the last one for the rest): "Yes", "No", "OK". Returns the texts of the boxes.
        /// </summary>
        public static List<string> Mensajes(Action accion, params string[] respuestas)
        {
            var textos = new List<string>();
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    textos.Add((string)f.GetType().GetField("msgbox_text", Miembros).GetValue(f));
                    var botones = ((Button[])f.GetType().GetField("buttons", Miembros).GetValue(f)).Where(b => b != null).ToList();
                    string quiero = respuestas.Length == 0 ? "Yes" : respuestas[Math.Min(textos.Count - 1, respuestas.Length - 1)];
                    (botones.FirstOrDefault(b => b.Text == quiero) ?? botones[0]).PerformClick();
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
            return textos;
        }

        /// <summary>
        /// Runs the action; each form of type T it opens (a modal dialog) is handed once to
        /// manejar, then closed if still open. An exception in manejar closes the form and is
        /// rethrown.
        /// </summary>
        public static void Dialogo<T>(Action accion, Action<T> manejar) where T : Form
        {
            var vistos = new HashSet<Form>();
            Exception error = null;
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (T f in Application.OpenForms.OfType<T>().ToArray())
                {
                    if (!f.Visible || !vistos.Add(f)) continue;
                    try { manejar(f); }
                    catch (Exception ex) { error = error ?? ex; }
                    if (!f.IsDisposed && f.Visible) f.Close();
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
            if (error != null) throw new Exception("En " + typeof(T).Name, error);
        }

        /// <summary>The popups that are open now (ToolStripManager keeps every tool strip).</summary>
        public static List<PopupControl.Popup> Popups()
        {
            var tiras = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", Miembros).GetValue(null);
            lock (tiras)
                return tiras.Select(w => w.Target).OfType<PopupControl.Popup>().Where(p => p.Visible).ToList();
        }

        /// <summary>A method of the object's class or of a base class, by name.</summary>
        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            var tipo = objeto.GetType();
            while (tipo.GetMethod(metodo, Miembros) == null) tipo = tipo.BaseType;
            return tipo.GetMethod(metodo, Miembros).Invoke(objeto, argumentos);
        }

        /// <summary>Runs a click handler of the form, as a click does.</summary>
        public static void Clic(object ventana, string manejador) => Llamar(ventana, manejador, null, EventArgs.Empty);

        public static T Campo<T>(object objeto, string nombre)
        {
            for (var tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nombre, Miembros);
                if (campo != null) return (T)campo.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nombre);
        }

        /// <summary>Shows the form without blocking, so that its Load runs as it does for the user.</summary>
        public static T Abrir<T>(T ventana) where T : Form
        {
            ventana.Show();
            Application.DoEvents();
            return ventana;
        }

        /// <summary>Runs the action and answers the file dialog it opens with that path.</summary>
        public static void Archivo(FileDialog dialogo, string ruta, Action accion)
        {
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                if (!(Campo<Form>(dialogo, "form")?.Visible ?? false)) return;
                reloj.Stop();
                Campo<ComboBox>(dialogo, "fileNameComboBox").Text = ruta;
                Campo<Button>(dialogo, "openSaveButton").PerformClick();
            };
            // Mono's dialog opens in the last folder it used (~/.mono/mwf_config), and hangs when that
            // folder is gone: it opens in the file's folder.
            dialogo.InitialDirectory = System.IO.Path.GetDirectoryName(ruta);
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
        }
    }
}
