/*
 * Wraps calls to a REST service for horse records: listing them with an HTTP GET using basic
 * authentication, and inserting or updating one by POSTing it as JSON. Each call builds a new
 * RestSharp client from URLServicio, so that property must be set before any call, and UserName
 * and Password must also be set before the list call. Json.NET reads the responses into NewCaballo
 * lists or into the response classes declared at the end. Failures return null or a response with
 * retorno false, and leave a code and messages in CodigoError, MsgUsuario and MsgNativo for the
 * caller to read.
 */
using Entidades;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;

namespace ConsumirServicios
{
    public class CaballosREST
    {
        public string MsgNativo { get; set; }
        public string MsgUsuario { get; set; }
        /// <summary>
        /// The list call sets 0 on success and 10 on failure; insert sets 30 or 40 and update sets
        /// 50 or 60, where the lower code of each pair means an exception was caught and the higher
        /// means the service answered retorno false.
        /// </summary>
        public int CodigoError { get; set; }
        public string URLServicio { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        public CaballosREST()
        {
            MsgNativo = "";
            MsgUsuario = "";
            CodigoError = 0;
            URLServicio = "";
            UserName = "";
            Password = "";
        }

        public List<NewCaballo> GetListaCaballos()
        {
            try
            {
                var client = new RestClient(URLServicio);
                var request = new RestRequest();
                request.Method = Method.Get;
                client.Authenticator = new HttpBasicAuthenticator(UserName, Password);
                RestResponse response = client.Execute(request);

                // Reset before the body is parsed, so if parsing throws, the catch overwrites it
                // with 10.
                CodigoError = 0;

                return JsonConvert.DeserializeObject<List<Entidades.NewCaballo>>(response.Content);
            }
            catch (Exception ex)
            {
                CodigoError = 10;
                MsgUsuario = "Error al consultar datos de Caballos";
                MsgNativo = ex.Message;
                return null;
            }
        }

        public RespuestaInsertaCaballo InsertarCaballo(NewCaballo caballo)
        {
            RespuestaInsertaCaballo respuesta = new RespuestaInsertaCaballo();
            try
            {
                var client = new RestClient(URLServicio);
                var request = new RestRequest();

                request.Method = Method.Post;

                var jsonToSend = JsonConvert.SerializeObject(caballo);
                // The body is sent as a raw JSON string. RestSharp 108 takes the name as the body's
                // media type and adds "; charset=utf-8" itself; a name with that parameter in it
                // throws FormatException before anything is sent.
                request.AddParameter("application/json", jsonToSend, ParameterType.RequestBody);
                request.RequestFormat = DataFormat.Json;

                RestResponse response = client.Execute(request);

                respuesta = JsonConvert.DeserializeObject<RespuestaInsertaCaballo>(response.Content);
                // If the body deserializes to null, reading retorno throws, and the catch records
                // 30 instead of 40.
                if (respuesta.retorno == false)
                {
                    CodigoError = 40;
                    MsgUsuario = "Error al insertar datos de Caballos";
                    MsgNativo = "";
                }

            }
            catch (Exception ex)
            {
                CodigoError = 30;
                MsgUsuario = "Error no controlado al insertar datos de Caballos";
                MsgNativo = ex.Message;
                // Shows the stack trace in a Windows Forms message box, which blocks until
                // dismissed, and then returns null.
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);

                return null;
            }
            return respuesta;
        }

        public RespuestaActualizaCaballo ActualizarCaballo(NewCaballo caballo)
        {
            RespuestaActualizaCaballo respuesta = new RespuestaActualizaCaballo();
            try
            {
                var client = new RestClient(URLServicio);
                var request = new RestRequest();

                request.Method = Method.Post;

                var jsonToSend = JsonConvert.SerializeObject(caballo);
                request.AddParameter("application/json", jsonToSend, ParameterType.RequestBody);
                request.RequestFormat = DataFormat.Json;

                RestResponse response = client.Execute(request);

                respuesta = JsonConvert.DeserializeObject<RespuestaActualizaCaballo>(response.Content);
                // A false retorno gives 60, while an exception, including a null deserialized
                // body, gives 50.
                if (respuesta.retorno == false)
                {
                    CodigoError = 60;
                    MsgUsuario = "Error al actualizar datos de Caballos";
                    MsgNativo = "";
                }
            }
            catch (Exception ex)
            {
                CodigoError = 50;
                MsgUsuario = "Error no controlado al actualizar datos de Caballos";
                MsgNativo = ex.Message;
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);

                return null;
            }
            return respuesta;
        }

    }

    #region Clases Relación a los servicios

    /// <summary>
    /// Shape of the insert reply: retorno reports success and id_caballo carries the id value the
    /// service returns.
    /// </summary>
    public class RespuestaInsertaCaballo
    {
        public bool retorno { get; set; }
        public int id_caballo { get; set; }
    }

    public class RespuestaActualizaCaballo
    {
        public bool retorno { get; set; }
    }

    #endregion

}
