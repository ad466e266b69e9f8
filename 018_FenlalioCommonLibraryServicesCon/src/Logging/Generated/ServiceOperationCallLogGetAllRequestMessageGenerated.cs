/*
 * Request message for fetching every service operation call log entry. Its only body member is the
 * optional GetAuditFields flag.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	[MessageContract()]
	public class ServiceOperationCallLogGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
		#region Private Fields
		/// <summary>
		/// Three states: true, false, or null when the caller leaves it unset. How null is read is
		/// decided by the service, not by this class.
		/// </summary>
		private Nullable<bool> _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
        /// <summary>
        /// Protected, so a request cannot be built from outside without caller or request info.
        /// </summary>
        protected ServiceOperationCallLogGetAllRequestMessageGenerated() {}
		public ServiceOperationCallLogGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
        public ServiceOperationCallLogGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion

		#region Properties
		/// <summary>
		/// Sent as its own body part, next to whatever the base class contributes.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> GetAuditFields
		{
			get
			{
				return this._getAuditFields;
			}
			set
			{
				this._getAuditFields = value;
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
		#endregion
	}

}
