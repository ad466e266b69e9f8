/*
 * Message contract for fetching one business certificate by numeric Id, built on
 * RequestMessageDataContract. It has two body members, Id and the optional GetAuditFields, plus
 * extension data. Its public constructors hand the base either an IRequestCaller or a
 * RequestMessageInfo.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByIdRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A long defaults to 0, so a request whose Id was never set is sent with Id 0 rather than
		/// failing here.
		/// </summary>
		private long _id;
		/// <summary>
		/// Has three states: null sends no explicit choice, while true or false set it.
		/// </summary>
		private Nullable<bool> _getAuditFields;
		/// <summary>
		/// NonSerialized keeps the extension data out of [Serializable]-based formatting.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		protected BusinessCertificateGetByIdRequestMessageGenerated()
		{
		}

		public BusinessCertificateGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public BusinessCertificateGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[System.ServiceModel.MessageBodyMemberAttribute()]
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

		[System.ServiceModel.MessageBodyMemberAttribute()]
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

		/// <summary>
		/// Implements IExtensibleDataObject. It carries no MessageBodyMember attribute, so it is
		/// not written as a part of the message.
		/// </summary>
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
