/*
 * Exercises the program's federation clients (REST classes for horses, members and version, and
 * the SOAP proxies for rodeo lists and scores) against a local server process that each test
 * starts. Datos builds the JSON data set the server gets through a temp file; the assertions lean
 * on its counts and values, and Leer reads the file back to see what the server stored. Federacion
 * finds the newest built server DLL by walking up to the solution folder, picks a free port,
 * starts the server and waits for its ready line. Dispose kills it and deletes the file, so calls
 * made after a using block meet a server that is gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ConsumirServicios;
using Entidades;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using pelrero.wsPuntajes;
using pelrero.wsRodeo;
using Xunit;

namespace PelreroTests
{
    // The federation's services through the program's own clients, against the stand-in
    // stubs/Federacion started by each test on a free port with a data file of its own.
    public class FederacionTests
    {
        /// <summary>
        /// Matches the single user in Datos (rut 11111111, dv "1"); the SOAP calls pass the number
        /// and the dv apart.
        /// </summary>
        const string Rut = "11111111-1", Clave = "clave";

        /// <summary>
        /// codigo_web comes from the program's own settings, the same value the score codes in the
        /// puntajes test are built from. Sanctions dated 2024-01-10 and 2024-03-05 mean a query
        /// from 2024-02-01 returns only 1003. puntajes starts empty, so the single saved score
        /// counted later is the accepted one.
        /// </summary>
        static object Datos() => new
        {
            version = "2.3.1",
            codigo_web = pelrero.Properties.Settings.Default.codigo_web,
            parametros = new { minimo_colleras_serie = 5, distancia_minima_colleras = 2, jinetes_repetidos = 1 },
            usuarios = new[] { new { rut = 11111111, dv = "1", clave = Clave } },
            asociaciones = new[] { new { codigo_asoc = 3, glosa_asoc = "Cordillera" } },
            clubes = new[] { new { codigo_club = 10, glosa_club = "Los Quillayes", id_asociacion = 3, primer_club = "S" } },
            socios = new[] { "1001", "1002", "1003" }.Select((n, i) => new
            {
                codigo_socio = i + 1, rut_socio = 20000000 + i, dv_socio = "K", numero_socio = n, nombre = "Socio " + n,
                id_club = 10, infraccion_fecha_desde = new DateTime(2024, 1, 10),
            }),
            caballos = new[] { "C1", "C2", "C3" }.Select((c, i) => new { id_caballo = i + 1, codigo = c, nombre = "Caballo " + c, id_sexo = 1 }),
            tipos_rodeo = new[] { new { id_tipo_rodeo = 5, glosa_tipo_rodeo = "Abierto", codigo_origen_jinete = "C", activo = "S" } },
            sancionados = new[] {
                new { numero_socio = "1001", id_estado_infraccion = 1, motivo = "Atraso", fecha = "2024-01-10" },
                new { numero_socio = "1003", id_estado_infraccion = 2, motivo = "Maltrato", fecha = "2024-03-05" } },
            puntajes = new object[0],
        };

        [Fact]
        public void CaballosREST_ListaInsertaYActualizaEnLaFederacion()
        {
            string url;
            using (var fed = new Federacion())
            {
                url = fed.Url + "/caballos";
                var rest = new CaballosREST { URLServicio = url, UserName = Rut, Password = Clave };
                // Returns the three seeded horses with ids 1 to 3, so the insert below is asserted
                // to get id 4.
                Assert.Equal(new[] { "C1", "C2", "C3" }, rest.GetListaCaballos().Select(c => c.codigo));

                rest.URLServicio = url + "/insertar";
                var alta = rest.InsertarCaballo(new NewCaballo { codigo = "C9", nombre = "Rayo", id_sexo = 2 });
                Assert.True(alta.retorno);
                Assert.Equal(4, alta.id_caballo);
                // A second insert of codigo C9 is refused, and the client reports it through
                // CodigoError 40 instead of throwing.
                Assert.False(rest.InsertarCaballo(new NewCaballo { codigo = "C9" }).retorno);
                Assert.Equal(40, rest.CodigoError);

                rest.URLServicio = url + "/actualizar";
                Assert.True(rest.ActualizarCaballo(new NewCaballo { codigo = "C2", nombre = "Tormenta", id_sexo = 2 }).retorno);

                // One client object serves every endpoint: URLServicio is pointed at each one
                // before the call.
                rest.URLServicio = url;
                var lista = rest.GetListaCaballos();
                Assert.Equal("Rayo", lista.Single(c => c.codigo == "C9").nombre);
                Assert.Equal("Tormenta", lista.Single(c => c.codigo == "C2").nombre);
            }
            // The server was killed by Dispose, so the request fails: GetListaCaballos gives null
            // and sets code 10 with a fixed user message.
            var caido = new CaballosREST { URLServicio = url };
            Assert.Null(caido.GetListaCaballos());
            Assert.Equal(10, caido.CodigoError);
            Assert.Equal("Error al consultar datos de Caballos", caido.MsgUsuario);
        }

        [Fact]
        public void SociosREST_ListaLosSociosDeLaFederacion()
        {
            using (var fed = new Federacion())
            {
                var socios = new SociosREST { URLServicio = fed.Url + "/socios", UserName = Rut, Password = Clave }.GetListaSocios();
                Assert.Equal(new[] { "1001", "1002", "1003" }, socios.Select(s => s.numero_socio));
                // socios[1] is the second seeded member: id_socio 2 (i + 1), rut 20000001
                // (20000000 + 1) and club 10.
                Assert.Equal(new[] { 2, 20000001, 10 }, new[] { socios[1].id_socio, socios[1].rut, socios[1].id_club });
            }
        }

        [Fact]
        public void VersionRest_DaLaVersionSoloAUnUsuarioConSuClave()
        {
            using (var fed = new Federacion())
            {
                var version = new VersionRest { URLServicio = fed.Url + "/version", UserName = Rut, Password = Clave };
                version.GetVersion();
                Assert.Equal("2.3.1", version.Version);
                var ajena = new VersionRest { URLServicio = fed.Url + "/version", UserName = Rut, Password = "otra" };
                ajena.GetVersion();
                // A wrong password gives code 10, the same code as an unreachable server.
                Assert.Equal(10, ajena.CodigoError);
            }
        }

        [Fact]
        public void RodeoWebServices_EntregaInfoYListasPaginadas()
        {
            using (var fed = new Federacion())
            {
                var ws = new RodeoWebServices { Url = fed.Url + "/rodeo/app/webservices.php" };
                var info = ws.wsEntregarInfo(11111111, "1", Clave);
                // Estado 0, three members and three horses as seeded, then the three parametros 5,
                // 2 and 1.
                Assert.Equal(new[] { 0, 3, 3, 5, 2, 1 }, new[] { info.estado, info.numero_socios, info.numero_caballos,
                    info.minimo_colleras_serie, info.distancia_minima_colleras, info.jinetes_repetidos });
                Assert.Equal(3, ws.wsListarClub(11111111, "1", Clave).lista_club.Single(c => c.codigo_club == 10).id_asociacion);
                Assert.Equal("Cordillera", ws.wsListarAsoc(11111111, "1", Clave).lista_asoc.Single().glosa_asoc);
                Assert.Equal("Abierto", ws.wsListarTipoRodeo(11111111, "1", Clave).lista_tipo_rodeo.Single(t => t.id_tipo_rodeo == 5).glosa_tipo_rodeo);

                // Paging (1, 1) yields exactly "1002", the second member, and (2, 5) below yields
                // only C3, the third of three horses. Both results are consistent with an offset
                // followed by a count. The member's date also comes back as the seeded 2024-01-10.
                var socio = ws.wsListarSocio(11111111, "1", Clave, 1, 1).lista_socio.Single();
                Assert.Equal("1002", socio.numero_socio);
                Assert.Equal(new DateTime(2024, 1, 10), socio.infraccion_fecha_desde);
                Assert.Equal(new[] { "C3" }, ws.wsListarAnimal(11111111, "1", Clave, 2, 5).lista_caballo.Select(c => c.codigo_caballo));
            }
        }

        [Fact]
        public void RodeoWebServices_SancionadosDesdeLaFechaYClaveErrada()
        {
            using (var fed = new Federacion())
            {
                var ws = new RodeoWebServices { Url = fed.Url + "/rodeo/app/webservices.php" };
                var sancionados = ws.wsSociosSancionados(11111111, "1", Clave, new DateTime(2024, 2, 1));
                Assert.Equal(0, sancionados.estado);
                Assert.Equal("1003 Maltrato", string.Join(",", sancionados.lista_socios_sancionados.Select(s => s.numero_socio + " " + s.motivo_infraccion)));

                // A wrong clave gives a non-zero estado, a glosa mentioning "Clave" and no list at
                // all.
                var rechazo = ws.wsListarClub(11111111, "1", "otra");
                Assert.NotEqual(0, rechazo.estado);
                Assert.Contains("Clave", rechazo.glosa_estado);
                Assert.Null(rechazo.lista_club);
            }
        }

        [Fact]
        public async Task PuntajesRodeoWebServices_GuardaElPuntajeSoloConCodigoValido()
        {
            using (var fed = new Federacion())
            {
                // As dataGridResultadosSeries sends it: a club-less rodeo is -1 in the code and "NULL" after.
                Func<string, string> codigo = club => Convert.ToBase64String(Encoding.UTF8.GetBytes(club + "3" + "5" + pelrero.Properties.Settings.Default.codigo_web));
                // 25 strings, one per argument of wsRecibirPuntajesAsync in order; element 0 is
                // the Base64 code.
                string[] puntaje = { codigo("-1"), "987", "45", "C1", "46", "C2", "3", "2", "NULL", "-2", "4", "NULL", "NULL",
                    "3", "NULL", "NULL", "NULL", "NULL", "NULL", "5", "12", "NULL", "3", "20240315", "5" };
                Assert.Equal("0", (await Enviar(fed, puntaje)).estado);

                // Only the code changes, to one built from "10" while the other fields stay as
                // before, and the server refuses it.
                puntaje[0] = codigo("10");
                var rechazo = await Enviar(fed, puntaje);
                Assert.NotEqual("0", rechazo.estado);
                Assert.Contains("invalido", rechazo.glosa_estado);

                // Exactly one score is stored, so the refused one left no trace. Its properties
                // after the code, in order, must equal puntaje[1..24] as strings.
                var guardados = (JArray)fed.Leer()["puntajes"];
                Assert.Equal(codigo("-1"), (string)guardados.Single()["codigo"]);
                Assert.Equal(puntaje.Skip(1), ((JObject)guardados[0]).Properties().Skip(1).Select(p => (string)p.Value));
            }
        }

        static async Task<respuesta_puntajes> Enviar(Federacion fed, string[] p)
        {
            // Turns the proxy's event-based call into an awaitable task: the Completed handler
            // sets the result.
            var hecho = new TaskCompletionSource<wsRecibirPuntajesCompletedEventArgs>();
            var ws = new PuntajesRodeoWebServices { Url = fed.Url + "/rodeo/app/puntajes.php" };
            ws.wsRecibirPuntajesCompleted += (s, e) => hecho.SetResult(e);
            ws.wsRecibirPuntajesAsync(p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7], p[8], p[9], p[10], p[11], p[12],
                p[13], p[14], p[15], p[16], p[17], p[18], p[19], p[20], p[21], p[22], p[23], p[24]);
            // Waits at most 30 seconds; if the delay wins, Assert.Same fails instead of the test
            // hanging. The second Result is the response carried by the event args.
            Assert.Same(hecho.Task, await Task.WhenAny(hecho.Task, Task.Delay(30000)));
            return hecho.Task.Result.Result;
        }

        // The built stand-in (stubs/Federacion/bin/{Release,Debug}/net10.0, the newer) on a free port.
        internal sealed class Federacion : IDisposable
        {
            public readonly string Url;
            /// <summary>
            /// GetTempFileName creates the empty file when the field is initialized, before the
            /// constructor body writes Datos into it.
            /// </summary>
            readonly string datos = Path.GetTempFileName();
            readonly Process proceso;

            public Federacion()
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "pelrero.sln"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
                // Takes whichever of the Release and Debug builds was written last; Last throws if
                // neither exists.
                string dll = new[] { "Release", "Debug" }.Select(c => Path.Combine(raiz, "stubs/Federacion/bin", c, "net10.0/Federacion.dll"))
                    .Where(File.Exists).OrderBy(File.GetLastWriteTimeUtc).Last();
                File.WriteAllText(datos, JsonConvert.SerializeObject(FederacionTests.Datos()));
                // It is ready when it says it listens. A free port can be taken by a stand-in of a test
                // running beside this one before this one listens on it: it then ends, and another port is tried.
                for (int intento = 1; ; intento++)
                {
                    // Port 0 makes the system pick a free port. The listener stops at once so the
                    // server can bind it, and the gap between the two is what the retries cover.
                    var libre = new TcpListener(IPAddress.Loopback, 0);
                    libre.Start();
                    int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
                    libre.Stop();
                    Url = "http://127.0.0.1:" + puerto;
                    var escucha = new ManualResetEventSlim();
                    // Runs the DLL through dotnet with the port and the data file, both paths
                    // quoted so spaces survive.
                    proceso = new Process { StartInfo = new ProcessStartInfo("dotnet", $"\"{dll}\" --puerto {puerto} --datos \"{datos}\"")
                        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } };
                    proceso.OutputDataReceived += (s, e) => { if (e.Data?.StartsWith("Federacion (stand-in) en") == true) escucha.Set(); };
                    proceso.Start();
                    // Both pipes are read asynchronously, so the ready line is seen and a server
                    // writing much output does not block on a full pipe.
                    proceso.BeginOutputReadLine();
                    proceso.BeginErrorReadLine();
                    // Polls every 100 ms until the ready line arrives or the process ends; there
                    // is no time limit while it runs silently.
                    while (!escucha.Wait(100) && !proceso.HasExited) { }
                    if (escucha.IsSet) break;
                    // After five failed starts it gives up. Each retry overwrites Url and proceso,
                    // which a readonly field allows inside the constructor.
                    if (intento == 5) throw new Exception("The federation stand-in does not start.");
                }
            }

            public JObject Leer() => JObject.Parse(File.ReadAllText(datos));

            public void Dispose()
            {
                // WaitForExit after Kill lets the process end before its data file is deleted.
                proceso.Kill();
                proceso.WaitForExit();
                File.Delete(datos);
            }
        }
    }
}
