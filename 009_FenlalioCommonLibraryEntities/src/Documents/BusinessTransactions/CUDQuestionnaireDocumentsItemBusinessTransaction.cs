using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
	/// Class for QuestionnaireDocumentsItem.
	/// </summary>
    public class CUDQuestionnaireDocumentsItemBusinessTransaction : CUDQuestionnaireDocumentsItemBusinessTransactionGenerated
    {
        #region Advanced Design Area

        

        /// <summary>
        /// Constructor for the class
        /// </summary>
		public CUDQuestionnaireDocumentsItemBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
			
			// The base constructor has already called SetEventInfo, so this call runs it a second
			// time.
			SetEventInfo();
        }
		
		/// <summary>
		/// Constructor for the class with the initialization of bt info to the same as the given parent
		/// </summary>
        /// <param name="parent">The business transaction to take info from</param>
		public CUDQuestionnaireDocumentsItemBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
		
			// Only the three info objects are taken from parent. The name falls back to the
			// default, and billing is always false.
			SetEventInfo();
                   
        }
		
		/// <summary>
		/// Constructor for the class with the possibility to put a different name
		/// </summary>
		public CUDQuestionnaireDocumentsItemBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo,  processInfo, isBillable)
        {
			
			// SetEventInfo runs again here after the base call, so btName is in place before it
			// runs.
			SetEventInfo();
                   
        }

        #endregion
    }
}
