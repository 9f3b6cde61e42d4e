namespace pelrero.federacion {
    class AuthFederacion {
        /**
         * Codigo que contiene la autentificacion realizada. Si es igual al
         * setting prederterminado, entonces puede ingresar a esas funcionalidades.
         **/
        static string codigo_auth = "";

        /// <summary>
        /// Stores the code even when it does not match, so a failed attempt replaces an earlier
        /// successful one and UsuarioAutenticado then returns false.
        /// </summary>
        public bool Autenticar(string codigo) {
            AuthFederacion.codigo_auth = codigo;
            return Properties.Settings.Default.cod_auth_federacion == AuthFederacion.codigo_auth;
        }

        public bool UsuarioAutenticado() {
            return Properties.Settings.Default.cod_auth_federacion == AuthFederacion.codigo_auth;
        }

    }

}
