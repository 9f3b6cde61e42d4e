using System.Security.Cryptography;

namespace Entidades
{
    // REEMPLAZO TABLA CABALLO
    /// <summary>
    /// Replaces the horse table. Unset text fields stay null, while id_sexo and
    /// UltimaModificacion default to 0.
    /// </summary>
    public class NewCaballo
    {
        public string codigo { get; set; }
        public string nombre { get; set; }
        public string criadero { get; set; }
        public string propietario { get; set; }
        public int id_sexo { get; set; }
        public string corral { get; set; }
        public string EnteRegistrador { get; set; }
        public string OrigenDato { get; set; }
        public long UltimaModificacion { get; set; }

    }
}
