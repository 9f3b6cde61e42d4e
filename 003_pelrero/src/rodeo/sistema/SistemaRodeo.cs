/*
 * Maps a numeric rodeo-system id to an ISistemaRodeo object, with two fixed variants: A with id 1
 * and B with id 2.
 */
using pelrero.rodeo.mov_rienda;
using pelrero.rodeo.mov_rienda.ejercicio;
using System;
using System.Windows.Forms;

namespace pelrero.rodeo.sistema {
    public abstract class ISistemaRodeo {
        public abstract int id_sistema_rodeo { get; }
        public abstract string glosa_sistema_rodeo { get; }
        /// <summary>
        /// Value equality: objects match when both id and label match, so two separate
        /// SistemaRodeoA objects from the factory compare equal. A null obj or one of another type
        /// gives false.
        /// </summary>
        public override bool Equals(Object obj) {
            ISistemaRodeo tmp = obj as ISistemaRodeo;
            if (tmp != null &&
                this.id_sistema_rodeo == tmp.id_sistema_rodeo &&
                this.glosa_sistema_rodeo == tmp.glosa_sistema_rodeo) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hashes only the id, which stays consistent with Equals because equal objects always
        /// share an id.
        /// </summary>
        public override int GetHashCode() {
            return this.id_sistema_rodeo.GetHashCode();
        }
    }

    class SistemaRodeoA : ISistemaRodeo {
        public override int id_sistema_rodeo {
            get { return 1; }
        }
        public override string glosa_sistema_rodeo {
            get { return "A"; }
        }

    }

    class SistemaRodeoB : ISistemaRodeo {
        public override int id_sistema_rodeo {
            get { return 2; }
        }
        public override string glosa_sistema_rodeo {
            get { return "B"; }
        }
    }

    public class SistemaRodeoFactory {

        private SistemaRodeoFactory() { }

        /// <summary>
        /// Returns a new object on each call. Any id other than 1 or 2, such as 0 or 3, yields
        /// null, which callers must check.
        /// </summary>
        public static ISistemaRodeo getSistemaRodeo(int id_sistema_rodeo) {

            switch (id_sistema_rodeo) {
                case 1: return new SistemaRodeoA();
                case 2: return new SistemaRodeoB();
                default: return null;
            }
        }
    }


}
