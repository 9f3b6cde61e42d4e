/*
 * Contract for reading a PuntajeColleraAnimal score and for setting one along with an empate flag.
 */
using pelrero.rodeo;

namespace pelrero.controles
{
    interface IPuntaje
    {
        PuntajeColleraAnimal getPuntaje();
        void setPuntajeColleraAnimal(PuntajeColleraAnimal ptj_collera, bool empate);
    }
}
