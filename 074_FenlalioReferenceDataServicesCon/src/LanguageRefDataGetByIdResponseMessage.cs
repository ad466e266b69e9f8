/*
 * Response for a single language entry. QueryResult is the only body part declared here and holds
 * one LanguageRefDataDataContract rather than a list.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetByIdResponseMessage : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataGetByIdResponseMessageGenerated
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Null until set, so readers of QueryResult must allow for a response that carries no
		/// entry.
		/// </summary>
		private LanguageRefDataDataContract _queryResult;
		
		[System.ServiceModel.MessageBodyMember()]
		public LanguageRefDataDataContract QueryResult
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
		
		/// <summary>
		/// Backed by a NonSerialized field and not marked as a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
