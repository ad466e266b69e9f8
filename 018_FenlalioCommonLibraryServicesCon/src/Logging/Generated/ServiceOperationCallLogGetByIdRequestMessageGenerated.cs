/*
 * Request message for one service operation call log entry, looked up by its numeric Id. It also
 * carries an optional GetAuditFields flag, and each value is a separate body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	[MessageContract()]
	public class ServiceOperationCallLogGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
		#region Private Fields
		/// <summary>
		/// Not nullable, so an Id the caller never set is sent as 0 rather than left out.
		/// </summary>
		private long _id;
		/// <summary>
		/// True, false, or null when not given. Its meaning is left to the service.
		/// </summary>
		private Nullable<bool> _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
        /// <summary>
        /// Protected, so outside code must pass caller or request info through one of the public
        /// constructors.
        /// </summary>
        protected ServiceOperationCallLogGetByIdRequestMessageGenerated() {}
		public ServiceOperationCallLogGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
        public ServiceOperationCallLogGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion

		#region Properties
		/// <summary>
		/// Nothing here checks the range, so 0 or a negative value is sent as is.
		/// </summary>
		[MessageBodyMember()]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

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
