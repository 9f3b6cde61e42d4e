using System;
using System.IO;
using System.Windows.Forms;
using pelrero.Excepciones;

namespace pelrero.util
{
    /// <summary>
    /// Mensajes al usuario, registro de errores y validacion de RUT.
    /// </summary>
    internal static class Utils
    {
        private static readonly object bloqueo_log = new object();

        /// <summary>
        /// Archivo donde ErrorLog agrega los errores, junto al programa.
        /// </summary>
        public static string archivo_log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pelrero.log");

        /// <summary>
        /// Muestra un error al usuario; el texto de la excepcion, si la hay, va despues del mensaje.
        /// El error queda tambien en el registro.
        /// </summary>
        public static void MessageBoxErr(string mensaje, Exception ex)
        {
            ErrorLog(mensaje, ex);
            MessageBox.Show(ex == null ? mensaje : mensaje + "\n" + ex.Message, "Pelrero", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Una PelreroException se muestra con su propio texto y el icono de su nivel de alerta;
        /// cualquier otra excepcion, como error.
        /// </summary>
        public static void ShowMessageBox(string mensaje, Exception ex)
        {
            PelreroException pex = ex as PelreroException;
            if (pex == null)
            {
                MessageBoxErr(mensaje, ex);
                return;
            }
            MessageBoxIcon icono = MessageBoxIcon.Error;
            switch (pex.getNivelAlerta())
            {
                case PelreroException.PelreroNivelAlerta.INFO: icono = MessageBoxIcon.Information; break;
                case PelreroException.PelreroNivelAlerta.WARN: icono = MessageBoxIcon.Warning; break;
                case PelreroException.PelreroNivelAlerta.EXCLAMACION: icono = MessageBoxIcon.Exclamation; break;
            }
            if (icono == MessageBoxIcon.Error) ErrorLog(mensaje, ex);
            MessageBox.Show(pex.Message, "Pelrero", MessageBoxButtons.OK, icono);
        }

        /// <summary>
        /// Agrega el error al archivo de registro. Nunca lanza una excepcion.
        /// </summary>
        public static void ErrorLog(string mensaje, Exception ex)
        {
            try
            {
                lock (bloqueo_log)
                {
                    File.AppendAllText(archivo_log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + mensaje
                        + (ex == null ? "" : Environment.NewLine + ex) + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// RUT chileno, modulo 11: los digitos desde la derecha se multiplican por 2, 3, ..., 7, 2, ...
        /// El digito verificador es 11 - suma % 11, donde 11 es '0' y 10 es 'K' (o 'k').
        /// </summary>
        public static bool rutValido(int rut, char dv)
        {
            if (rut <= 0) return false;
            int suma = 0, factor = 2;
            for (int n = rut; n > 0; n /= 10)
            {
                suma += (n % 10) * factor;
                factor = factor == 7 ? 2 : factor + 1;
            }
            int resto = 11 - suma % 11;
            char esperado = resto == 11 ? '0' : resto == 10 ? 'K' : (char)('0' + resto);
            return char.ToUpperInvariant(dv) == esperado;
        }
    }
}
