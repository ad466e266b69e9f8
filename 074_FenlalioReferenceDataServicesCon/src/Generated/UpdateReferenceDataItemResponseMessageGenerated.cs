/*
 * Response message contract returning the item after an update as UpdatedItem, typed as
 * IReferenceDataDataContract like the request's ItemToUpdate; it derives from
 * ResponseMessageDataContract and keeps unrecognized members in ExtensionData.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public partial class UpdateReferenceDataItemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
	    #region Fields

		/// <summary>
		/// Stays null unless set or deserialized, so callers should check it before use.
		/// </summary>
		private IReferenceDataDataContract _updatedItem;

	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion

		#region Public Properties

		[global::System.ServiceModel.MessageBodyMemberAttribute()]public IReferenceDataDataContract UpdatedItem
		{
			get
			{
				return _updatedItem;
			}
			set
			{
				_updatedItem = value;
			}
		}

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
	    #endregion 
	}
}
