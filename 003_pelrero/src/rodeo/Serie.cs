/*
 * Holds one series of a rodeo (ids, officials, timing, prize count and state) and classifies
 * TIPO_SERIE values into groups. The animal classes call esMixta, esSexo and esLibre to group
 * series types when choosing thresholds and caps, and getTipoSerie turns numeric ids into those
 * values. Series outside every group, such as EXPOSITORES, MENORES and CAMPEONES, fall through to
 * the rodeo-type branches there.
 */
using ConsumirServicios;
using System;

namespace pelrero.rodeo
{
    class Serie
    {
        public int id_rodeo_serie = -1;
        public int id_rodeo = -1;
        public int id_serie = -1;
        public string delegado, secretario, jurado;
        public int? rut_jurado;
        public string dv_jurado;
        public DateTime? fecha_hora_inicio;
        public DateTime? fecha_hora_finalizacion;
        public int? sorteos;
        public bool cerrada;
        public int? premios_serie;
        /// <summary>
        /// Starts true, unlike the other flags, which default to false.
        /// </summary>
        public bool corre_desempate = true;


        /// <summary>
        /// MIXTA_CRIADEROS counts as mixed here while plain CRIADEROS does not; the animal classes
        /// test CRIADEROS separately.
        /// </summary>
        public static bool esMixta(TIPO_SERIE tipo_serie)
        {
            if (tipo_serie == TIPO_SERIE.MIXTA || tipo_serie == TIPO_SERIE.MIXTA_CRIADEROS)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Only CABALLOS, YEGUAS and POTROS; MIXTA and EXPOSITORES are not sex series.
        /// </summary>
        public static bool esSexo(TIPO_SERIE tipo_serie)
        {
            if (tipo_serie == TIPO_SERIE.CABALLOS || tipo_serie == TIPO_SERIE.YEGUAS || tipo_serie == TIPO_SERIE.POTROS)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Covers the ten numbered free series plus the A and B splits of the first three, sixteen
        /// values in all.
        /// </summary>
        public static bool esLibre(TIPO_SERIE tipo_serie)
        {
            if (tipo_serie == TIPO_SERIE._1A_LIBRE ||
                tipo_serie == TIPO_SERIE._2A_LIBRE ||
                tipo_serie == TIPO_SERIE._3A_LIBRE ||
                tipo_serie == TIPO_SERIE._4A_LIBRE ||
                tipo_serie == TIPO_SERIE._5A_LIBRE ||
                tipo_serie == TIPO_SERIE._6A_LIBRE ||
                tipo_serie == TIPO_SERIE._7A_LIBRE ||
                tipo_serie == TIPO_SERIE._8A_LIBRE ||
                tipo_serie == TIPO_SERIE._9A_LIBRE ||
                tipo_serie == TIPO_SERIE._10A_LIBRE ||
                tipo_serie == TIPO_SERIE._1A_LIBRE_A ||
                tipo_serie == TIPO_SERIE._1A_LIBRE_B ||
                tipo_serie == TIPO_SERIE._2A_LIBRE_A ||
                tipo_serie == TIPO_SERIE._2A_LIBRE_B ||
                tipo_serie == TIPO_SERIE._3A_LIBRE_A ||
                tipo_serie == TIPO_SERIE._3A_LIBRE_B)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Ids 1 to 25 map one to one in order; 0, negative ids and anything above 25 return
        /// TIPO_INVALIDO, which none of the group tests accepts.
        /// </summary>
        public static TIPO_SERIE getTipoSerie(int id_tipo_serie)
        {
            switch (id_tipo_serie)
            {
                case 1:
                    return TIPO_SERIE.MIXTA;
                case 2:
                    return TIPO_SERIE.MIXTA_CRIADEROS;
                case 3:
                    return TIPO_SERIE.CRIADEROS;
                case 4:
                    return TIPO_SERIE.CABALLOS;
                case 5:
                    return TIPO_SERIE.YEGUAS;
                case 6:
                    return TIPO_SERIE.POTROS;
                case 7:
                    // EXPOSITORES is in none of the three groups, so the animal classes handle it
                    // through their rodeo-type branches.
                    return TIPO_SERIE.EXPOSITORES;
                case 8:
                    return TIPO_SERIE._1A_LIBRE;
                case 9:
                    return TIPO_SERIE._2A_LIBRE;
                case 10:
                    return TIPO_SERIE._3A_LIBRE;
                case 11:
                    return TIPO_SERIE._4A_LIBRE;
                case 12:
                    return TIPO_SERIE._5A_LIBRE;
                case 13:
                    return TIPO_SERIE._6A_LIBRE;
                case 14:
                    return TIPO_SERIE._7A_LIBRE;
                case 15:
                    return TIPO_SERIE._8A_LIBRE;
                case 16:
                    return TIPO_SERIE._9A_LIBRE;
                case 17:
                    return TIPO_SERIE._10A_LIBRE;
                case 18:
                    return TIPO_SERIE._1A_LIBRE_A;
                case 19:
                    return TIPO_SERIE._1A_LIBRE_B;
                case 20:
                    return TIPO_SERIE._2A_LIBRE_A;
                case 21:
                    return TIPO_SERIE._2A_LIBRE_B;
                case 22:
                    return TIPO_SERIE._3A_LIBRE_A;
                case 23:
                    return TIPO_SERIE._3A_LIBRE_B;
                case 24:
                    // MENORES, like EXPOSITORES, belongs to no group.
                    return TIPO_SERIE.MENORES;
                case 25:
                    // CAMPEONES is tested directly by the animal classes and belongs to no group
                    // here.
                    return TIPO_SERIE.CAMPEONES;
            }
            return TIPO_SERIE.TIPO_INVALIDO;
        }

    }
}
