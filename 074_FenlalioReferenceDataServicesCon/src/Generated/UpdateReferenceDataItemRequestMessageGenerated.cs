/*
 * Request message contract for updating one reference data item: Type carries a
 * ReferenceDataTypeDataContract and ItemToUpdate holds the item, typed as
 * IReferenceDataDataContract so any implementing contract, TimeZoneRefDataDataContract included,
 * can be sent.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public partial class UpdateReferenceDataItemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside the hierarchy a message needs a caller or request info.
		/// </summary>
		protected UpdateReferenceDataItemRequestMessageGenerated()
		{
		}
		public UpdateReferenceDataItemRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public UpdateReferenceDataItemRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#region Fields

		private ReferenceDataTypeDataContract _type;

		/// <summary>
		/// Typed as the interface rather than a concrete contract, so the same message serves every
		/// reference data type that implements it; nothing here checks that the item agrees with
		/// Type.
		/// </summary>
		private IReferenceDataDataContract _itemToUpdate;

	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion 

		#region Public Properties

		[global::System.ServiceModel.MessageBodyMemberAttribute()]public ReferenceDataTypeDataContract Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}
		[global::System.ServiceModel.MessageBodyMemberAttribute()]public IReferenceDataDataContract ItemToUpdate
		{
			get
			{
				return _itemToUpdate;
			}
			set
			{
				_itemToUpdate = value;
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
