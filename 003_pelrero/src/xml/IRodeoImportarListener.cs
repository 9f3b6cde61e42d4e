using pelrero.controles;

namespace pelrero.xml
{
    /// <summary>
    /// Interface para ser notificado cuando se realiza un progreso
    /// en la importacion de un rodeo desde un archivo XML
    /// </summary>
    public interface IRodeoImportarListener : IProgreso
    {
        /// <summary>
        /// Reporta un progreso
        /// </summary>
        void progreso(ProgresoImportar progreso);
    }
}
