using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
   	/// <summary>
	/// Data contract class <c>SentenceSearchQueryResultSetDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  ( Name = "SentenceSearchQueryResultSet", Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceSearchQueryResultSetDataContract : SentenceSearchQueryResultSetDataContractGenerated
	{
	}
}
