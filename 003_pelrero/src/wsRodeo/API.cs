namespace pelrero.wsRodeo
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RodeoWebServicesBinding", Namespace="urn:Rodeo")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(socioSancionado))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(tipo_rodeo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(caballo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(socio))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(asoc))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(club))]
    public class RodeoWebServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback wsEntregarInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsListarClubOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsListarAsocOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsListarSocioOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsListarAnimalOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsListarTipoRodeoOperationCompleted;
        
        private System.Threading.SendOrPostCallback wsSociosSancionadosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RodeoWebServices() {
            this.Url = global::pelrero.Properties.Settings.Default.Pelrero_wsRodeo_RodeoWebServices;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event wsEntregarInfoCompletedEventHandler wsEntregarInfoCompleted;
        
        public event wsListarClubCompletedEventHandler wsListarClubCompleted;
        
        public event wsListarAsocCompletedEventHandler wsListarAsocCompleted;
        
        public event wsListarSocioCompletedEventHandler wsListarSocioCompleted;
        
        public event wsListarAnimalCompletedEventHandler wsListarAnimalCompleted;
        
        public event wsListarTipoRodeoCompletedEventHandler wsListarTipoRodeoCompleted;
        
        public event wsSociosSancionadosCompletedEventHandler wsSociosSancionadosCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsEntregarInfo", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_info wsEntregarInfo(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            object[] results = this.Invoke("wsEntregarInfo", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario});
            return ((respuesta_info)(results[0]));
        }
        
        public void wsEntregarInfoAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            this.wsEntregarInfoAsync(rut_usuario, dv_rut_usuario, clave_usuario, null);
        }
        
        public void wsEntregarInfoAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, object userState) {
            if ((this.wsEntregarInfoOperationCompleted == null)) {
                this.wsEntregarInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsEntregarInfoOperationCompleted);
            }
            this.InvokeAsync("wsEntregarInfo", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario}, this.wsEntregarInfoOperationCompleted, userState);
        }
        
        private void OnwsEntregarInfoOperationCompleted(object arg) {
            if ((this.wsEntregarInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsEntregarInfoCompleted(this, new wsEntregarInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsListarClub", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_listar_club wsListarClub(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            object[] results = this.Invoke("wsListarClub", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario});
            return ((respuesta_listar_club)(results[0]));
        }
        
        public void wsListarClubAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            this.wsListarClubAsync(rut_usuario, dv_rut_usuario, clave_usuario, null);
        }
        
        public void wsListarClubAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, object userState) {
            if ((this.wsListarClubOperationCompleted == null)) {
                this.wsListarClubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsListarClubOperationCompleted);
            }
            this.InvokeAsync("wsListarClub", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario}, this.wsListarClubOperationCompleted, userState);
        }
        
        private void OnwsListarClubOperationCompleted(object arg) {
            if ((this.wsListarClubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsListarClubCompleted(this, new wsListarClubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsListarAsoc", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_listar_asoc wsListarAsoc(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            object[] results = this.Invoke("wsListarAsoc", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario});
            return ((respuesta_listar_asoc)(results[0]));
        }
        
        public void wsListarAsocAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            this.wsListarAsocAsync(rut_usuario, dv_rut_usuario, clave_usuario, null);
        }
        
        public void wsListarAsocAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, object userState) {
            if ((this.wsListarAsocOperationCompleted == null)) {
                this.wsListarAsocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsListarAsocOperationCompleted);
            }
            this.InvokeAsync("wsListarAsoc", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario}, this.wsListarAsocOperationCompleted, userState);
        }
        
        private void OnwsListarAsocOperationCompleted(object arg) {
            if ((this.wsListarAsocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsListarAsocCompleted(this, new wsListarAsocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsListarSocio", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_listar_socio wsListarSocio(int rut_usuario, string dv_rut_usuario, string clave_usuario, int desde, int cuantos) {
            object[] results = this.Invoke("wsListarSocio", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario,
                        desde,
                        cuantos});
            return ((respuesta_listar_socio)(results[0]));
        }
        
        public void wsListarSocioAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, int desde, int cuantos) {
            this.wsListarSocioAsync(rut_usuario, dv_rut_usuario, clave_usuario, desde, cuantos, null);
        }
        
        public void wsListarSocioAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, int desde, int cuantos, object userState) {
            if ((this.wsListarSocioOperationCompleted == null)) {
                this.wsListarSocioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsListarSocioOperationCompleted);
            }
            this.InvokeAsync("wsListarSocio", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario,
                        desde,
                        cuantos}, this.wsListarSocioOperationCompleted, userState);
        }
        
        private void OnwsListarSocioOperationCompleted(object arg) {
            if ((this.wsListarSocioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsListarSocioCompleted(this, new wsListarSocioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsListarAnimal", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_listar_caballo wsListarAnimal(int rut_usuario, string dv_rut_usuario, string clave_usuario, int desde, int cuantos) {
            object[] results = this.Invoke("wsListarAnimal", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario,
                        desde,
                        cuantos});
            return ((respuesta_listar_caballo)(results[0]));
        }
        
        public void wsListarAnimalAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, int desde, int cuantos) {
            this.wsListarAnimalAsync(rut_usuario, dv_rut_usuario, clave_usuario, desde, cuantos, null);
        }
        
        public void wsListarAnimalAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, int desde, int cuantos, object userState) {
            if ((this.wsListarAnimalOperationCompleted == null)) {
                this.wsListarAnimalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsListarAnimalOperationCompleted);
            }
            this.InvokeAsync("wsListarAnimal", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario,
                        desde,
                        cuantos}, this.wsListarAnimalOperationCompleted, userState);
        }
        
        private void OnwsListarAnimalOperationCompleted(object arg) {
            if ((this.wsListarAnimalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsListarAnimalCompleted(this, new wsListarAnimalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsListarTipoRodeo", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuesta_listar_tipo_rodeo wsListarTipoRodeo(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            object[] results = this.Invoke("wsListarTipoRodeo", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario});
            return ((respuesta_listar_tipo_rodeo)(results[0]));
        }
        
        public void wsListarTipoRodeoAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario) {
            this.wsListarTipoRodeoAsync(rut_usuario, dv_rut_usuario, clave_usuario, null);
        }
        
        public void wsListarTipoRodeoAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, object userState) {
            if ((this.wsListarTipoRodeoOperationCompleted == null)) {
                this.wsListarTipoRodeoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsListarTipoRodeoOperationCompleted);
            }
            this.InvokeAsync("wsListarTipoRodeo", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario}, this.wsListarTipoRodeoOperationCompleted, userState);
        }
        
        private void OnwsListarTipoRodeoOperationCompleted(object arg) {
            if ((this.wsListarTipoRodeoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsListarTipoRodeoCompleted(this, new wsListarTipoRodeoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rodeo-services.example/rodeo/app/webservices.php/wsSociosSancionados", RequestNamespace="urn:Rodeo", ResponseNamespace="urn:Rodeo")]
        [return: System.Xml.Serialization.SoapElementAttribute("respuesta")]
        public respuestaSociosSancionados wsSociosSancionados(int rut_usuario, string dv_rut_usuario, string clave_usuario, System.DateTime fecha_sancion) {
            object[] results = this.Invoke("wsSociosSancionados", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario,
                        fecha_sancion});
            return ((respuestaSociosSancionados)(results[0]));
        }
        
        public void wsSociosSancionadosAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, System.DateTime fecha_sancion) {
            this.wsSociosSancionadosAsync(rut_usuario, dv_rut_usuario, clave_usuario, fecha_sancion, null);
        }
        
        public void wsSociosSancionadosAsync(int rut_usuario, string dv_rut_usuario, string clave_usuario, System.DateTime fecha_sancion, object userState) {
            if ((this.wsSociosSancionadosOperationCompleted == null)) {
                this.wsSociosSancionadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSociosSancionadosOperationCompleted);
            }
            this.InvokeAsync("wsSociosSancionados", new object[] {
                        rut_usuario,
                        dv_rut_usuario,
                        clave_usuario,
                        fecha_sancion}, this.wsSociosSancionadosOperationCompleted, userState);
        }
        
        private void OnwsSociosSancionadosOperationCompleted(object arg) {
            if ((this.wsSociosSancionadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wsSociosSancionadosCompleted(this, new wsSociosSancionadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_info {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private int numero_sociosField;
        
        private int numero_caballosField;
        
        private int minimo_colleras_serieField;
        
        private int distancia_minima_collerasField;
        
        private int jinetes_repetidosField;
        
        public int estado {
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
        
        public int numero_socios {
            get {
                return this.numero_sociosField;
            }
            set {
                this.numero_sociosField = value;
            }
        }
        
        public int numero_caballos {
            get {
                return this.numero_caballosField;
            }
            set {
                this.numero_caballosField = value;
            }
        }
        
        public int minimo_colleras_serie {
            get {
                return this.minimo_colleras_serieField;
            }
            set {
                this.minimo_colleras_serieField = value;
            }
        }
        
        public int distancia_minima_colleras {
            get {
                return this.distancia_minima_collerasField;
            }
            set {
                this.distancia_minima_collerasField = value;
            }
        }
        
        public int jinetes_repetidos {
            get {
                return this.jinetes_repetidosField;
            }
            set {
                this.jinetes_repetidosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class socioSancionado {
        
        private int id_estado_infraccionField;
        
        private string numero_socioField;
        
        private string motivo_infraccionField;
        
        public int id_estado_infraccion {
            get {
                return this.id_estado_infraccionField;
            }
            set {
                this.id_estado_infraccionField = value;
            }
        }
        
        public string numero_socio {
            get {
                return this.numero_socioField;
            }
            set {
                this.numero_socioField = value;
            }
        }
        
        public string motivo_infraccion {
            get {
                return this.motivo_infraccionField;
            }
            set {
                this.motivo_infraccionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuestaSociosSancionados {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private socioSancionado[] lista_socios_sancionadosField;
        
        public int estado {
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
        
        public socioSancionado[] lista_socios_sancionados {
            get {
                return this.lista_socios_sancionadosField;
            }
            set {
                this.lista_socios_sancionadosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class tipo_rodeo {
        
        private int id_tipo_rodeoField;
        
        private string glosa_tipo_rodeoField;
        
        private string codigo_origen_jineteField;
        
        private string codigo_estructura_rodeoField;
        
        private int id_categoria_rodeoField;
        
        private string codigo_tipo_corredor_rodeoField;
        
        private int rodeo_especialField;
        
        private string activoField;
        
        public int id_tipo_rodeo {
            get {
                return this.id_tipo_rodeoField;
            }
            set {
                this.id_tipo_rodeoField = value;
            }
        }
        
        public string glosa_tipo_rodeo {
            get {
                return this.glosa_tipo_rodeoField;
            }
            set {
                this.glosa_tipo_rodeoField = value;
            }
        }
        
        public string codigo_origen_jinete {
            get {
                return this.codigo_origen_jineteField;
            }
            set {
                this.codigo_origen_jineteField = value;
            }
        }
        
        public string codigo_estructura_rodeo {
            get {
                return this.codigo_estructura_rodeoField;
            }
            set {
                this.codigo_estructura_rodeoField = value;
            }
        }
        
        public int id_categoria_rodeo {
            get {
                return this.id_categoria_rodeoField;
            }
            set {
                this.id_categoria_rodeoField = value;
            }
        }
        
        public string codigo_tipo_corredor_rodeo {
            get {
                return this.codigo_tipo_corredor_rodeoField;
            }
            set {
                this.codigo_tipo_corredor_rodeoField = value;
            }
        }
        
        public int rodeo_especial {
            get {
                return this.rodeo_especialField;
            }
            set {
                this.rodeo_especialField = value;
            }
        }
        
        public string activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_listar_tipo_rodeo {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private tipo_rodeo[] lista_tipo_rodeoField;

        public int estado {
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
        
        public tipo_rodeo[] lista_tipo_rodeo {
            get {
                return this.lista_tipo_rodeoField;
            }
            set {
                this.lista_tipo_rodeoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class caballo {
        
        private string codigo_caballoField;
        
        private string nombreField;
        
        private string criaderoField;
        
        private string propietarioField;
        
        private int id_sexoField;
        
        public string codigo_caballo {
            get {
                return this.codigo_caballoField;
            }
            set {
                this.codigo_caballoField = value;
            }
        }
        
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string criadero {
            get {
                return this.criaderoField;
            }
            set {
                this.criaderoField = value;
            }
        }
        
        public string propietario {
            get {
                return this.propietarioField;
            }
            set {
                this.propietarioField = value;
            }
        }
        
        public int id_sexo {
            get {
                return this.id_sexoField;
            }
            set {
                this.id_sexoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_listar_caballo {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private caballo[] lista_caballoField;
        
        public int estado {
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
        
        public caballo[] lista_caballo {
            get {
                return this.lista_caballoField;
            }
            set {
                this.lista_caballoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class socio {
        
        private int codigo_socioField;
        
        private int rut_socioField;
        
        private string dv_socioField;
        
        private string numero_socioField;
        
        private string nombreField;
        
        private string apellido1Field;
        
        private string apellido2Field;
        
        private int id_sexoField;
        
        private int id_clubField;
        
        private string tipo_corredorField;
        
        private string infraccion_motivoField;
        
        private System.DateTime infraccion_fecha_desdeField;
        
        private System.DateTime infraccion_fecha_hastaField;
        
        private int infraccion_sancion_dirigencialField;
        
        private int pase_vigenteField;
        
        public int codigo_socio {
            get {
                return this.codigo_socioField;
            }
            set {
                this.codigo_socioField = value;
            }
        }
        
        public int rut_socio {
            get {
                return this.rut_socioField;
            }
            set {
                this.rut_socioField = value;
            }
        }
        
        public string dv_socio {
            get {
                return this.dv_socioField;
            }
            set {
                this.dv_socioField = value;
            }
        }
        
        public string numero_socio {
            get {
                return this.numero_socioField;
            }
            set {
                this.numero_socioField = value;
            }
        }
        
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                this.apellido1Field = value;
            }
        }
        
        public string apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                this.apellido2Field = value;
            }
        }
        
        public int id_sexo {
            get {
                return this.id_sexoField;
            }
            set {
                this.id_sexoField = value;
            }
        }
        
        public int id_club {
            get {
                return this.id_clubField;
            }
            set {
                this.id_clubField = value;
            }
        }
        
        public string tipo_corredor {
            get {
                return this.tipo_corredorField;
            }
            set {
                this.tipo_corredorField = value;
            }
        }
        
        public string infraccion_motivo {
            get {
                return this.infraccion_motivoField;
            }
            set {
                this.infraccion_motivoField = value;
            }
        }
        
        public System.DateTime infraccion_fecha_desde {
            get {
                return this.infraccion_fecha_desdeField;
            }
            set {
                this.infraccion_fecha_desdeField = value;
            }
        }
        
        public System.DateTime infraccion_fecha_hasta {
            get {
                return this.infraccion_fecha_hastaField;
            }
            set {
                this.infraccion_fecha_hastaField = value;
            }
        }
        
        public int infraccion_sancion_dirigencial {
            get {
                return this.infraccion_sancion_dirigencialField;
            }
            set {
                this.infraccion_sancion_dirigencialField = value;
            }
        }
        
        public int pase_vigente {
            get {
                return this.pase_vigenteField;
            }
            set {
                this.pase_vigenteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_listar_socio {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private socio[] lista_socioField;
        
        public int estado {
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
        
        public socio[] lista_socio {
            get {
                return this.lista_socioField;
            }
            set {
                this.lista_socioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class asoc {
        
        private int codigo_asocField;
        
        private string glosa_asocField;
        
        public int codigo_asoc {
            get {
                return this.codigo_asocField;
            }
            set {
                this.codigo_asocField = value;
            }
        }
        
        public string glosa_asoc {
            get {
                return this.glosa_asocField;
            }
            set {
                this.glosa_asocField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_listar_asoc {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private asoc[] lista_asocField;
        
        public int estado {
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
        
        public asoc[] lista_asoc {
            get {
                return this.lista_asocField;
            }
            set {
                this.lista_asocField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class club {
        
        private int codigo_clubField;
        
        private string glosa_clubField;
        
        private int id_asociacionField;
        
        private string primer_clubField;
        
        public int codigo_club {
            get {
                return this.codigo_clubField;
            }
            set {
                this.codigo_clubField = value;
            }
        }
        
        public string glosa_club {
            get {
                return this.glosa_clubField;
            }
            set {
                this.glosa_clubField = value;
            }
        }
        
        public int id_asociacion {
            get {
                return this.id_asociacionField;
            }
            set {
                this.id_asociacionField = value;
            }
        }
        
        public string primer_club {
            get {
                return this.primer_clubField;
            }
            set {
                this.primer_clubField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Rodeo")]
    public class respuesta_listar_club {
        
        private int estadoField;
        
        private string glosa_estadoField;
        
        private club[] lista_clubField;
        
        public int estado {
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
        
        public club[] lista_club {
            get {
                return this.lista_clubField;
            }
            set {
                this.lista_clubField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsEntregarInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsEntregarInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_info Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_info)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsListarClubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsListarClubCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_listar_club Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_listar_club)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsListarAsocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsListarAsocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_listar_asoc Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_listar_asoc)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsListarSocioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsListarSocioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_listar_socio Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_listar_socio)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsListarAnimalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsListarAnimalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_listar_caballo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_listar_caballo)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsListarTipoRodeoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsListarTipoRodeoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuesta_listar_tipo_rodeo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuesta_listar_tipo_rodeo)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wsSociosSancionadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal wsSociosSancionadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public respuestaSociosSancionados Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((respuestaSociosSancionados)(this.results[0]));
            }
        }
    }
}
