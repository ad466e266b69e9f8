using System;
using System.Web;
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
	/// <summary>
	///	Data contract for the entity SentenceValue of service ICoreService. [Generated]
	/// </summary>
	[Serializable]
	[DataContract(Name="SentenceValueUpdate",Namespace="http://www.translations.example/translator/Core")]
	public partial class SentenceValueUpdateDataContract : SentenceValueUpdateDataContractGenerated
    {
        /// <summary>
        /// The DataContract Name on this class sets the wire name to SentenceValueUpdate, so
        /// renaming the class does not change the serialized contract.
        /// </summary>
        public SentenceValueUpdateDataContract()
        {
        }
	}
}
