/*
 * Defines the nine scored exercises as singletons deriving from the abstract class IEjercicio.
 * Each class exposes a display label and a maximum score, while puntaje_minimo is 0 for all of
 * them. A caller obtains an exercise through getInstancia and can pass it to
 * PuntajeCorredorEjercicio.setPuntajeEjercicio, which picks the score field from the object's
 * class. Maximums are 10 for six exercises and 5 for DesmontarYMontar, Morfologia and Retroceder,
 * adding to 75.
 */
namespace pelrero.rodeo.mov_rienda.ejercicio {
    public class Andares : IEjercicio {
        private static Andares instancia;
        private Andares() { }
        /// <summary>
        /// The first call allocates the instance and later calls return that same object. Because
        /// the constructor is private, no other instance can be created outside the class. Every
        /// exercise class below repeats this pattern.
        /// </summary>
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new Andares();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "Andares"; }
        }

        public override int puntaje_maximo {
            get { return 10; }
        }
    }

    public class DesmontarYMontar : IEjercicio {
        private static DesmontarYMontar instancia;
        private DesmontarYMontar() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new DesmontarYMontar();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "Desmontar y Montar"; }
        }

        /// <summary>
        /// One of the three exercises capped at 5 rather than 10.
        /// </summary>
        public override int puntaje_maximo {
            get { return 5; }
        }
    }

    public class Morfologia : IEjercicio {
        private static Morfologia instancia;
        private Morfologia() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new Morfologia();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "Morfologia"; }
        }

        public override int puntaje_maximo {
            // Capped at 5, like DesmontarYMontar and Retroceder.
            get { return 5; }
        }
    }

    public class Ocho : IEjercicio {
        private static Ocho instancia;
        private Ocho() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new Ocho();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "El Ocho"; }
        }

        public override int puntaje_maximo {
            get { return 10; }
        }
    }

    public class EntradaPatasYParar : IEjercicio {
        private static EntradaPatasYParar instancia;
        private EntradaPatasYParar() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new EntradaPatasYParar();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "Entrada de Patas y Parar"; }
        }

        public override int puntaje_maximo {
            get { return 10; }
        }
    }

    /// <summary>
    /// Base class for all exercises. Subclasses must supply the label and the maximum.
    /// puntaje_minimo is not virtual, so every exercise shares the floor of 0.
    /// </summary>
    public abstract class IEjercicio {
        public abstract string glosa_ejercicio { get; }
        public abstract int puntaje_maximo { get; }
        public int puntaje_minimo {
            get { return 0; }
        }
    }

    public class Retroceder : IEjercicio {

        private static Retroceder instancia;
        private Retroceder() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new Retroceder();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "Retroceder"; }
        }

        public override int puntaje_maximo {
            // The third exercise with a maximum of 5.
            get { return 5; }
        }
    }

    public class Troya : IEjercicio {
        private static Troya instancia;
        private Troya() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new Troya();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "La Troya"; }
        }

        public override int puntaje_maximo {
            get { return 10; }
        }
    }

    public class Volapie : IEjercicio {
        private static Volapie instancia;
        private Volapie() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new Volapie();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "El Volapie"; }
        }

        public override int puntaje_maximo {
            get { return 10; }
        }
    }

    public class VueltasSobreParado : IEjercicio {
        private static VueltasSobreParado instancia;
        private VueltasSobreParado() { }
        public static IEjercicio getInstancia() {
            if (instancia == null)
                instancia = new VueltasSobreParado();

            return instancia;
        }

        public override string glosa_ejercicio {
            get { return "Vueltas Sobre Parado"; }
        }

        /// <summary>
        /// Capped at 10, like Andares, Ocho, EntradaPatasYParar, Troya and Volapie.
        /// </summary>
        public override int puntaje_maximo {
            get { return 10; }
        }
    }
}
