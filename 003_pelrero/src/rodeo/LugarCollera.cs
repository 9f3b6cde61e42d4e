/*
 * Extends DatosCollera with placing data: the place, the tie number, tie flags and the accumulated
 * score.
 */
namespace pelrero.rodeo
{
    class LugarCollera : DatosCollera
    {
        public int? lugar = -1;
        public int? empate;
        public bool empate_acumulado;
        public bool empatada;
        public int? puntaje_acumulado;
        public bool clasificada_ultimo_animal;
    }
}
