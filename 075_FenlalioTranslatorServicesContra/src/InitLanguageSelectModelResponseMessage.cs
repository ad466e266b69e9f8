/*
 * Places the select model reply in the Core namespace; it adds no members, so its body parts all
 * come from the generated base.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageSelectModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageSelectModelResponseMessageGenerated {
	}
}
