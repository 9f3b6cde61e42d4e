// Stand-in for the rodeo federation's web services, for this machine only. Not the federation's
// server. `Federacion --puerto N --datos FILE.json` listens on http://127.0.0.1:N/ and answers from
// FILE.json (see Datos.cs), one request at a time:
//   GET  /caballos             horse list (Entidades.NewCaballo)         basic auth "rut-dv" : clave
//   POST /caballos/insertar    NewCaballo -> {retorno, id_caballo}; retorno false when the code exists
//   POST /caballos/actualizar  NewCaballo -> {retorno}; retorno false when the code is unknown
//   GET  /socios               member list (Entidades.NewSocio)         basic auth
//   GET  /version              {"Version": ...}                         basic auth
//   POST /rodeo/app/webservices.php, /rodeo/app/puntajes.php   SOAP (Soap.cs)
using System.Net;
using System.Text;

namespace Federacion
{
    static class Program
    {
        static Datos datos;

        static void Main(string[] args)
        {
            int puerto = 8080;
            string archivo = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--puerto") puerto = int.Parse(args[i + 1]);
                else if (args[i] == "--datos") archivo = args[i + 1];
            }
            if (archivo == null) { Console.Error.WriteLine("uso: Federacion --puerto N --datos ARCHIVO.json"); Environment.Exit(2); }
            datos = Datos.Cargar(archivo);
            var oyente = new HttpListener();
            oyente.Prefixes.Add($"http://127.0.0.1:{puerto}/");
            oyente.Start();
            Console.WriteLine($"Federacion (stand-in) en http://127.0.0.1:{puerto}/, datos {archivo}");
            while (true)
            {
                HttpListenerContext ctx;
                // A client that closes before sending its request (a port probe) is no request.
                try { ctx = oyente.GetContext(); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); continue; }
                try { Atender(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex); try { Responder(ctx, 500, "text/plain", ex.Message); } catch { } }
            }
        }

        static void Atender(HttpListenerContext ctx)
        {
            string ruta = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string cuerpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            Console.WriteLine($"{ctx.Request.HttpMethod} {ruta} {ctx.Request.Headers["SOAPAction"]}");
            if (ruta.StartsWith("/rodeo/app/") && ctx.Request.HttpMethod == "POST")
            {
                var (estado, xml) = Soap.Atender(datos, ruta, ctx.Request.Headers["SOAPAction"], cuerpo);
                Responder(ctx, estado, "text/xml; charset=utf-8", xml);
                return;
            }
            switch (ctx.Request.HttpMethod + " " + ruta)
            {
                case "GET /caballos": ConUsuario(ctx, () => datos.caballos); break;
                case "GET /version": ConUsuario(ctx, () => new { Version = datos.version }); break;
                case "GET /socios":
                    ConUsuario(ctx, () => datos.socios.Select(s => new
                    {
                        id_socio = s.codigo_socio, rut = s.rut_socio, dv = s.dv_socio, s.nombre, s.apellido1, s.apellido2,
                        s.id_club, s.id_sexo, s.numero_socio, s.tipo_corredor,
                    }));
                    break;
                case "POST /caballos/insertar":
                {
                    var c = Datos.Leer<Caballo>(cuerpo);
                    bool nuevo = !string.IsNullOrEmpty(c?.codigo) && !datos.caballos.Any(x => x.codigo == c.codigo);
                    if (nuevo)
                    {
                        c.id_caballo = datos.caballos.Select(x => x.id_caballo).DefaultIfEmpty(0).Max() + 1;
                        datos.caballos.Add(c);
                        datos.Guardar();
                    }
                    Json(ctx, 200, new { retorno = nuevo, id_caballo = nuevo ? c.id_caballo : 0 });
                    break;
                }
                case "POST /caballos/actualizar":
                {
                    var c = Datos.Leer<Caballo>(cuerpo);
                    int i = datos.caballos.FindIndex(x => x.codigo == c?.codigo);
                    if (i >= 0)
                    {
                        c.id_caballo = datos.caballos[i].id_caballo;
                        datos.caballos[i] = c;
                        datos.Guardar();
                    }
                    Json(ctx, 200, new { retorno = i >= 0 });
                    break;
                }
                default: Json(ctx, 404, "No existe " + ctx.Request.HttpMethod + " " + ruta); break;
            }
        }

        // Basic credentials: user "rut-dv", password the user's clave.
        static void ConUsuario(HttpListenerContext ctx, Func<object> respuesta)
        {
            string[] par = { "", "", "" };
            string auth = ctx.Request.Headers["Authorization"];
            if (auth != null && auth.StartsWith("Basic "))
            {
                string s = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6)));
                int dos = s.IndexOf(':'), guion = dos > 0 ? s.LastIndexOf('-', dos) : -1;
                if (guion > 0) par = new[] { s.Substring(0, guion), s.Substring(guion + 1, dos - guion - 1), s.Substring(dos + 1) };
            }
            var (estado, glosa) = datos.Autenticar(par[0], par[1], par[2]);
            if (estado == 0) { Json(ctx, 200, respuesta()); return; }
            ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"federacion\"");
            Json(ctx, 401, glosa);
        }

        static void Json(HttpListenerContext ctx, int estado, object o) => Responder(ctx, estado, "application/json; charset=utf-8", Datos.Json(o));

        static void Responder(HttpListenerContext ctx, int estado, string tipo, string texto)
        {
            byte[] b = Encoding.UTF8.GetBytes(texto);
            ctx.Response.StatusCode = estado;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }
    }
}
