/*
 * Orders LugarCollera places for sorting, with higher puntaje_acumulado first and null scores
 * last, using ComparadorNullableInt. A tie on the score is broken in one of two ways, chosen by
 * usar_desempate. If it is true, the empate field decides, compared the same way. If it is false,
 * the smaller orden goes first. The flag is set in the constructor and can be changed between
 * sorts through setUsarDesempate.
 */
using System;
using System.Collections;
using pelrero.rodeo;

namespace pelrero.colecciones
{
    class ComparadorLugares : IComparer
    {
        /// <summary>
        /// Determina si se usa el campo empate como 
        /// segundo criterio de ordenamiento en caso de existir un empate con el puntaje_acumulado
        /// </summary>
        private bool usar_desempate = true;
        private ComparadorNullableInt comp_ptj;
        public ComparadorLugares(bool usar_desempate)
        {
            this.usar_desempate = usar_desempate;
            this.comp_ptj = new ComparadorNullableInt();
        }
        /// <summary>
        /// Both arguments must be LugarCollera, because the direct casts throw InvalidCastException
        /// for any other type.
        /// </summary>
        public int Compare(Object x, Object y)
        {
            LugarCollera lugar_x = (LugarCollera)x;
            LugarCollera lugar_y = (LugarCollera)y;
            int? ptj_x = lugar_x.puntaje_acumulado;
            int? ptj_y = lugar_y.puntaje_acumulado;
            int resultado = comp_ptj.Compare(ptj_x, ptj_y);
          
            if (resultado == 0)
            {
                //Desempate
                if (usar_desempate)
                {
                    int? empate_x = lugar_x.empate;
                    int? empate_y = lugar_y.empate;
                    // Equal empate values, including both being null, still return 0, so the pair
                    // is left unordered.
                    resultado = comp_ptj.Compare(empate_x, empate_y);
                }
                else
                {
                    // Sorts by orden ascending: orden 2 against orden 5 gives -3, so the place
                    // with orden 2 comes first.
                    resultado = lugar_x.orden - lugar_y.orden;
                }
            }
            return resultado;
        }
        private int? min(int? x, int? y)
        {
            ComparadorNullableInt comp = new ComparadorNullableInt();
            if (comp.Compare(x, y) < 0)
            {
                return y;
            }
            return x;
        }
        private int? max(int? x, int? y)
        {
            ComparadorNullableInt comp = new ComparadorNullableInt();
            if (comp.Compare(x, y) < 0)
            {
                return x;
            }
            return y;
        }
        public void setUsarDesempate(bool usar)
        {
            this.usar_desempate = usar;
        }

        public bool getUsarDesempate()
        {
            return this.usar_desempate;
        }
    }
}
