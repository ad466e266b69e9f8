/*
 * Places the edit model request in the Core namespace by deriving from its generated counterpart.
 * Because C# does not inherit constructors, all three are declared again, and each passes its
 * argument unchanged to the base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageEditModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageEditModelRequestMessageGenerated {
        protected InitLanguageEditModelRequestMessage() {}

		public InitLanguageEditModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) {}
		
		public InitLanguageEditModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo) {}
	}
}
