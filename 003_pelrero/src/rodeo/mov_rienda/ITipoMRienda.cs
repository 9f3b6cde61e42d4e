/*
 * Exposes a read-only numeric identifier and a text description to implementers.
 */
namespace pelrero.rodeo.mov_rienda
{
    public interface ITipoMRienda
    {
        int id_tipo_mrienda { get; }
        string glosa_tipo_mrienda { get; }
    }
}
