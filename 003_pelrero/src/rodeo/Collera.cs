/*
 * Plain data holder for a collera's entry in a rodeo series: two animal codes, two riders, a
 * score, running order and status flags, with no behaviour of its own.
 */
namespace pelrero.rodeo
{
    class Collera
    {
        public int id_rodeo_serie = -1;
        public string codigo_animal1;
        public string codigo_animal2;
        public int jinete1 = -1;
        public int jinete2 = -1;
        public int puntaje_deportivo = -1;
        public int?  orden;
        public int jinete_mano = -1;
        public bool invitada;
        public int? clasificado_id_serie;
        public string corral_criadero;
        public string retirada;
        public bool corre_por_premios;
        public bool corrio_ultimo_animal;
        public bool extra_campeones;
    }
}
