namespace pelrero.xml
{
    /// <summary>
    /// Un paso de la importacion de un rodeo, con el texto de lo que se esta importando.
    /// </summary>
    public class ProgresoImportar
    {
        public ProgresoImportar(string mensaje)
        {
            this.mensaje = mensaje;
        }

        public string mensaje { get; private set; }
    }
}
