/*
 * Request message contract for the time-zone get-all call whose only body member is an optional
 * GetAuditFields flag; the public constructors pass a caller or request info to the
 * RequestMessageDataContract base, and ExtensionData preserves unknown members.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public partial class TimeZoneRefDataGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so code outside the class hierarchy must supply a caller or request info when
		/// creating a message.
		/// </summary>
		protected TimeZoneRefDataGetAllRequestMessageGenerated()
		{
		}
		public TimeZoneRefDataGetAllRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public TimeZoneRefDataGetAllRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#region Fields

		/// <summary>
		/// Nullable, so leaving the flag unset stays distinguishable from explicitly sending false.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;

	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion 

		#region Public Properties

		[global::System.ServiceModel.MessageBodyMemberAttribute()]public System.Nullable<bool> GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}
			set
			{
				_getAuditFields = value;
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
