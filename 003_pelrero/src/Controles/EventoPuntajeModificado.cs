using pelrero.rodeo;
using pelrero.rodeo.serie;

namespace pelrero.Controles
{
    /// <summary>
    /// Evento para indicar que se modificó el puntaje de un animal
    /// </summary>
    /// <param name="ptj">El puntaje modificado</param>
    public delegate void EventoPuntajeModificado(PuntajeColleraAnimal ptj, StatsSerie estado);
}
