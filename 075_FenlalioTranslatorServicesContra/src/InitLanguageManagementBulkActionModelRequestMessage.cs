/*
 * Places the bulk-action management request in the Core namespace by deriving from its generated
 * counterpart. Since C# does not inherit constructors, the protected constructor and both public
 * ones are repeated, and each forwards its argument to the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageManagementBulkActionModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageManagementBulkActionModelRequestMessageGenerated {
        protected InitLanguageManagementBulkActionModelRequestMessage() {}

		public InitLanguageManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) {}
		
		public InitLanguageManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo) {}
	}
}
