
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver {
    /// <summary>
    /// Adds no members; behaviour comes entirely from VortalreceiverServiceGenerated.
    /// </summary>
    public class VortalreceiverService : VortalreceiverServiceGenerated {
        public VortalreceiverService() : base() {

        }
    }
}
