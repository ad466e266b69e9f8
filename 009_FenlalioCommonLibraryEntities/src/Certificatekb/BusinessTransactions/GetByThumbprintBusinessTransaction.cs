using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Message used to get a certificate given the thumbprint
	/// </summary>
	public class GetByThumbprintBusinessTransaction : GetByThumbprintBusinessTransactionGenerated
	{
		/// <summary>
        /// Message used to get a certificate given the thumbprint
        /// </summary>
        public GetByThumbprintBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
		{
			// This repeats the SetEventInfo call made in the base constructor.
			SetEventInfo();
        }

        /// <summary>
        /// Message used to get a certificate given the thumbprint
        /// </summary>
        public GetByThumbprintBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// This reuses the parent's context with the default name and passes false for
			// isBillable.
			SetEventInfo();
        }

        /// <summary>
        /// Message used to get a certificate given the thumbprint
        /// </summary>
        public GetByThumbprintBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// This passes the name and billing flag through. SetEventInfo runs in both
			// constructors.
			SetEventInfo();
        }
	}
}
