using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Message Parameter for a service method. It is used to define the incoming service method message parameter structure.
	/// </summary>
	[MessageContract]
	public class DigestNotificationItemGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to zero when it is never assigned before the request is sent.
		/// </summary>
		private long _id;

		/// <summary>
		/// Empty constructor class. Needed for WCF support since it implements IExtensibleObject{{0}} and this constructor is used internally by WCF framework.
		/// </summary>
		protected DigestNotificationItemGetByIdRequestMessageGenerated (){}

		/// <summary>
		/// Class constructor used forcing the managed caller info to be added.
		/// </summary>
		/// <param name="reqCaller">Request caller that made the call to the function associated with this method message</param>
		public DigestNotificationItemGetByIdRequestMessageGenerated (IRequestCaller reqCaller): base(reqCaller) {}
		
		/// <summary>
		/// Class constructor used forcing the managed caller info to be added, allowing a ReturnedInfo message to be used.
		/// Used usefull when there is a need to propagate backwards information (like deeplink ids).
		/// </summary>
		/// <param name="reqInfo">The RequestMessageInfo containing information related with the caller and the ReturnedInfo message</param>
		public DigestNotificationItemGetByIdRequestMessageGenerated (RequestMessageInfo reqInfo): base(reqInfo) {}
		
		/// <summary>
		/// Entity identifier
		/// </summary>
		[MessageBodyMember]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		#region Optional Params


		/// <summary>
		/// Null leaves the choice to the service, whose stated default is false.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
				/// <summary>
		/// Defines if the audit fields should be returned in the read operations. @default false
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<bool> GetAuditFields
		{
			get { return _getAuditFields; }
			set { _getAuditFields = value; }
		}

		#endregion

		#region methods

        /// <summary>
        /// Marked NonSerialized; WCF keeps data not known to this version here.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure used by the serialization engine to store the data not recognized by the current type.
        /// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
			set { _extensionDataField = value; }
        }
		#endregion
	}
}
