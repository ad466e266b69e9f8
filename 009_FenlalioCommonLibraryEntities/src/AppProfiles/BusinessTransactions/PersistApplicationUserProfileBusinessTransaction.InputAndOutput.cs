/*
 * Defines what goes into and comes out of the transaction that saves an application user profile.
 * The input carries the profile to save plus a document identifier and an event description that
 * are used only for event logging; the output, built on the shared transaction output type,
 * reports a success flag and the saved profile's identifier.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    // CommonLibrary - BusinessTransaction - Generated - Start
    #region Classes

    public class PersistApplicationUserProfileBusinessTransactionInput : PersistApplicationUserProfileBusinessTransactionInputGenerated
    {
        public PersistApplicationUserProfileBusinessTransactionInput()
        { }
    }

    public class PersistApplicationUserProfileBusinessTransactionOuput : PersistApplicationUserProfileBusinessTransactionOuputGenerated
    {
        public PersistApplicationUserProfileBusinessTransactionOuput()
        { }
    }

    public class PersistApplicationUserProfileBusinessTransactionInputGenerated
    {
        public ApplicationUserProfile ApplicationUserProfile { get; set; }
        public string EventDescription { get; set; }
        public string DocumentIdentifier { get; set; }
    }

    public class PersistApplicationUserProfileBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Stays false unless the save returns normally, because the transaction sets it to true
        /// only after Persist completes; a failed save shows up as a thrown exception.
        /// </summary>
        public bool Success { get; set; }
        public long ApplicationUserProfileId { get; set; }
    }
    #endregion Classes
    // CommonLibrary - BusinessTransaction - Generated - Stop

}
