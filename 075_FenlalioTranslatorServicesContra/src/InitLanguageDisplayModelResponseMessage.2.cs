/*
 * Gives the display model reply a type in the Core namespace by deriving from its generated
 * counterpart and adding no members; it carries its own MessageContract attribute.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageDisplayModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageDisplayModelResponseMessageGenerated {
	}
}
