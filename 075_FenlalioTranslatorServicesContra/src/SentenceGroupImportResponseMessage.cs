namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for response from operation SentenceGroupImport
	/// </summary>
	[MessageContract]
    public class SentenceGroupImportResponseMessage : SentenceGroupImportResponseMessageGenerated
	{
	}
}
