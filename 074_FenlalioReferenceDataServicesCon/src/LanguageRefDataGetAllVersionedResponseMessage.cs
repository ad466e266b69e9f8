/*
 * Response for the versioned GetAll request, shaped exactly like
 * LanguageRefDataGetAllResponseMessage: a single QueryResult body part holding a list of
 * LanguageRefDataDataContract items.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllVersionedResponseMessage : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataGetAllVersionedResponseMessageGenerated
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Shares no base with the unversioned response beyond ResponseMessageDataContract, so code
    /// that handles both must treat them as separate types.
    /// </summary>
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllVersionedResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Left null until assigned, because no constructor creates an empty list.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageRefDataDataContract> _queryResult;
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageRefDataDataContract> QueryResult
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
