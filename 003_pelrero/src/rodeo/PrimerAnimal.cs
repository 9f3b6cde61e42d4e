/*
 * Singleton IAnimal for the first animal, with id "1" and number 1, which sets neither a minimum
 * of good points nor a cap on participating colleras.
 */
using ConsumirServicios;

namespace pelrero.rodeo
{
  class PrimerAnimal : IAnimal
    {
        private static PrimerAnimal animal;

        private PrimerAnimal() { }

        /// <summary>
        /// Created on the first call and reused afterwards, so reference comparison identifies this
        /// animal.
        /// </summary>
        public static IAnimal getInstancia()
        {
            if (animal == null)
                animal = new PrimerAnimal();
            return animal;
        }

        public string getIdAnimal()
        {
            return "1";
        }

        public int getNumeroAnimal()
        {
            return 1;
        }

        public string getGlosaAnimal()
        {
            return "Primer Animal";
        }

        /// <summary>
        /// Null in every case, whereas the later animals return numeric thresholds for some rodeo
        /// and series types.
        /// </summary>
        public int? getMinPuntosBuenos(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie)
        {
            return null;
        }

        public int? getNumMaxCollerasParticipantes(TIPO_RODEO tipo_rodeo, TIPO_SERIE tipo_serie, int? premios_serie, bool es_rodeo_limitado, bool es_rodeo_un_dia, bool corren_todas)
        {
            return null;
        }
    }
}
