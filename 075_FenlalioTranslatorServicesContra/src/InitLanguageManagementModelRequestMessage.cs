/*
 * Places the management model request in the Core namespace by deriving from its generated
 * counterpart. Constructors are not inherited in C#, so the protected constructor and both public
 * ones are repeated, and each forwards its argument to the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageManagementModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageManagementModelRequestMessageGenerated {
        protected InitLanguageManagementModelRequestMessage() {}

		public InitLanguageManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) {}
		
		public InitLanguageManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo) {}
	}
}
