/*
 * Adds no members; all Core service behaviour comes from CoreServiceGenerated.
 */
namespace Fenlalio.Receiver.Services.Implementation.Core
{
    public class CoreService : CoreServiceGenerated
    {
        public CoreService()
            : base()
        {
        }
    }
}
