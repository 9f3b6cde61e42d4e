/*
 * Enumeration of series types, ending with a TIPO_INVALIDO member that follows all the valid
 * kinds.
 */
namespace pelrero.rodeo
{
    public enum TIPO_SERIE
    {
        /// <summary>
        /// Numbering starts at 0 and each later member takes the next integer, so _1A_LIBRE is 7
        /// and TIPO_INVALIDO is 25.
        /// </summary>
        MIXTA = 0,
        MIXTA_CRIADEROS,
        CRIADEROS,
        CABALLOS,
        YEGUAS,
        POTROS,
        EXPOSITORES,
        _1A_LIBRE,
        _2A_LIBRE,
        _3A_LIBRE,
        _4A_LIBRE,
        _5A_LIBRE,
        _6A_LIBRE,
        _7A_LIBRE,
        _8A_LIBRE,
        _9A_LIBRE,
        _10A_LIBRE,
        _1A_LIBRE_A,
        _1A_LIBRE_B,
        _2A_LIBRE_A,
        _2A_LIBRE_B,
        _3A_LIBRE_A,
        _3A_LIBRE_B,
        MENORES,
        CAMPEONES,
        TIPO_INVALIDO
    }
}
