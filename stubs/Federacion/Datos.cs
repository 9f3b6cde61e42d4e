// Stand-in for the rodeo federation's web services: its store. The JSON data file given at start is
// read once and written back after every change (horse insert/update, scores received).
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Federacion
{
    // Field names are those of the data file and, for the SOAP types, those of the wire.
    class Datos
    {
        public string version = "";
        public string codigo_web = "";
        public Parametros parametros = new();
        public List<Usuario> usuarios = new();
        public List<Asociacion> asociaciones = new();
        public List<Club> clubes = new();
        public List<Socio> socios = new();
        public List<Caballo> caballos = new();
        public List<TipoRodeo> tipos_rodeo = new();
        public List<Sancion> sancionados = new();
        public List<Dictionary<string, string>> puntajes = new();

        static readonly JsonSerializerOptions Opciones = new()
        {
            IncludeFields = true, WriteIndented = true, PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip,
            DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        string archivo;

        public static Datos Cargar(string archivo)
        {
            var d = JsonSerializer.Deserialize<Datos>(File.ReadAllText(archivo), Opciones);
            d.archivo = archivo;
            return d;
        }

        public void Guardar()
        {
            File.WriteAllText(archivo + ".tmp", Json(this));
            File.Move(archivo + ".tmp", archivo, true);
        }

        public static string Json(object o) => JsonSerializer.Serialize(o, Opciones);
        public static T Leer<T>(string json) => JsonSerializer.Deserialize<T>(json, Opciones);

        // 0 when rut, dv and clave are those of a user; otherwise a code and what failed.
        public (int estado, string glosa) Autenticar(string rut, string dv, string clave)
        {
            var u = usuarios.FirstOrDefault(x => x.rut.ToString() == rut);
            if (u == null) return (1, "Usuario " + rut + " no existe");
            if (!string.Equals(u.dv, dv, StringComparison.OrdinalIgnoreCase)) return (2, "Digito verificador incorrecto para el RUT " + rut);
            if (u.clave != clave) return (3, "Clave incorrecta");
            return (0, "OK");
        }
    }

    class Parametros { public int minimo_colleras_serie, distancia_minima_colleras, jinetes_repetidos; }
    class Usuario { public int rut; public string dv, clave; }
    class Asociacion { public int codigo_asoc; public string glosa_asoc; }
    class Club { public int codigo_club; public string glosa_club; public int id_asociacion; public string primer_club; }

    class Socio
    {
        public int codigo_socio, rut_socio;
        public string dv_socio, numero_socio, nombre, apellido1, apellido2;
        public int id_sexo, id_club;
        public string tipo_corredor, infraccion_motivo;
        public DateTime? infraccion_fecha_desde, infraccion_fecha_hasta;
        public int infraccion_sancion_dirigencial, pase_vigente;
    }

    // Entidades.NewCaballo plus the federation's id.
    class Caballo
    {
        public int id_caballo;
        public string codigo, nombre, criadero, propietario;
        public int id_sexo;
        public string corral, EnteRegistrador, OrigenDato;
        public long UltimaModificacion;
    }

    class TipoRodeo
    {
        public int id_tipo_rodeo;
        public string glosa_tipo_rodeo, codigo_origen_jinete, codigo_estructura_rodeo;
        public int id_categoria_rodeo;
        public string codigo_tipo_corredor_rodeo;
        public int rodeo_especial;
        public string activo;
    }

    class Sancion { public string numero_socio; public int id_estado_infraccion; public string motivo; public DateTime fecha; }
}
