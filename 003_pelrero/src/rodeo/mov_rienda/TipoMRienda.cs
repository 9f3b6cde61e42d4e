/*
 * Declares two enums, a two-value category and a three-value type, both numbered from zero.
 */
namespace pelrero.rodeo.mov_rienda
{
    public enum CATEGORIA_MRIENDA
    {
        CATEGORIA_A = 0,
        CATEGORIA_B
    }

    public enum TIPO_MRIENDA
    {
        MASCULINO = 0,
        FEMENINO,
        MENORES
    }
}
