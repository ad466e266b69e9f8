/*
 * Generated base for the request that fetches a horizontal language by code. It has two body
 * members, a code string and an optional audit-fields flag, plus base request data and an
 * extension-data slot.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GetHorizontalLanguageByCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _code;
		/// <summary>
		/// Nullable, so three states reach the service: true, false, and null when the caller never
		/// set it.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must use a public constructor. Each public constructor passes
		/// its argument straight to RequestMessageDataContract.
		/// </summary>
		protected GetHorizontalLanguageByCodeRequestMessageGenerated()
		{
		}

		public GetHorizontalLanguageByCodeRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetHorizontalLanguageByCodeRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		[MessageBodyMember]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		[MessageBodyMember]
		public System.Nullable<bool> GetAuditFields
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
	}
}
