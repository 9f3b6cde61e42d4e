/*
 * Holds one collera's score for one animal and derives its total either from eleven itemised
 * scores or from a single stored total. setPuntajeTotal clears every itemised field and stores the
 * total, so getPuntajeTotal then returns that stored value. Writing any itemised field afterwards
 * switches the result back to the sum, except for the tie-break animal, which always uses the
 * stored total.
 */
namespace pelrero.rodeo
{
    public class PuntajeColleraAnimal : DatosCollera
    {
        public int id_rodeo_serie_collera_animal = -1;
        public int jinete_mano = -1;
        public int id_jinete1 = -1;
        public int id_jinete2 = -1;
        public string cod_caballo1 = "";
        public string cod_caballo2 = "";
        public bool persistido;
        public int? puntaje_apinadero;
        public int? puntaje_carrera1;
        public int? puntaje_carrera2;
        public int? puntaje_carrera3;
        public int? puntaje_carrera4;
        public int? puntaje_atajada1;
        public int? puntaje_atajada2;
        public int? puntaje_atajada3;
        public int? puntaje_apinadero1;
        public int? puntaje_apinadero2;
        public int? puntaje_apinadero3;
        public int? puntaje_acumulado;
        /// <summary>
        /// Read only through getPuntajeTotal and written only through setPuntajeTotal.
        /// </summary>
        private int? puntaje_total;

        public IAnimal animal_corrido;
        public bool clasificada;
        /// <summary>
        /// True only when all eleven itemised fields are null; puntaje_acumulado and the stored
        /// total are not checked.
        /// </summary>
        public bool esPuntajesEspecificosNull()
        {
            return  (puntaje_apinadero == null &&
                puntaje_atajada1 == null &&
                puntaje_atajada2 == null &&
                puntaje_atajada3 == null &&
                puntaje_carrera1 == null &&
                puntaje_carrera2 == null &&
                puntaje_carrera3 == null &&
                puntaje_carrera4 == null &&
                puntaje_apinadero1 == null &&
                puntaje_apinadero2 == null &&
                puntaje_apinadero3 == null);
        }

        /// <summary>
        /// For the tie-break animal the stored total wins even if itemised fields are set; the
        /// check is a reference comparison with the singleton. Otherwise null items count as 0, so
        /// apinadero 4 plus carrera1 3 with the rest null gives 7.
        /// </summary>
        public int? getPuntajeTotal()
        {
            if (esPuntajesEspecificosNull() || animal_corrido == EmpateAnimal.getInstancia())
                return puntaje_total;
            else
                return
                    (puntaje_apinadero == null ? 0 : puntaje_apinadero) +
                    (puntaje_atajada1 == null ? 0 : puntaje_atajada1) +
                    (puntaje_atajada2 == null ? 0 : puntaje_atajada2) +
                    (puntaje_atajada3 == null ? 0 : puntaje_atajada3) +
                    (puntaje_carrera1 == null ? 0 : puntaje_carrera1) +
                    (puntaje_carrera2 == null ? 0 : puntaje_carrera2) +
                    (puntaje_carrera3 == null ? 0 : puntaje_carrera3) +
                    (puntaje_carrera4 == null ? 0 : puntaje_carrera4) +
                    (puntaje_apinadero1 == null ? 0 : puntaje_apinadero1) +
                    (puntaje_apinadero2 == null ? 0 : puntaje_apinadero2) +
                    (puntaje_apinadero3 == null ? 0 : puntaje_apinadero3);
        }

        /// <summary>
        /// Nulls the itemised fields first, so the next getPuntajeTotal call takes the stored-total
        /// branch.
        /// </summary>
        public void setPuntajeTotal(int? ptj)
        {
            puntaje_apinadero = null;
            puntaje_carrera1 = null;
            puntaje_carrera2 = null;
            puntaje_carrera3 = null;
            puntaje_carrera4 = null;
            puntaje_atajada1 = null;
            puntaje_atajada2 = null;
            puntaje_atajada3 = null;
            puntaje_apinadero1 = null;
            puntaje_apinadero2 = null;
            puntaje_apinadero3 = null;
            puntaje_total = ptj;
        }

    }
}
