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
	public class CustomMailMessageGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Zero is the default when no id is set, so a request built without setting Id asks for
		/// entity 0.
		/// </summary>
		private long _id;

		/// <summary>
		/// Empty constructor class. Needed for WCF support since it implements IExtensibleObject{{0}} and this constructor is used internally by WCF framework.
		/// </summary>
		protected CustomMailMessageGetByIdRequestMessageGenerated (){}

		/// <summary>
		/// Class constructor used forcing the managed caller info to be added.
		/// </summary>
		/// <param name="reqCaller">Request caller that made the call to the function associated with this method message</param>
		public CustomMailMessageGetByIdRequestMessageGenerated (IRequestCaller reqCaller): base(reqCaller) {}
		
		/// <summary>
		/// Class constructor used forcing the managed caller info to be added, allowing a ReturnedInfo message to be used.
		/// Used usefull when there is a need to propagate backwards information (like deeplink ids).
		/// </summary>
		/// <param name="reqInfo">The RequestMessageInfo containing information related with the caller and the ReturnedInfo message</param>
		public CustomMailMessageGetByIdRequestMessageGenerated (RequestMessageInfo reqInfo): base(reqInfo) {}
		
		/// <summary>
		/// Entity identifier
		/// </summary>
		[MessageBodyMember]
		public long Id
		{
			// This is a message body member, so the service reads the id from the body rather than
			// from a header.
			get { return _id; }
			set { _id = value; }
		}

		#region Optional Params


		/// <summary>
		/// A null here means the caller gave no choice, which the summary says defaults to false.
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
        /// Marked NonSerialized so binary serialization skips it; WCF keeps data not known to this
        /// version here and sends it back on re-serialization.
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
