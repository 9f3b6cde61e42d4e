/*
 * Contract for preparing a progress indicator with a step size and a minimum-to-maximum range.
 */
namespace pelrero.controles
{
    public interface IProgreso
    {
        void Inicializar(int step, int minimo, int maximo);
    }
}
