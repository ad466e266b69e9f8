/*
 * Generated base for the active-languages response. QueryResult sends a CustomListDataContract of
 * active-language rows as one SOAP body member, beside an extension-data slot.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetActiveLanguagesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts null and nothing here creates the list. Readers must handle a response whose
		/// QueryResult was never set.
		/// </summary>
		private CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> _queryResult;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		[MessageBodyMember]
		public CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
			}
		}
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
