using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Business Transaction used to Get Certificates given the user code
	/// </summary>
	public class BusinessCertificateGetByUserCodeBusinessTransaction : BusinessCertificateGetByUserCodeBusinessTransactionGenerated
	{
		/// <summary>
        /// Business Transaction used to Get Certificates given the user code
        /// </summary>
        public BusinessCertificateGetByUserCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
		{
			// This repeats the SetEventInfo call already made by the base constructor.
			SetEventInfo();
        }

        /// <summary>
        /// Business Transaction used to Get Certificates given the user code
        /// </summary>
        public BusinessCertificateGetByUserCodeBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// The child uses the parent's application, session and process info. It keeps its own
			// default name and is not billable.
			SetEventInfo();
        }

        /// <summary>
        /// Business Transaction used to Get Certificates given the user code
        /// </summary>
        public BusinessCertificateGetByUserCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// This passes the caller's name and billing flag through, then repeats SetEventInfo
			// after the base has already run it.
			SetEventInfo();
        }
	}
}
