
/*
 * Pairs the generated Vortalreceiver base class with its service interface and adds no behavior of
 * its own.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver {
    public class VortalreceiverService : VortalreceiverServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IVortalreceiverService {
        /// <summary>
        /// Only chains to the base constructor.
        /// </summary>
        public VortalreceiverService() : base() {

        }
    }
}
