// Stand-in for the rodeo federation's web services: the SOAP 1.1 side (rpc/encoded, namespace
// urn:Rodeo, return accessor "respuesta"), dispatched on SOAPAction. Not the federation's server.
//   /rodeo/app/webservices.php  the 7 methods of wsRodeo.RodeoWebServices
//   /rodeo/app/puntajes.php     wsRecibirPuntajes of wsPuntajes.PuntajesRodeoWebServices
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Federacion
{
    static class Soap
    {
        const string Env = "http://schemas.xmlsoap.org/soap/envelope/", Enc = "http://schemas.xmlsoap.org/soap/encoding/",
            Xsi = "http://www.w3.org/2001/XMLSchema-instance", Xsd = "http://www.w3.org/2001/XMLSchema", Tns = "urn:Rodeo";

        // An encoded struct of type tns:Tipo, and an array of them.
        record Obj(string Tipo, IEnumerable<(string, object)> Campos);
        record Lista(string Tipo, List<Obj> Items);

        // The 25 arguments of wsRecibirPuntajes, in order.
        static readonly string[] CamposPuntaje = {
            "codigo", "id_rodeo_serie_collera_animal", "id_jinete1", "cod_caballo1", "id_jinete2", "cod_caballo2", "orden",
            "id_animal", "puntaje_apinadero", "puntaje_carrera1", "puntaje_carrera2", "puntaje_carrera3", "puntaje_carrera4",
            "puntaje_atajada1", "puntaje_atajada2", "puntaje_atajada3", "puntaje_apinadero1", "puntaje_apinadero2",
            "puntaje_apinadero3", "puntaje_total", "puntaje_acumulado", "id_club", "id_asociacion", "fecha_rodeo", "id_tipo_rodeo" };

        static readonly Dictionary<string, string> Respuestas = new()
        {
            ["wsEntregarInfo"] = "respuesta_info", ["wsListarClub"] = "respuesta_listar_club", ["wsListarAsoc"] = "respuesta_listar_asoc",
            ["wsListarSocio"] = "respuesta_listar_socio", ["wsListarAnimal"] = "respuesta_listar_caballo",
            ["wsListarTipoRodeo"] = "respuesta_listar_tipo_rodeo", ["wsSociosSancionados"] = "respuestaSociosSancionados",
        };

        // Returns the HTTP status and the envelope.
        public static (int, string) Atender(Datos d, string ruta, string accion, string cuerpo)
        {
            string metodo = (accion ?? "").Trim('"');
            metodo = metodo.Substring(metodo.LastIndexOf('/') + 1);
            Dictionary<string, string> a;
            try
            {
                a = XDocument.Parse(cuerpo).Root.Element(XName.Get("Body", Env)).Elements().First()
                    .Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            }
            catch (Exception ex) { return (500, Falla("soap:Client", "Pedido SOAP ilegible: " + ex.Message)); }
            Obj r;
            try
            {
                r = ruta == "/rodeo/app/puntajes.php" && metodo == "wsRecibirPuntajes" ? Puntajes(d, a)
                    : ruta == "/rodeo/app/webservices.php" && Respuestas.ContainsKey(metodo) ? Rodeo(d, metodo, a)
                    : null;
            }
            catch (Exception ex) { return (500, Falla("soap:Server", ex.Message)); }
            return r == null ? (500, Falla("soap:Client", $"{ruta} no tiene el metodo '{metodo}' (SOAPAction)")) : (200, Sobre(metodo, r));
        }

        static Obj Rodeo(Datos d, string metodo, Dictionary<string, string> a)
        {
            string tipo = Respuestas[metodo];
            var (estado, glosa) = d.Autenticar(Arg(a, "rut_usuario"), Arg(a, "dv_rut_usuario"), Arg(a, "clave_usuario"));
            Obj R(params (string, object)[] resto) => new(tipo, new (string, object)[] { ("estado", estado), ("glosa_estado", glosa) }.Concat(resto));
            if (estado != 0) return R();
            Lista L<T>(string t, IEnumerable<T> l, Func<T, IEnumerable<(string, object)>> f) => new(t, l.Select(x => new Obj(t, f(x))).ToList());
            IEnumerable<T> Pagina<T>(List<T> l) => l.Skip(Math.Max(0, int.Parse(Arg(a, "desde")))).Take(Math.Max(0, int.Parse(Arg(a, "cuantos"))));
            switch (metodo)
            {
                case "wsEntregarInfo":
                    return R(new (string, object)[] { ("numero_socios", d.socios.Count), ("numero_caballos", d.caballos.Count) }
                        .Concat(Campos(d.parametros)).ToArray());
                case "wsListarClub": return R(("lista_club", L("club", d.clubes, Campos)));
                case "wsListarAsoc": return R(("lista_asoc", L("asoc", d.asociaciones, Campos)));
                case "wsListarSocio": return R(("lista_socio", L("socio", Pagina(d.socios), Campos)));
                case "wsListarTipoRodeo": return R(("lista_tipo_rodeo", L("tipo_rodeo", d.tipos_rodeo, Campos)));
                case "wsListarAnimal":
                    return R(("lista_caballo", L("caballo", Pagina(d.caballos), c => new (string, object)[] {
                        ("codigo_caballo", c.codigo), ("nombre", c.nombre), ("criadero", c.criadero), ("propietario", c.propietario), ("id_sexo", c.id_sexo) })));
                default: // wsSociosSancionados: sanctioned on or after fecha_sancion (its clock time, whatever its offset)
                    var desde = XmlConvert.ToDateTimeOffset(Arg(a, "fecha_sancion")).DateTime;
                    return R(("lista_socios_sancionados", L("socioSancionado", d.sancionados.Where(s => s.fecha >= desde), s => new (string, object)[] {
                        ("id_estado_infraccion", s.id_estado_infraccion), ("numero_socio", s.numero_socio), ("motivo_infraccion", s.motivo) })));
            }
        }

        // Keeps the score when the token is Base64(UTF-8((id_club or -1) + id_asociacion + id_tipo_rodeo + codigo_web)).
        static Obj Puntajes(Datos d, Dictionary<string, string> a)
        {
            Obj R(string estado, string glosa) => new("respuesta_puntajes", new (string, object)[] { ("estado", estado), ("glosa_estado", glosa) });
            var faltan = CamposPuntaje.Where(c => !a.ContainsKey(c)).ToList();
            if (faltan.Count > 0) return R("2", "Faltan parametros: " + string.Join(", ", faltan));
            string club = a["id_club"] == "NULL" ? "-1" : a["id_club"];
            string token = Convert.ToBase64String(Encoding.UTF8.GetBytes(club + a["id_asociacion"] + a["id_tipo_rodeo"] + d.codigo_web));
            if (a["codigo"] != token)
                return R("1", $"Codigo invalido para club {a["id_club"]}, asociacion {a["id_asociacion"]}, tipo de rodeo {a["id_tipo_rodeo"]}");
            d.puntajes.Add(CamposPuntaje.ToDictionary(c => c, c => a[c]));
            d.Guardar();
            return R("0", "Puntaje recibido");
        }

        static string Arg(Dictionary<string, string> a, string nombre) => a.TryGetValue(nombre, out var v) ? v : "";

        static IEnumerable<(string, object)> Campos(object o) => o.GetType().GetFields().Select(f => (f.Name, f.GetValue(o)));

        static string Sobre(string metodo, Obj respuesta) => Escribir(w =>
        {
            w.WriteStartElement("soap", "Body", Env);
            w.WriteAttributeString("soap", "encodingStyle", Env, Enc);
            w.WriteStartElement("tns", metodo + "Response", Tns);
            Valor(w, "respuesta", respuesta);
            w.WriteEndElement();
            w.WriteEndElement();
        });

        static string Falla(string codigo, string texto) => Escribir(w =>
        {
            w.WriteStartElement("soap", "Body", Env);
            w.WriteStartElement("soap", "Fault", Env);
            w.WriteElementString("faultcode", codigo);
            w.WriteElementString("faultstring", texto);
            w.WriteEndElement();
            w.WriteEndElement();
        });

        static string Escribir(Action<XmlWriter> cuerpo)
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", Env);
                w.WriteAttributeString("xmlns", "soapenc", null, Enc);
                w.WriteAttributeString("xmlns", "tns", null, Tns);
                w.WriteAttributeString("xmlns", "xsi", null, Xsi);
                w.WriteAttributeString("xmlns", "xsd", null, Xsd);
                cuerpo(w);
                w.WriteEndElement();
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb;
        }

        // One accessor with its xsi:type; null values are left out.
        static void Valor(XmlWriter w, string nombre, object v)
        {
            if (v == null) return;
            w.WriteStartElement(nombre);
            void Tipo(string t) => w.WriteAttributeString("xsi", "type", Xsi, t);
            switch (v)
            {
                case Obj o:
                    Tipo("tns:" + o.Tipo);
                    foreach (var (n, x) in o.Campos) Valor(w, n, x);
                    break;
                case Lista l:
                    Tipo("soapenc:Array");
                    w.WriteAttributeString("soapenc", "arrayType", Enc, $"tns:{l.Tipo}[{l.Items.Count}]");
                    foreach (var i in l.Items) Valor(w, "item", i);
                    break;
                case int n: Tipo("xsd:int"); w.WriteString(n.ToString(CultureInfo.InvariantCulture)); break;
                case DateTime f: Tipo("xsd:dateTime"); w.WriteString(f.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)); break;
                default: Tipo("xsd:string"); w.WriteString(v.ToString()); break;
            }
            w.WriteEndElement();
        }
    }
}
