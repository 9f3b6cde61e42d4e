using pelrero.rodeo;
using pelrero.rodeo.serie;

namespace pelrero.Controles
{
    /// <summary>
    /// Evento para indicar que se hizo click sobre un animal
    /// </summary>
    public delegate void EventoAnimalClick(IAnimal animal, StatsSerie estado);
}
