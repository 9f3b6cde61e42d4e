/*
 * Pins the pure scoring rules with fixed inputs and expected outputs, touching no database or
 * form. The animal singletons are asked for minimum points and maximum colleras by rodeo and
 * series type. The Rodeo and Serie lookups map database ids to enum values. The two comparers are
 * run through ArrayList.Sort on small hand-built lists, and the Puntaje and Lugar helpers set just
 * the fields each case needs.
 */
using System;
using System.Collections;
using System.Linq;
using pelrero.colecciones;
using pelrero.rodeo;
using pelrero.util;
using Xunit;

namespace PelreroTests
{
    /// <summary>
    /// The rules the scoring jobs rest on: which colleras go on to the next animal (minimum points
    /// and maximum colleras per animal), how colleras are ordered for it and for the places and
    /// ties, and the RUT check of the forms.
    /// </summary>
    public class ReglasTests
    {
        [Fact]
        public void RutValido_CompruebaElDigitoVerificadorModulo11()
        {
            // The digit is modulo 11 over the body's digits from the right, with weights 2 to 7
            // repeating. For 12345678: 8·2+7·3+6·4+5·5+4·6+3·7+2·2+1·3 = 138, 138 mod 11 = 6 and
            // 11 − 6 = 5. Any other digit, such as 4 below, is refused.
            Assert.True(Utils.rutValido(12345678, '5'));
            Assert.True(Utils.rutValido(11111111, '1'));
            // 10000013 gives 3·2 + 1·3 + 1·3 = 12, remainder 1, and 11 − 1 = 10 is written K. The
            // next line shows that lowercase k is accepted too.
            Assert.True(Utils.rutValido(10000013, 'K'));
            Assert.True(Utils.rutValido(10000013, 'k'));
            // 10000004 gives 4·2 + 1·3 = 11, remainder 0, and 11 − 0 = 11 is written 0.
            Assert.True(Utils.rutValido(10000004, '0'));
            Assert.False(Utils.rutValido(12345678, '4'));
            // A zero body is refused, although the same arithmetic would give 11 and so the digit
            // 0.
            Assert.False(Utils.rutValido(0, '0'));
        }

        [Fact]
        public void Animales_PuntosMinimosParaCorrerlos()
        {
            var libre = TIPO_RODEO.LIBRE;
            // The first animal has no minimum (null). EmpateAnimal has one only in some rodeo
            // types, here a zonal qualifier, and none in LIBRE.
            Assert.Null(PrimerAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE.MIXTA));
            Assert.Equal(2, SegundoAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE.MIXTA));
            Assert.Equal(1, SegundoAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE.CAMPEONES));
            Assert.Equal(1, TercerAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE._1A_LIBRE));
            // A minimum of int.MaxValue - 1 is a bar no accumulated score clears. No collera goes
            // on to that animal for that rodeo and series pair.
            Assert.Equal(int.MaxValue - 1, TercerAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE.MENORES));
            Assert.Equal(1, CuartoAnimal.getInstancia().getMinPuntosBuenos(TIPO_RODEO.ESPECIAL, TIPO_SERIE.MIXTA));
            Assert.Equal(int.MaxValue - 1, CuartoAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE.MIXTA));
            Assert.Equal(1, EmpateAnimal.getInstancia().getMinPuntosBuenos(TIPO_RODEO.CLASIFICATORIO_ZONAL, TIPO_SERIE.MIXTA));
            Assert.Null(EmpateAnimal.getInstancia().getMinPuntosBuenos(libre, TIPO_SERIE.MIXTA));
        }

        [Fact]
        public void Animales_MaximoDeCollerasQueLosCorren()
        {
            var libre = TIPO_RODEO.LIBRE;
            // For the second animal the same count 3 gives 9, 12 or 15 depending on the flags, and
            // a null count gives null. Other rodeo types give 18 or 12 for the same count.
            Assert.Null(PrimerAnimal.getInstancia().getNumMaxCollerasParticipantes(libre, TIPO_SERIE.MIXTA, 3, false, false, false));
            var segundo = SegundoAnimal.getInstancia();
            Assert.Equal(9, segundo.getNumMaxCollerasParticipantes(libre, TIPO_SERIE.MIXTA, 3, false, false, false));
            Assert.Equal(12, segundo.getNumMaxCollerasParticipantes(libre, TIPO_SERIE.MIXTA, 3, true, true, false));
            Assert.Equal(15, segundo.getNumMaxCollerasParticipantes(libre, TIPO_SERIE.MIXTA, 3, false, true, false));
            Assert.Null(segundo.getNumMaxCollerasParticipantes(libre, TIPO_SERIE.MIXTA, null, false, false, false));
            Assert.Equal(18, segundo.getNumMaxCollerasParticipantes(TIPO_RODEO.FINAL_DEL_CRIADORES, TIPO_SERIE.CAMPEONES, 3, false, false, false));
            Assert.Equal(12, segundo.getNumMaxCollerasParticipantes(TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_SUR, TIPO_SERIE.MIXTA, 3, false, false, false));
            Assert.Null(segundo.getNumMaxCollerasParticipantes(TIPO_RODEO._4TA_CATEGORIA, TIPO_SERIE.CAMPEONES, 3, false, false, true));
            // A maximum of 0 lets no collera on to the animal in that rodeo type, while an
            // ESPECIAL rodeo allows 9 on the third and 6 on the fourth.
            Assert.Equal(0, TercerAnimal.getInstancia().getNumMaxCollerasParticipantes(libre, TIPO_SERIE.MIXTA, 3, false, false, false));
            Assert.Equal(9, TercerAnimal.getInstancia().getNumMaxCollerasParticipantes(TIPO_RODEO.ESPECIAL, TIPO_SERIE.MIXTA, 3, false, false, false));
            Assert.Equal(6, CuartoAnimal.getInstancia().getNumMaxCollerasParticipantes(TIPO_RODEO.ESPECIAL, TIPO_SERIE.MIXTA, 3, false, false, false));
            Assert.Equal(0, CuartoAnimal.getInstancia().getNumMaxCollerasParticipantes(TIPO_RODEO.FINAL_DEL_CRIADORES, TIPO_SERIE.MIXTA, 3, false, false, false));
        }

        [Fact]
        public void Rodeo_TiposDeLaBaseYSusReglas()
        {
            Assert.Equal(TIPO_RODEO.CAMPEONATO_NACIONAL_RODEO, Rodeo.getTipoRodeo(1));
            Assert.Equal(TIPO_RODEO._2DO_CASIFICATORIO_CENTRO_NORTE, Rodeo.getTipoRodeo(47));
            // Unmapped ids come back as TIPO_INVALIDO rather than throwing. 10 is such a gap for
            // rodeos, and 26 is one for series.
            Assert.Equal(TIPO_RODEO.TIPO_INVALIDO, Rodeo.getTipoRodeo(10));
            Assert.True(Rodeo.esClasificatorio(44));
            Assert.False(Rodeo.esClasificatorio(5));
            Assert.Equal(2, Rodeo.maxNumeroInscripcionesSerie(TIPO_RODEO.FINAL_DEL_CRIADORES));
            Assert.Equal(3, Rodeo.maxNumeroInscripcionesSerie(TIPO_RODEO._1ER_CASIFICATORIO_CENTRO_NORTE));
            // LIBRE yields null here, while the final and the qualifier give 2 and 3.
            Assert.Null(Rodeo.maxNumeroInscripcionesSerie(TIPO_RODEO.LIBRE));
            Assert.Equal(TIPO_SERIE.CAMPEONES, Serie.getTipoSerie(25));
            Assert.Equal(TIPO_SERIE.TIPO_INVALIDO, Serie.getTipoSerie(26));
            // getAnimal maps a text key to the very singleton getInstancia returns; an unknown key
            // gives null.
            Assert.Same(CuartoAnimal.getInstancia(), Animal.getAnimal("4"));
            Assert.Null(Animal.getAnimal("9"));
        }

        /// <summary>
        /// Sets only the id, accumulated score and retirement animal; every other field is left at
        /// its default.
        /// </summary>
        static PuntajeColleraAnimal Puntaje(int id, int? acumulado, IAnimal retirada = null) =>
            new PuntajeColleraAnimal { id_rodeo_serie_collera = id, puntaje_acumulado = acumulado, retirada = retirada };

        [Fact]
        public void ParaElAnimalSiguiente_RetiradasPrimeroLuegoMayorAcumuladoYSinPuntajeAlFinal()
        {
            var puntajes = new ArrayList
            {
                Puntaje(1, 5), Puntaje(2, null), Puntaje(3, 9), Puntaje(4, 2, SegundoAnimal.getInstancia()), Puntaje(5, 7, PrimerAnimal.getInstancia()),
            };
            // Expected 4, 5, 3, 1, 2. Both retired colleras come before any running one whatever
            // their score (4 has 2 points, 5 has 7). Then 9 points precede 5, and the collera with
            // no accumulated score goes last.
            puntajes.Sort(new ComparadorPuntajesColleras());
            Assert.Equal(new[] { 4, 5, 3, 1, 2 }, puntajes.Cast<PuntajeColleraAnimal>().Select(p => p.id_rodeo_serie_collera));
        }

        /// <summary>
        /// Sets only order, accumulated score and tiebreak value, which are what the places are
        /// decided on here.
        /// </summary>
        static LugarCollera Lugar(int orden, int? acumulado, int? empate) =>
            new LugarCollera { orden = orden, puntaje_acumulado = acumulado, empate = empate };

        [Fact]
        public void Lugares_PorAcumuladoYLuegoPorDesempateOPorOrden()
        {
            var lugares = new ArrayList { Lugar(1, 8, null), Lugar(2, 10, 3), Lugar(3, 10, 5), Lugar(4, null, null), Lugar(5, 8, null) };
            // With tiebreaks on, at 10 points order 3 (tiebreak 5) precedes order 2 (tiebreak 3).
            // The two 8-point rows have no tiebreak and keep order 1 then 5, and the null score is
            // last.
            lugares.Sort(new ComparadorLugares(true));
            Assert.Equal(new[] { 3, 2, 1, 5, 4 }, lugares.Cast<LugarCollera>().Select(l => l.orden));
            // With tiebreaks off, the 10-point tie falls back to order, so 2 precedes 3.
            lugares.Sort(new ComparadorLugares(false));
            Assert.Equal(new[] { 2, 3, 1, 5, 4 }, lugares.Cast<LugarCollera>().Select(l => l.orden));
        }

        [Fact]
        public void PuntajeTotal_SumaLosPuntajesOUsaElTotalDelDesempate()
        {
            var p = new PuntajeColleraAnimal { animal_corrido = PrimerAnimal.getInstancia() };
            // With no specific scores set, getPuntajeTotal returns the value given to
            // setPuntajeTotal.
            p.setPuntajeTotal(6);
            Assert.Equal(6, p.getPuntajeTotal());
            p.puntaje_atajada1 = 4;
            p.puntaje_carrera2 = -1;
            p.puntaje_apinadero3 = -2;
            // Once specific scores exist they win: 4 + (−1) + (−2) = 1, not the 6 set before.
            Assert.Equal(1, p.getPuntajeTotal());
            // Setting a total clears the specific scores again.
            p.setPuntajeTotal(3);
            Assert.True(p.esPuntajesEspecificosNull());
            // For the tiebreak animal the specific scores are not summed, so a lone atajada of 4
            // still leaves the total null.
            var empate = new PuntajeColleraAnimal { animal_corrido = EmpateAnimal.getInstancia(), puntaje_atajada1 = 4 };
            Assert.Null(empate.getPuntajeTotal());
        }
    }
}
