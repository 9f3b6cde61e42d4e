/*
 * Orders PuntajeColleraAnimal scores for sorting in two stages. Compare first ranks them by their
 * retirada animal through CompareRetiros. Only on a tie there does it rank them by
 * puntaje_acumulado through ComparePuntajes, with higher scores first and null scores last. Any
 * argument that is not a PuntajeColleraAnimal, including null, sorts after every real score.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using pelrero.rodeo;

namespace pelrero.colecciones
{
    public class ComparadorPuntajesColleras : IComparer
    {
        /// <summary>
        /// Compara dos colleras. Para ello se evalúan los campos "retirada" y "puntaje_acumulado"
        /// </summary>
        public int Compare(Object x, Object y)
        {
            PuntajeColleraAnimal ptj_x = x as PuntajeColleraAnimal;
            PuntajeColleraAnimal ptj_y = y as PuntajeColleraAnimal;
            if (ptj_x == null && ptj_y == null)
            {
                return 0;
            }
            if (ptj_x == null)
            {
                return 1;
            }
            if (ptj_y == null)
            {
                return -1;
            }
            int comp_retiros = CompareRetiros(ptj_x.retirada, ptj_y.retirada);
            if (comp_retiros != 0)
            {
                return comp_retiros;
            }
            return ComparePuntajes(ptj_x,ptj_y);
        }

        /// <summary>
        /// A set retirada sorts before an unset one. When both are set, the higher getNumeroAnimal
        /// goes first: animal 2 against animal 3 gives 3 minus 2 = 1, which puts the animal-3 entry
        /// ahead.
        /// </summary>
        private int CompareRetiros(IAnimal a, IAnimal b)
        {
            /*
             El "mayor" es al que le quedan menos
             animales por correr.
             Quien corrio todos los animales es el "mayor"
             */
            if (a != null)
            { 
                if (b != null)
                {
                    return b.getNumeroAnimal() - a.getNumeroAnimal();
                }
                else
                {
                    return -1;
                }
            }
            if (b != null)
            {
                return 1;
            }
            return 0;
        }

        private int ComparePuntajes(PuntajeColleraAnimal a, PuntajeColleraAnimal b)
        {
            if (b.puntaje_acumulado != null)
            {
                if (a.puntaje_acumulado != null)
                {
                    // Subtracting a from b gives descending order: 80 against 95 returns 15, so
                    // the score of 95 sorts first.
                    return b.puntaje_acumulado.Value - a.puntaje_acumulado.Value;
                }
                return 1;
            }
            else
            {
                if (a.puntaje_acumulado != null)
                {
                    return -1;
                }
                return 0;
            }
        }
    }
}
