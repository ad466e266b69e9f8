/*
 * Places the search view request in the Core namespace by deriving from its generated counterpart.
 * Because C# does not inherit constructors, the protected constructor and both public ones are
 * redeclared, and each forwards its argument to the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageSearchViewModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageSearchViewModelRequestMessageGenerated {
        protected InitLanguageSearchViewModelRequestMessage() {}

		public InitLanguageSearchViewModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) {}
		
		public InitLanguageSearchViewModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo) {}
	}
}
