/*
 * Generated base for the request that fetches a language by code. It has a code string and an
 * optional audit-fields flag as body members, the same shape as the horizontal-language request,
 * plus base request data and extension data.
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
	public class GetLanguageByCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _code;
		/// <summary>
		/// Nullable, so the flag can be true, false, or null when never assigned, and each value
		/// travels as given.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so only derived classes can build this request without supplying caller or
		/// request info.
		/// </summary>
		protected GetLanguageByCodeRequestMessageGenerated()
		{
		}

		public GetLanguageByCodeRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetLanguageByCodeRequestMessageGenerated(RequestMessageInfo reqInfo)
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
