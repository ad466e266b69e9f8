using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Business Transaction used for create update and delete certificates
	/// </summary>
	public class CUDBusinessCertificateBusinessTransaction : CUDBusinessCertificateBusinessTransactionGenerated
	{
		/// <summary>
        /// Business Transaction used for create update and delete certificates
        /// </summary>
        public CUDBusinessCertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
		{
			// SetEventInfo runs here again after the base constructor's call.
			SetEventInfo();
        }

        /// <summary>
        /// Business Transaction used for create update and delete certificates
        /// </summary>
        public CUDBusinessCertificateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			// This takes the parent's context but uses the default name and passes false for
			// isBillable.
			SetEventInfo();
        }

        /// <summary>
        /// Business Transaction used for create update and delete certificates
        /// </summary>
        public CUDBusinessCertificateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// This passes through the caller's name and billing flag. SetEventInfo also runs in
			// the base constructor.
			SetEventInfo();
        }
	}
}
