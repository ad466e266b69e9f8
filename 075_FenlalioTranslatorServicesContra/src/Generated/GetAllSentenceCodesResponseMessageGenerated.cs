/*
 * Generated base for the all-sentence-codes response. QueryResult carries a CustomListDataContract
 * of SentenceGarbageDeployGroupDataContract items as one SOAP body member, with an extension-data
 * slot beside it.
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
	public class GetAllSentenceCodesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts null, and no code here creates it. Readers must handle a QueryResult that was
		/// never assigned.
		/// </summary>
		private CustomListDataContract<SentenceGarbageDeployGroupDataContract> _queryResult;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		[MessageBodyMember]
		public CustomListDataContract<SentenceGarbageDeployGroupDataContract> QueryResult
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
