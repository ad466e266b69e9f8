/*
 * Places the select model request in the Core namespace. Since C# constructors are not inherited,
 * the protected constructor and both public ones are repeated here, and each forwards its argument
 * to the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageSelectModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageSelectModelRequestMessageGenerated {
        protected InitLanguageSelectModelRequestMessage() {}

		public InitLanguageSelectModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) {}
		
		public InitLanguageSelectModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo) {}
	}
}
