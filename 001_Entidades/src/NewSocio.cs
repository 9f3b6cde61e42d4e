namespace Entidades
{
    // REEMPLAZO TABLA SOCIO
    /// <summary>
    /// Replaces the member table, shaped like NewCaballo: the local member's fields, then
    /// the provenance fields.
    /// </summary>
    public class NewSocio
    {
        public int id_socio { get; set; }
        public int rut { get; set; }
        public string dv { get; set; }
        public string nombre { get; set; }
        public string apellido1 { get; set; }
        public string apellido2 { get; set; }
        public int id_club { get; set; }
        public int id_sexo { get; set; }
        public string numero_socio { get; set; }
        public string tipo_corredor { get; set; }
        public string EnteRegistrador { get; set; }
        public string OrigenDato { get; set; }
        public long UltimaModificacion { get; set; }
    }
}
