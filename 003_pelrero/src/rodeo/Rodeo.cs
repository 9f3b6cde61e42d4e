/*
 * Static helpers for rodeo types: they map numeric type ids to TIPO_RODEO values, tell which types
 * are the regional qualifiers and give how many series registrations those types allow. The int
 * overload of esClasificatorio goes through getTipoRodeo, so both overloads agree only because ids
 * 44 to 47 map to the four qualifier values. The animal classes repeat the same four-value
 * qualifier test inline, so a change here does not reach them.
 */
using ConsumirServicios;

namespace pelrero.rodeo
{
    class Rodeo
    {
        /// <summary>
        /// FINAL_DEL_CRIADORES allows 2, the four regional qualifiers allow 3, and every other type
        /// returns null, with no number set here.
        /// </summary>
        public static int? maxNumeroInscripcionesSerie(TIPO_RODEO tipo_rodeo)
        {
            if (tipo_rodeo == TIPO_RODEO.FINAL_DEL_CRIADORES)
                return 2;
            else if (esClasificatorio(tipo_rodeo))
                return 3;
            else
                return null;
        }

        /// <summary>
        /// Only the four _1ER_ and _2DO_ CASIFICATORIO CENTRO SUR and NORTE values count;
        /// CLASIFICATORIO_ZONAL and SEGUNDO_CLASIFICATORIO return false.
        /// </summary>
        public static bool esClasificatorio(TIPO_RODEO tipo_rodeo)
        {
            if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR)
                return true;
            if (tipo_rodeo == TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE)
                return true;
            if (tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR)
                return true;
            if (tipo_rodeo == TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE)
                return true;

            return false;
        }

        /// <summary>
        /// Example: id 46 maps to _2DO_CASIFICATORIO_CENTRO_SUR and yields true; an unmapped id
        /// becomes TIPO_INVALIDO and yields false.
        /// </summary>
        public static bool esClasificatorio(int id_tipo_rodeo)
        {
            return esClasificatorio(getTipoRodeo(id_tipo_rodeo));
        }

        /// <summary>
        /// The ids are not contiguous: 10, 14, 16, 22, 24 and 30 have no case. These, like 0,
        /// negative ids or anything above 47, fall through to TIPO_INVALIDO rather than throwing.
        /// </summary>
        public static TIPO_RODEO getTipoRodeo(int id_tipo_rodeo)
        {
            switch (id_tipo_rodeo)
            {
                case 1:
                    return TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO;
                case 2:
                    return TIPO_RODEO.CAMPEONATO_NACIONAL_ESCOLAR;
                case 3:
                    return TIPO_RODEO.CAMPEONATO_NACIONAL_UNIVERSITARIO;
                case 4:
                    return TIPO_RODEO.SEGUNDO_CLASIFICATORIO;
                case 5:
                    return TIPO_RODEO.CLASIFICATORIO_ZONAL;
                case 6:
                    // ESPECIAL selects its own branches in the animal classes' thresholds and
                    // caps.
                    return TIPO_RODEO.ESPECIAL;
                case 7:
                    return TIPO_RODEO.LIBRE;
                case 8:
                    return TIPO_RODEO.INTERASOCIACIONES;
                case 9:
                    return TIPO_RODEO._1RA_CON_PUNTOS;
                case 11:
                    return TIPO_RODEO.INTERCLUBES_SERIES_SEXO;
                case 12:
                    return TIPO_RODEO.INTERCLUBES_COLINDANTES_SERIES_SEXO;
                case 13:
                    return TIPO_RODEO.INTERCLUBES_SERIES_LIBRES;
                case 15:
                    return TIPO_RODEO.INTERCLUBES_ESPECIAL_SERIES_SEXO;
                case 17:
                    return TIPO_RODEO.INTERCLUBES_ESPECIAL_SERIES_LIBRES;
                case 18:
                    return TIPO_RODEO.INTERCLUBES_COLINDANTES_SERIES_LIBRES;
                case 19:
                    return TIPO_RODEO.PROVINCIAL_SERIES_SEXO;
                case 20:
                    return TIPO_RODEO.PROVINCIAL_COLINDANTE_SERIES_SEXO;
                case 21:
                    return TIPO_RODEO.PROVINCIAL_SERIES_LIBRES;
                case 23:
                    return TIPO_RODEO.PROVINCIAL_ESPECIAL_SERIES_SEXO;
                case 25:
                    return TIPO_RODEO.PROVINCIAL_ESPECIAL_SERIES_LIBRES;
                case 26:
                    return TIPO_RODEO.PROVINCIAL_COLINDANTE_SERIES_LIBRES;
                case 27:
                    return TIPO_RODEO.PARA_CRIADORES;
                case 28:
                    return TIPO_RODEO.UN_DIA_INTERCLUBES;
                case 29:
                    return TIPO_RODEO.UN_DIA_PROVINCIAL;
                case 31:
                    return TIPO_RODEO._4TA_CATEGORIA;
                case 32:
                    return TIPO_RODEO.UN_DIA_INTERCLUBES_ESPECIAL;
                case 33:
                    return TIPO_RODEO.UN_DIA_PROVINCIAL_ESPECIAL;
                case 34:
                    return TIPO_RODEO.INTERCLUBES_LIMITADO;
                case 35:
                    return TIPO_RODEO.INTERCLUBES_LIMITADO_ESPECIAL;
                case 36:
                    return TIPO_RODEO.PROVINCIAL_LIMITADO;
                case 37:
                    return TIPO_RODEO.PROVINCIAL_LIMITADO_ESPECIAL;
                case 38:
                    return TIPO_RODEO.PROVINCIAL_COLINDANTE_ESPECIAL;
                case 39:
                    // Id 39 is the only type for which maxNumeroInscripcionesSerie returns 2.
                    return TIPO_RODEO.FINAL_DEL_CRIADORES;
                case 40:
                    return TIPO_RODEO.PROVINCIAL_DIA_Y_MEDIO;
                case 41:
                    return TIPO_RODEO.PROVINCIAL_DE_UN_DIA;
                case 42:
                    return TIPO_RODEO.PROVINCIAL_LIMITADO_DIA_Y_MEDIO_ESPECIAL;
                case 43:
                    return TIPO_RODEO.PROVINCIAL_DE_UN_DIA_ESPECIAL;
                // Ids 44 to 47 are the four qualifier types that esClasificatorio recognises.
                case 44:
                    return TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR;
                case 45:
                    return TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE;
                case 46:
                    return TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_SUR;
                case 47:
                    return TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE;
            }
            // Callers must check for TIPO_INVALIDO; it is not a qualifier type, so
            // esClasificatorio returns false for it.
            return TIPO_RODEO.TIPO_INVALIDO;
        }

    }
}
