/*
 * Response for fetching all language entries. QueryResult carries the list of
 * LanguageRefDataDataContract items as the message body, and anything else in the response is
 * inherited from ResponseMessageDataContract.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Declares no constructors, so it gets the implicit public parameterless one, unlike the
    /// request messages.
    /// </summary>
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllResponseMessage : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataGetAllResponseMessageGenerated
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageRefDataDataContract> _queryResult;
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageRefDataDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			// The setter stores the list reference as given, so later changes to that list show up
			// in the message.
			set
			{
				this._queryResult = value;
			}
		}
		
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
