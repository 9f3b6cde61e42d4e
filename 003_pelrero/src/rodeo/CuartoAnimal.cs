/*
 * Singleton IAnimal for animal number 4, with id "4", supplying the rules for this animal: the
 * minimum of good points and the cap on colleras allowed to run it. Both rules branch first on
 * rodeo type and then on series type. Outside ESPECIAL rodeos, and apart from the null returned
 * for _4TA_CATEGORIA when corren_todas is set, only a CAMPEONES series gets a nonzero cap.
 */
using ConsumirServicios;

namespace pelrero.rodeo
{
    class CuartoAnimal : IAnimal
    {
        private static CuartoAnimal animal;

        private CuartoAnimal() { }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards, so
        /// callers can compare animals by reference.
        /// </summary>
        public static IAnimal getInstancia()
        {
            if (animal == null)
                animal = new CuartoAnimal();
            return animal;
        }

        public string getIdAnimal()
        {
            return "4";
        }

        public int getNumeroAnimal()
        {
            return 4;
        }

        public string getGlosaAnimal()
        {
            return "Cuarto Animal";
        }
        
        /// <summary>
        /// CAMPEONES series and ESPECIAL rodeos need 1 point; every other case returns int.MaxValue
        /// - 1, a near-maximum number rather than null.
        /// </summary>
        public int? getMinPuntosBuenos(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie)
        {
            if (tipo_serie == TIPO_SERIE.CAMPEONES)
                return 1;
            else if (tipo_rodeo == TIPO_RODEO.ESPECIAL)
                return 1;
            else
                return int.MaxValue - 1;
        }

        /// <summary>
        /// Returns 0 when the series does not run this animal, and null when no cap applies or
        /// premios_serie is missing. For example, an ESPECIAL non-CAMPEONES series with
        /// premios_serie 3 gets 2 * 3 = 6.
        /// </summary>
        public int? getNumMaxCollerasParticipantes(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie, int? premios_serie, bool es_rodeo_limitado, bool es_rodeo_un_dia, bool corren_todas)
        {
            int max_colleras_participan;
            if(tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES)
            {
                if(tipo_serie == TIPO_SERIE.CAMPEONES)
                    max_colleras_participan = 6;
                else
                    return 0;
            }
            else if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE)
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    max_colleras_participan = 6;
                else
                    return 0;
            }
            else if (tipo_rodeo == TIPO_RODEO._4TA_CATEGORIA && corren_todas)
                return null;
            else
            {
                if (tipo_rodeo == TIPO_RODEO.ESPECIAL)
                {
                    if (tipo_serie == TIPO_SERIE.CAMPEONES)
                        return 6;
                    if (premios_serie == null)
                        return null;
                    else
                        max_colleras_participan = 2 * (int)premios_serie;
                }
                else
                {
                    if (tipo_serie != TIPO_SERIE.CAMPEONES)
                        return 0;
                    max_colleras_participan = 6;
                }
            }
            return max_colleras_participan;
        }
    }
}
