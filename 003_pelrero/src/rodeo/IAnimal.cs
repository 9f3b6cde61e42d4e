using pelrero.rodeo;

namespace pelrero.rodeo
{
    public interface IAnimal
    {
        /// <summary>
        /// Used by ComparadorPuntajesColleras to rank retired teams, where a higher number sorts
        /// first.
        /// </summary>
        int getNumeroAnimal();
        string getIdAnimal();
        string getGlosaAnimal();
        /// <summary>
        /// Obtiene el mínimo de puntos para ser buena en la serie,
        /// para este animal.
        /// </summary>
        /// <param name="tipo_serie">
        /// El tipo de serie. Puede ser mixta, criaderos o "libre",
        /// etc.</param>
        /// <returns><b>La cantidad de buenas o null</b></returns>
        int? getMinPuntosBuenos(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie);
        /// <summary>
        /// Obtiene el número de participantes, considerando el tipo del rodeo, la serie,
        /// la cantidad de premios en la serie(en caso que se pudiera determinar),
        /// si el rodeo es limitado, si es de un día y si corren todas.
        /// </summary>
        int? getNumMaxCollerasParticipantes(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie, int? premios_serie, bool es_rodeo_limitado, bool es_rodeo_un_dia, bool corren_todas);
    }
}
