namespace pelrero.wsPuntajes
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    // The scores service of the federation: wsRecibirPuntajes (rpc/encoded, urn:Rodeo), in the shape
    // of wsRodeo/API.cs. "estado" "0" is success; anything else comes with a glosa_estado.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PuntajesRodeoWebServicesBinding", Namespace="urn:Rodeo")]
    public class PuntajesRodeoWebServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback wsRecibirPuntajesOperationCompleted;
        
        public PuntajesRodeoWebServices() {
            this.Url = global::pelrero.Properties.Settings.Default.Pelrero_wsPuntajes_PuntajesRodeoWebServices;
        }
        
        public event wsRecibirPuntajesCompletedEventHandler wsRecibirPuntajesCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/puntajes.php/wsRecibirPuntajes", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_puntajes wsRecibirPuntajes(string codigo, string id_rodeo_serie_collera_animal, string id_jinete1, string cod_caballo1, string id_jinete2, string cod_caballo2, string orden, string id_animal, string puntaje_apinadero, string puntaje_carrera1, string puntaje_carrera2, string puntaje_carrera3, string puntaje_carrera4, string puntaje_atajada1, string puntaje_atajada2, string puntaje_atajada3, string puntaje_apinadero1, string puntaje_apinadero2, string puntaje_apinadero3, string puntaje_total, string puntaje_acumulado, string id_club, string id_asociacion, string fecha_rodeo, string id_tipo_rodeo) {
            object[] results = this.Invoke("wsRecibirPuntajes", new object[] {
                        codigo,
                        id_rodeo_serie_collera_animal,
                        id_jinete1,
                        cod_caballo1,
                        id_jinete2,
                        cod_caballo2,
                        orden,
                        id_animal,
                        puntaje_apinadero,
                        puntaje_carrera1,
                        puntaje_carrera2,
                        puntaje_carrera3,
                        puntaje_carrera4,
                        puntaje_atajada1,
                        puntaje_atajada2,
                        puntaje_atajada3,
                        puntaje_apinadero1,
                        puntaje_apinadero2,
                        puntaje_apinadero3,
                        puntaje_total,
                        puntaje_acumulado,
                        id_club,
                        id_asociacion,
                        fecha_rodeo,
                        id_tipo_rodeo});
            return ((respuesta_puntajes)(results[0]));
        }
        
        public void wsRecibirPuntajesAsync(string codigo, string id_rodeo_serie_collera_animal, string id_jinete1, string cod_caballo1, string id_jinete2, string cod_caballo2, string orden, string id_animal, string puntaje_apinadero, string puntaje_carrera1, string puntaje_carrera2, string puntaje_carrera3, string puntaje_carrera4, string puntaje_atajada1, string puntaje_atajada2, string puntaje_atajada3, string puntaje_apinadero1, string puntaje_apinadero2, string puntaje_apinadero3, string puntaje_total, string puntaje_acumulado, string id_club, string id_asociacion, string fecha_rodeo, string id_tipo_rodeo) {
            this.wsRecibirPuntajesAsync(codigo, id_rodeo_serie_collera_animal, id_jinete1, cod_caballo1, id_jinete2, cod_caballo2, orden, id_animal, puntaje_apinadero, puntaje_carrera1, puntaje_carrera2, puntaje_carrera3, puntaje_carrera4, puntaje_atajada1, puntaje_atajada2, puntaje_atajada3, puntaje_apinadero1, puntaje_apinadero2, puntaje_apinadero3, puntaje_total, puntaje_acumulado, id_club, id_asociacion, fecha_rodeo, id_tipo_rodeo, null);
        }
        
        public void wsRecibirPuntajesAsync(string codigo, string id_rodeo_serie_collera_animal, string id_jinete1, string cod_caballo1, string id_jinete2, string cod_caballo2, string orden, string id_animal, string puntaje_apinadero, string puntaje_carrera1, string puntaje_carrera2, string puntaje_carrera3, string puntaje_carrera4, string puntaje_atajada1, string puntaje_atajada2, string puntaje_atajada3, string puntaje_apinadero1, string puntaje_apinadero2, string puntaje_apinadero3, string puntaje_total, string puntaje_acumulado, string id_club, string id_asociacion, string fecha_rodeo, string id_tipo_rodeo, object userState) {
            if ((this.wsRecibirPuntajesOperationCompleted == null)) {
                this.wsRecibirPuntajesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsRecibirPuntajesOperationCompleted);
            }
            this.InvokeAsync("wsRecibirPuntajes", new object[] {
                        codigo,
                        id_rodeo_serie_collera_animal,
                        id_jinete1,
                        cod_caballo1,
                        id_jinete2,
                        cod_caballo2,
                        orden,
                        id_animal,
                        puntaje_apinadero,
                        puntaje_carrera1,
                        puntaje_carrera2,
                        puntaje_carrera3,
                        puntaje_carrera4,
                        puntaje_atajada1,
                        puntaje_atajada2,
                        puntaje_atajada3,
                        puntaje_apinadero1,
                        puntaje_apinadero2,
                        puntaje_apinadero3,
                        puntaje_total,
                        puntaje_acumulado,
                        id_club,
                        id_asociacion,
                        fecha_rodeo,
                        id_tipo_rodeo}, this.wsRecibirPuntajesOperationCompleted, userState);
        }
        
        private void OnwsRecibirPuntajesOperationCompleted(object arg) {
            if ((this.wsRecibirPuntajesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsRecibirPuntajesCompleted(this, new wsRecibirPuntajesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_puntajes {
        
        private string estadoField;
        
        private string glosa_estadoField;
        
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string glosa_estado {
            get {
                return this.glosa_estadoField;
            }
            set {
                this.glosa_estadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsRecibirPuntajesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsRecibirPuntajesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_puntajes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_puntajes)(this.results[0]));
            }
        }
    }
}
