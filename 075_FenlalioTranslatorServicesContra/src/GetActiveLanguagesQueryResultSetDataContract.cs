/*
 * Concrete active-language row with all members inherited. Its DataContract Name drops the class
 * suffix, so the XML type is GetActiveLanguagesQueryResultSet in the Core namespace.
 */
using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[Serializable]
	[DataContract(Name = "GetActiveLanguagesQueryResultSet", Namespace = "http://contracts.example/translator/Core")]
	public class GetActiveLanguagesQueryResultSetDataContract : GetActiveLanguagesQueryResultSetDataContractGenerated
	{
		public GetActiveLanguagesQueryResultSetDataContract()
		{
		}
	}
}
