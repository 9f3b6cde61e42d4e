using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;

namespace ConsumirServicios
{
    public class VersionRest
    {
        public string Version { get; set; }

        #region Parametros Básicos

        public string URLServicio { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Almacena el Mensaje Nativo de error, para  debugear
        /// </summary>
        public string MsgNativo { get; set; }
        /// <summary>
        /// Almacena El Mensaje para el usuario en caso de un error
        /// </summary>
        public string MsgUsuario { get; set; }
        /// <summary>
        /// Almacena el código del error
        /// </summary>
        public int CodigoError { get; set; }

        #endregion

        #region Métodos y Funciones

        /// <summary>
        /// CodigoError is left at its default 0 and the message strings at null, unlike the other
        /// clients, which set them to "".
        /// </summary>
        public VersionRest()
        {
            Version = "";
            URLServicio = "";
            UserName = "";
            Password = "";
        }


        /// <summary>
        /// Obtiene la versión del servidor del REST y la guarda en Version
        /// </summary>
        public void GetVersion()
         {
            try
            {
                var client = new RestClient(URLServicio);
                var request = new RestRequest();

                request.Method = Method.Get;
                client.Authenticator = new HttpBasicAuthenticator(UserName, Password);

                RestResponse response = client.Execute(request);

                // The reply is parsed into this same type, so the server's JSON must carry a
                // "Version" property; other properties are ignored unless they match.
                VersionRest respuesta = JsonConvert.DeserializeObject<VersionRest>(response.Content);

                // An empty body yields null, and Version then keeps its previous value with no
                // error code set.
                if (respuesta != null)
                {
                    Version= respuesta.Version;
                }


            }
            catch (Exception ex)
            {
                // Nothing is returned; callers must read CodigoError and Version after the call,
                // and CodigoError is never reset on success.
                CodigoError = 10;
                MsgUsuario = "Error al consultar la version";
                MsgNativo = ex.Message;
            }


        }

        #endregion
    }
}
