/*
 * Concrete active vertical-language row with every member inherited. Its DataContract Name sets
 * the XML type to GetAllActiveVerticalLanguagesQueryResultSet in the Core namespace.
 */
using System;

using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core
{
	[Serializable]
	[DataContract(Name = "GetAllActiveVerticalLanguagesQueryResultSet", Namespace = "http://contracts.example/translator/Core")]
	public class GetAllActiveVerticalLanguagesQueryResultSetDataContract : GetAllActiveVerticalLanguagesQueryResultSetDataContractGenerated
	{
		public GetAllActiveVerticalLanguagesQueryResultSetDataContract()
		{
		}
	}
}
