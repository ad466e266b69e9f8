/*
 * Message contract for looking up business certificates by UserCode, built on
 * RequestMessageDataContract. It has four body members: the code, optional StartIdx and EndIdx,
 * and GetAuditFields, plus extension data. Its constructors pass an IRequestCaller or a
 * RequestMessageInfo to the base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByUserCodeRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// May be null or empty; the class does not check it.
		/// </summary>
		private string _userCode;
		/// <summary>
		/// Both bounds are nullable, so either can be omitted. No order is enforced between them,
		/// so a StartIdx of 10 with an EndIdx of 5 is sent as is.
		/// </summary>
		private Nullable<long> _startIdx;
		private Nullable<long> _endIdx;
		private Nullable<bool> _getAuditFields;
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must use a constructor that passes an IRequestCaller or a
		/// RequestMessageInfo to the base.
		/// </summary>
		protected BusinessCertificateGetByUserCodeRequestMessageGenerated()
		{
		}

		public BusinessCertificateGetByUserCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public BusinessCertificateGetByUserCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// No body member sets Order, so the parts go on the wire alphabetically (EndIdx,
		/// GetAuditFields, StartIdx, UserCode), not in declaration order.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}

		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Nullable<long> StartIdx
		{
			get
			{
				return this._startIdx;
			}
			set
			{
				this._startIdx = value;
			}
		}

		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Nullable<long> EndIdx
		{
			get
			{
				return this._endIdx;
			}
			set
			{
				this._endIdx = value;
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
		/// Satisfies IExtensibleDataObject. It is not a MessageBodyMember, so it is never a
		/// separate message part.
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
