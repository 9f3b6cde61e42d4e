/*
 * Singleton IAnimal for animal number 3, with id "3". Its minimum of good points is 1 in every
 * case but one: a non-CAMPEONES series outside the mixed, CRIADEROS, sex and free groups, in a
 * rodeo that is neither a qualifier nor ESPECIAL, gets int.MaxValue - 1. Its participant cap is 0
 * for series that do not run this animal; otherwise it scales with premios_serie or uses fixed
 * CAMPEONES numbers.
 */
using ConsumirServicios;

namespace pelrero.rodeo
{
    class TercerAnimal : IAnimal
    {
        private static TercerAnimal animal;

        private TercerAnimal() { }

        /// <summary>
        /// Created on the first call and reused afterwards, so reference comparison identifies this
        /// animal.
        /// </summary>
        public static IAnimal getInstancia()
        {
            if (animal == null)
                animal = new TercerAnimal();
            return animal;
        }

        public string getIdAnimal()
        {
            return "3";
        }

        public int getNumeroAnimal()
        {
            return 3;
        }

        public string getGlosaAnimal()
        {
            return "Tercer Animal";
        }

        /// <summary>
        /// Example: EXPOSITORES in a LIBRE rodeo passes none of the earlier tests and gets
        /// int.MaxValue - 1, while the same series in an ESPECIAL rodeo gets 1.
        /// </summary>
        public int? getMinPuntosBuenos(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie)
        {
            if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE)
            {
                return 1;
            }
            else if (Serie.esMixta(tipo_serie) || tipo_serie == TIPO_SERIE.CRIADEROS || Serie.esSexo(tipo_serie) || Serie.esLibre(tipo_serie))
                return 1;
            else if (tipo_rodeo == TIPO_RODEO.ESPECIAL)
                return 1;
            else
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    return 1;
                else
                    return int.MaxValue - 1;
            }
        }

        /// <summary>
        /// Returns 0 when the series does not run this animal, and null when premios_serie is
        /// needed but missing or for _4TA_CATEGORIA with corren_todas set.
        /// </summary>
        public int? getNumMaxCollerasParticipantes(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie, int? premios_serie, bool es_rodeo_limitado, bool es_rodeo_un_dia, bool corren_todas)
        {
            int max_colleras_participan;

            // FINAL_DEL_CRIADORES: only CAMPEONES runs it, capped at 12.
            if (tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES)
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    max_colleras_participan = 12;
                else
                    return 0;
            }
            else if ((tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE) &&
                (Serie.esMixta(tipo_serie) || tipo_serie == TIPO_SERIE.CRIADEROS || Serie.esSexo(tipo_serie) || Serie.esLibre(tipo_serie)))
            {
                // Qualifier rodeos with a grouped series get two per prize, so 5 prizes give 10.
                if (premios_serie == null)
                    return null;
                else
                    max_colleras_participan = (int)premios_serie * 2;
            }
            else if (tipo_rodeo == TIPO_RODEO.ESPECIAL)
            {
                // ESPECIAL: CAMPEONES gets 12 and other series get three per prize.
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    max_colleras_participan = 12;
                else
                {
                    if (premios_serie == null)
                        return null;
                    else
                        max_colleras_participan = (int)premios_serie * 3;
                }
            }
            else if (tipo_rodeo == TIPO_RODEO._4TA_CATEGORIA && corren_todas)
                return null;
            else
            {
                // In the remaining rodeo types only CAMPEONES runs it, with 12 in a qualifier
                // rodeo and 10 elsewhere.
                if (tipo_serie != TIPO_SERIE.CAMPEONES)
                    return 0;
                if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE)
                {
                    max_colleras_participan = 12;
                }
                else
                {
                    max_colleras_participan = 10;
                }
            }
            return max_colleras_participan;
        }

    }
}
