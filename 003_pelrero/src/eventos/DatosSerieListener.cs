/*
 * Listener contract whose single method receives one integer identifier through
 * datosModificadosEvent.
 */
namespace pelrero.eventos
{
    interface DatosSerieListener
    {
        void datosModificadosEvent(int id_rodeo_serie);
    }
}
