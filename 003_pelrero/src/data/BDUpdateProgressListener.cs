/*
 * Listener contract with a single method that receives a ProgressInfo progress report.
 */
using pelrero.data;

namespace pelrero.data
{
    interface BDUpdateProgressListener
    {
        void ProgressPerformed(ProgressInfo progreso);
    }
}
