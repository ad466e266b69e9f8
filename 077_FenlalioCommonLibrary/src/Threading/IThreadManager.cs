/*
 * Puts a pause of a given number of milliseconds behind an interface.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Threading
{
    public interface IThreadManager
    {
        void Sleep(int milliseconds);
    }
}
