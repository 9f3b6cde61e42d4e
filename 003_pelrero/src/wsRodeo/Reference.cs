namespace pelrero.wsRodeo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void wsListarSocioCompletedEventHandler(object sender, wsListarSocioCompletedEventArgs e);
}
