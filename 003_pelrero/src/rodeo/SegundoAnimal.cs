/*
 * Singleton IAnimal for animal number 2, with id "2", whose rules depend on rodeo type, series
 * type and the number of prizes in the series. In getMinPuntosBuenos every branch gives 1 for
 * CAMPEONES and 2 otherwise, so the branch taken does not change the result.
 * getNumMaxCollerasParticipantes scales the cap with premios_serie, or uses fixed caps for
 * CAMPEONES and for limited or one-day rodeos.
 */
using ConsumirServicios;

namespace pelrero.rodeo
{
    class SegundoAnimal : IAnimal
    {
        private static SegundoAnimal animal;

        private SegundoAnimal() { }

        /// <summary>
        /// Lazily creates the single instance, so reference comparison with other getInstancia
        /// results identifies this animal.
        /// </summary>
        public static IAnimal getInstancia()
        {
            if (animal == null)
                animal = new SegundoAnimal();
            return animal;
        }

        public string getIdAnimal()
        {
            return "2";
        }

        public int getNumeroAnimal()
        {
            return 2;
        }

        public string getGlosaAnimal()
        {
            return "Segundo Animal";
        }

        /// <summary>
        /// The series-group check comes before the ESPECIAL check, so a mixed, CRIADEROS, sex or
        /// free series returns 2 whatever the rodeo type.
        /// </summary>
        public int? getMinPuntosBuenos(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie)
        {
            if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE)
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    return 1;
                else
                    return 2;
            }
            else if (Serie.esMixta(tipo_serie) || tipo_serie == TIPO_SERIE.CRIADEROS || Serie.esSexo(tipo_serie) || Serie.esLibre(tipo_serie))
                return 2;
            else if (tipo_rodeo == TIPO_RODEO.ESPECIAL)
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    return 1;
                else
                    return 2;
            }
            else
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    return 1;
                else
                    return 2;
            }
        }

        /// <summary>
        /// Null means either that premios_serie is needed but missing, or that the series is
        /// CAMPEONES in a _4TA_CATEGORIA rodeo with corren_todas set.
        /// </summary>
        public int? getNumMaxCollerasParticipantes(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie, int? premios_serie, bool es_rodeo_limitado, bool es_rodeo_un_dia, bool corren_todas)
        {
            int max_colleras_participan;
            // FINAL_DEL_CRIADORES: CAMPEONES is fixed at 18 and other series get three per prize,
            // so premios_serie 4 gives 12.
            if (tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES)
            {
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    max_colleras_participan = 18;

                else if (premios_serie == null)
                    return null;
                else
                    max_colleras_participan = 3 * (int)premios_serie;
            }
            else if ((tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE) &&
                (Serie.esMixta(tipo_serie) || tipo_serie == TIPO_SERIE.CRIADEROS || Serie.esSexo(tipo_serie) || Serie.esLibre(tipo_serie)))
            {
                // Qualifier rodeos with a mixed, CRIADEROS, sex or free series allow four colleras
                // per prize, so 5 prizes give 20.
                if (premios_serie == null)
                    return null;
                else
                    max_colleras_participan = (int)premios_serie * 4;
            }
            else if (tipo_rodeo == TIPO_RODEO.ESPECIAL)
            {
                // ESPECIAL: CAMPEONES gets 24 and other series get four per prize.
                if (tipo_serie == TIPO_SERIE.CAMPEONES)
                    max_colleras_participan = 24;
                else
                {
                    if (premios_serie == null)
                        return null;
                    else
                        max_colleras_participan = (int)premios_serie * 4;
                }
            }
            else if (tipo_rodeo == TIPO_RODEO._4TA_CATEGORIA && corren_todas && tipo_serie == TIPO_SERIE.CAMPEONES)
                return null;
            else
            {
                // For non-CAMPEONES series, a limited rodeo is capped at 12 and a one-day rodeo at
                // 15 before premios_serie is consulted; if both flags are set, the limited cap
                // wins.
                if (tipo_serie != TIPO_SERIE.CAMPEONES)
                {
                    if (es_rodeo_limitado)
                        max_colleras_participan = 12;
                    else if (es_rodeo_un_dia)
                        max_colleras_participan = 15;
                    else
                    {
                        if (premios_serie == null)
                            return null;
                        else
                            max_colleras_participan = (int)premios_serie * 3;
                    }
                }
                else if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR ||
                tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE)
                {
                    // CAMPEONES in one of the four qualifier rodeos gets 18.
                    max_colleras_participan = 18;
                }
                else
                {
                    // CAMPEONES in any other rodeo type gets 14.
                    max_colleras_participan = 14;
                }
            }
            return max_colleras_participan;
        }

    }
}
