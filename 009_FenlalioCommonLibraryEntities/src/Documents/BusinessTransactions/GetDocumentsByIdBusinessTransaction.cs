/*
 * Provides the concrete, instantiable GetDocumentsById transaction and adds only constructors to
 * the generated base, which holds Input, Output, the query and the credit step. An instance can be
 * built from explicit application, session and process info, from a parent transaction whose three
 * infos it reuses, or with a custom name and billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements the structure for the Document entities query based on a set of ids.
    /// </summary>
	public class GetDocumentsByIdBusinessTransaction : GetDocumentsByIdBusinessTransactionGenerated
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsByIdBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentsByIdBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo) 
        {

            // The base constructor has already called SetEventInfo, and this call runs it again at
            // the derived level.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsByIdBusinessTransaction"/> class.
        /// </summary>
        /// <param name="parent">Indicates the Parent Business Transaction</param>
        public GetDocumentsByIdBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's ApplicationInfo, SessionInfo and ProcessInfo are taken, so the
            // child gets the default name and a non-billable flag rather than the parent's. A null
            // parent throws before any base code runs.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsByIdBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentsByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
