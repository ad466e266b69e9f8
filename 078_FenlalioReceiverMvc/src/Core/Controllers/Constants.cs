namespace Fenlalio.Receiver.Mvc.Core.Controllers
{
    /// <summary>
    /// Transaction ids of the Core screens, named as the service operations that the credit checks and
    /// charges refer to.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The init operation of the ProposalEdit screen (CoreServiceClient.InitProposalEditModel).
        /// </summary>
        public const string TRANSACTION_ID_INIT_PROPOSAL_EDIT_MODEL = "FenlalioReceiver.Core.InitProposalEditModel";
    }
}
