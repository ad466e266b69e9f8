/*
 * Places the edit model reply in the Core namespace by deriving from its generated counterpart and
 * adding nothing; its implicit public constructor calls the base one.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {	
	[MessageContract()]
	public class InitLanguageEditModelResponseMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLanguageEditModelResponseMessageGenerated {
	}
}
