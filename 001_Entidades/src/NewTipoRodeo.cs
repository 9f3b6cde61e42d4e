/*
 * Settable properties with no logic: unset strings stay null, numbers default to 0 and activo to
 * false.
 */
namespace Entidades
{
    public class NewTipoRodeo
    {
        public int id_tipo_rodeo { get; set; }
        public string glosa { get; set; }
        public string origen_jinetes { get; set; }
        public string estructura { get; set; }
        public int categoria { get; set; }
        public string tipo_corredores { get; set; }
        public bool activo { get; set; }
        public int Rodeo_Especial { get; set; }


    }
}
