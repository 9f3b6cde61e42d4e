/*
 * Base data for a collera within a series, shared by the scoring and placing records.
 */
namespace pelrero.rodeo
{
    public class DatosCollera
    {

        public int id_rodeo_serie_collera = -1;
        public int orden = -1;
        public int fila_collera = -1;
        public IAnimal retirada;
        public bool corre_por_premios;
        public bool invitada;
    }
}
