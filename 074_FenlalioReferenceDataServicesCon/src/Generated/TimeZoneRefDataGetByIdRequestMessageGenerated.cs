/*
 * Request message contract for looking up one time-zone entry by Code, with an optional
 * GetAuditFields flag; the public constructors forward a caller or request info to
 * RequestMessageDataContract, and ExtensionData keeps unrecognized members.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public partial class TimeZoneRefDataGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside the hierarchy a message can only be built with a caller or request
		/// info.
		/// </summary>
		protected TimeZoneRefDataGetByIdRequestMessageGenerated()
		{
		}
		public TimeZoneRefDataGetByIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public TimeZoneRefDataGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#region Fields

		/// <summary>
		/// Passed as given: nothing here rejects a null or empty code before the message is sent.
		/// </summary>
		private string _code;

		/// <summary>
		/// Nullable, so an unset flag differs from an explicit false.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;

	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion 

		#region Public Properties

		[global::System.ServiceModel.MessageBodyMemberAttribute()]public string Code
		{
			get
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}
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
