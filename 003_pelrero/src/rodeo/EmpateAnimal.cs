/*
 * Singleton IAnimal for the tie-break run, with id "E" and number 5, one past CuartoAnimal.
 */
using ConsumirServicios;

namespace pelrero.rodeo
{
    class EmpateAnimal : IAnimal
    {
        private static EmpateAnimal animal;

        private EmpateAnimal() { }

        /// <summary>
        /// Scores compare animal_corrido against this exact instance, so it must stay a single
        /// shared object.
        /// </summary>
        public static IAnimal getInstancia()
        {
            if (animal == null)
                animal = new EmpateAnimal();
            return animal;
        }

        public string getIdAnimal()
        {
            return "E";
        }

        public int getNumeroAnimal()
        {
            return 5;
        }

        public string getGlosaAnimal()
        {
            return "Empate";
        }

        /// <summary>
        /// Only CLASIFICATORIO_ZONAL and SEGUNDO_CLASIFICATORIO rodeos set a minimum of 1 point;
        /// all other types get null.
        /// </summary>
        public int? getMinPuntosBuenos(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie)
        {
            if(tipo_rodeo == TIPO_RODEO.CLASIFICATORIO_ZONAL || tipo_rodeo == TIPO_RODEO.SEGUNDO_CLASIFICATORIO)
                return 1;
            return null;
        }

        /// <summary>
        /// Always null: no participant cap is set for the tie-break.
        /// </summary>
        public int? getNumMaxCollerasParticipantes(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie, int? premios_serie, bool es_rodeo_limitado, bool es_rodeo_un_dia, bool corren_todas)
        {
            return null;
        }
    }
}
