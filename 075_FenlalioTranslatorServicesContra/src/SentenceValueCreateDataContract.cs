using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
   	/// <summary>
	/// Data contract class <c>SentenceValueCreateDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  ( Name = "SentenceValueCreate", Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceValueCreateDataContract : SentenceValueCreateDataContractGenerated
	{
	}

	/// <summary>
	/// Data contract class <c>SentenceValueCUDListDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  ( Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceValueCUDListDataContract : CUDListDataContract<SentenceValueCreateDataContract, SentenceValueUpdateDataContract>
    {
	}
}
