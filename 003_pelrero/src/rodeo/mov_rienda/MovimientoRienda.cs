/*
 * Plain data holders for a MovimientoRienda session, its riders and their per-exercise scores.
 * MovimientoRienda picks one of three ITipoMRienda implementations from the TIPO_MRIENDA value
 * given to its constructor, and each implementation returns a fixed id and label.
 * PuntajeCorredorEjercicio extends DatosCorredor with one nullable score per exercise. Its
 * setPuntajeEjercicio routes a score to a field by the runtime type of the IEjercicio passed, and
 * getPuntajeTotal adds whatever has been set. No method here reads or writes storage, so the id
 * fields are only carried along by the objects.
 */
using pelrero.rodeo.mov_rienda.ejercicio;
using System;

namespace pelrero.rodeo.mov_rienda {
    /// <summary>
    /// Rider entry with plain get/set properties and no validation; until assigned, retirado reads
    /// false, orden reads 0 and codigo_animal reads null.
    /// </summary>
    public class Corredor {

        private int _id_rodeo_mrienda_jinete;
        private int _id_rodeo_mrienda;
        private int _jinete;
        private string _codigo_animal;
        private bool _retirado;
        private int _orden;

        public int id_rodeo_mrienda_jinete {
            get { return _id_rodeo_mrienda_jinete; }
            set { _id_rodeo_mrienda_jinete = value; }
        }
        public int orden {
            get { return _orden; }
            set { _orden = value; }
        }
        public bool retirado {
            get { return _retirado; }
            set { _retirado = value; }
        }
        public string codigo_animal {
            get { return _codigo_animal; }
            set { _codigo_animal = value; }
        }
        public int id_rodeo_mrienda {
            get { return _id_rodeo_mrienda; }
            set { _id_rodeo_mrienda = value; }
        }
        public int jinete {
            get { return _jinete; }
            set { _jinete = value; }
        }
    }

    /// <summary>
    /// Per-row rider state. fila_corredor starts at -1 rather than 0 until it is assigned, and
    /// orden is nullable, so an unassigned order reads as null and not as 0.
    /// </summary>
    public class DatosCorredor {

        private int _id_rodeo_mrienda_jinete;
        private int _fila_corredor = -1;
        private Boolean _retirado;
        private int? _orden;

        public int fila_corredor {
            set { _fila_corredor = value; }
            get { return _fila_corredor; }
        }
        public int? orden {
            set { _orden = value; }
            get { return _orden; }
        }
        public Boolean retirado {
            set { _retirado = value; }
            get { return _retirado; }
        }
        public int id_rodeo_mrienda_jinete {
            set { _id_rodeo_mrienda_jinete = value; }
            get { return _id_rodeo_mrienda_jinete; }
        }
    }

    public class MovimientoRienda {
        private int _id_rodeo;
        private int _id_rodeo_mrienda;
        private Boolean _cerrada;
        private string _delegado;
        private string _secretario;
        private string _jurado;
        private int? _rut_jurado;
        private string _dv_jurado;
        private ITipoMRienda _tipo_mrienda;


        /// <summary>
        /// Only MASCULINO, FEMENINO and MENORES are matched. Any other value leaves tipo_mrienda
        /// null, so reading tipo_mrienda.id_tipo_mrienda would then throw NullReferenceException.
        /// id_rodeo is stored whatever the type.
        /// </summary>
        public MovimientoRienda(TIPO_MRIENDA tipo, int id_rodeo) {
            if (tipo == TIPO_MRIENDA.MASCULINO)
                this._tipo_mrienda = new TipoMRiendaMasculino();
            else if (tipo == TIPO_MRIENDA.FEMENINO)
                this._tipo_mrienda = new TipoMRiendaFemenino();
            else if (tipo == TIPO_MRIENDA.MENORES)
                this._tipo_mrienda = new TipoMRiendaMenores();
            this._id_rodeo = id_rodeo;
        }

        public int id_rodeo_mrienda {
            set { _id_rodeo_mrienda = value; }
            get { return _id_rodeo_mrienda; }
        }

        /// <summary>
        /// Read-only: the type is fixed once by the constructor and has no setter to replace it
        /// later.
        /// </summary>
        public ITipoMRienda tipo_mrienda {
            get { return _tipo_mrienda; }
        }
        /// <summary>
        /// Nullable, unlike the other ids, so a session can carry no rut_jurado at all; dv_jurado
        /// is held separately as a string.
        /// </summary>
        public int? rut_jurado {
            set { this._rut_jurado = value; }
            get { return this._rut_jurado; }
        }

        public int id_rodeo {
            get { return _id_rodeo; }
            set { _id_rodeo = value; }
        }

        public Boolean cerrada {
            get { return _cerrada; }
            set { _cerrada = value; }
        }

        public string delegado {
            get { return _delegado; }
            set { _delegado = value; }
        }

        public string secretario {
            get { return _secretario; }
            set { _secretario = value; }
        }

        public string jurado {
            get { return _jurado; }
            set { _jurado = value; }
        }

        public string dv_jurado {
            get { return _dv_jurado; }
            set { _dv_jurado = value; }
        }


    }

    /// <summary>
    /// Adds the nine exercise scores to DatosCorredor. Each score starts null, meaning not yet
    /// scored, which getPuntajeTotal treats differently from a score of 0. The id property
    /// id_rodeo_mrienda_jinete_ejercicio is backed by _id_rodeo_mrienda_ejercicio, which starts at
    /// -1.
    /// </summary>
    public class PuntajeCorredorEjercicio : DatosCorredor {
        private int _id_rodeo_mrienda_ejercicio = -1;
        private int? _morfologia;
        private int? _andares;
        private int? _entrada;
        private int? _troya;
        private int? _ocho;
        private int? _volapie;
        private int? _vueltas;
        private int? _desmontar;
        private int? _retroceder;


        /// <summary>
        /// Dispatches on the runtime class of ejercicio, so any instance of, say, Troya lands in
        /// _troya. An ejercicio of another IEjercicio subclass, or a null ejercicio, matches no
        /// branch and the score is dropped without error. Passing null for puntaje clears that
        /// exercise. The value is stored as given, without checking it against puntaje_minimo or
        /// puntaje_maximo.
        /// </summary>
        public void setPuntajeEjercicio(int? puntaje, pelrero.rodeo.mov_rienda.ejercicio.IEjercicio ejercicio) {
            if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.Morfologia)
                this._morfologia = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.Andares)
                this._andares = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.EntradaPatasYParar)
                this._entrada = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.Troya)
                this._troya = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.Ocho)
                this._ocho = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.Volapie)
                this._volapie = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.VueltasSobreParado)
                this._vueltas = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.DesmontarYMontar)
                this._desmontar = puntaje;
            else if (ejercicio is pelrero.rodeo.mov_rienda.ejercicio.Retroceder)
                this._retroceder = puntaje;

        }
        /// <summary>
        /// Returns null only when all nine scores are null; otherwise unset scores count as 0.
        /// Example: morfologia 4 and ocho 9 with the rest null gives 4 + 0 + 0 + 0 + 9 + 0 + 0 + 0
        /// + 0 = 13.
        /// </summary>
        public int? getPuntajeTotal() {
            int? resultado = null;
            if (_morfologia != null || _andares != null ||
                _entrada != null || _troya != null ||
                _ocho != null || _volapie != null ||
                _vueltas != null || _desmontar != null ||
                _retroceder != null) {
                // The first term seeds resultado with a non-null value, so every following
                // nullable addition also stays non-null.
                resultado = (this._morfologia) == null ? 0 : this._morfologia;
                resultado = resultado + ((this._andares) == null ? 0 : this._andares);
                resultado = resultado + ((this._entrada) == null ? 0 : this._entrada);
                resultado = resultado + ((this._troya) == null ? 0 : this._troya);
                resultado = resultado + ((this._ocho) == null ? 0 : this._ocho);
                resultado = resultado + ((this._volapie) == null ? 0 : this._volapie);
                resultado = resultado + ((this._vueltas) == null ? 0 : this._vueltas);
                resultado = resultado + ((this._desmontar) == null ? 0 : this._desmontar);
                resultado = resultado + ((this._retroceder) == null ? 0 : this._retroceder);
            }
            return resultado;
        }
        public int id_rodeo_mrienda_jinete_ejercicio {
            set { _id_rodeo_mrienda_ejercicio = value; }
            get { return _id_rodeo_mrienda_ejercicio; }
        }
        public int? retroceder {
            set { _retroceder = value; }
            get { return _retroceder; }
        }
        public int? desmontar {
            set { _desmontar = value; }
            get { return _desmontar; }
        }
        public int? vueltas {
            set { _vueltas = value; }
            get { return _vueltas; }
        }
        public int? volapie {
            set { _volapie = value; }
            get { return _volapie; }
        }
        public int? ocho {
            set { _ocho = value; }
            get { return _ocho; }
        }
        public int? troya {
            set { _troya = value; }
            get { return _troya; }
        }
        public int? entrada {
            set { _entrada = value; }
            get { return _entrada; }
        }
        public int? andares {
            set { _andares = value; }
            get { return _andares; }
        }
        public int? morfologia {
            set { _morfologia = value; }
            get { return _morfologia; }
        }
    }

    /// <summary>
    /// The three ITipoMRienda classes differ only in their fixed values: 1 Masculino, 2 Femenino, 3
    /// Menores.
    /// </summary>
    class TipoMRiendaMasculino : ITipoMRienda {
        public int id_tipo_mrienda {
            get { return 1; }
        }

        public string glosa_tipo_mrienda {
              get { return "Masculino"; }
        }
    }

    class TipoMRiendaFemenino : ITipoMRienda {
        public int id_tipo_mrienda {
            get { return 2; }
        }

        public string glosa_tipo_mrienda {
            get { return "Femenino";}
        }

    }

    class TipoMRiendaMenores : ITipoMRienda {

        public int id_tipo_mrienda {
            get { return 3; }
        }

        public string glosa_tipo_mrienda {
            get { return "Menores"; }
        }
    }
}
