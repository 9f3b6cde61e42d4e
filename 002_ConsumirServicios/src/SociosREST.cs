/*
 * Fetches the list of members from a REST service with an HTTP GET using basic authentication, and
 * reads the JSON body into NewSocio objects. URLServicio, UserName and Password must be set before
 * GetListaSocios is called, because each call builds a new client from them. A failure returns
 * null and leaves code 10 and the messages in CodigoError, MsgUsuario and MsgNativo.
 */
using Entidades;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;

namespace ConsumirServicios
{
    public class SociosREST
    {
        public string MsgNativo { get; set; }
        public string MsgUsuario { get; set; }
        public int CodigoError { get; set; }
        public string URLServicio { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        public SociosREST()
        {
            MsgNativo = "";
            MsgUsuario = "";
            CodigoError = 0;
            URLServicio = "";
            UserName = "";
            Password = "";
        }

        public List<NewSocio> GetListaSocios()
        {
            try
            {
                var client = new RestClient(URLServicio);
                var request = new RestRequest();
                request.Method = Method.Get;
                client.Authenticator = new HttpBasicAuthenticator(UserName, Password);
                RestResponse response = client.Execute(request);

                // Cleared before parsing, so a later parse exception still ends with 10.
                CodigoError = 0;

                return JsonConvert.DeserializeObject<List<Entidades.NewSocio>>(response.Content);
            }
            catch (Exception ex)
            {
                CodigoError = 10;
                MsgUsuario = "Error al consultar datos de Socios";
                MsgNativo = ex.Message;
                return null;
            }
        }

    }
}
