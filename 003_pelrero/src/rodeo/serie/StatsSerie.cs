/*
 * Summary figures for a series: cut-off score, qualifying colleras, closed flag.
 */
namespace pelrero.rodeo.serie
{
    public class StatsSerie
    {
        public int? ptj_corte;
        public int? colleras_clasificantes;
        public int colleras_en_el_animal;
        public bool cerrada;
    }
}
