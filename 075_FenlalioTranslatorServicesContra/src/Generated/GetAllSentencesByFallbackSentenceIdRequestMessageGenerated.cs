/*
 * Generated base for the request that looks up sentences by a fallback sentence id. Its single
 * body member wraps the parameters data contract, so the id and the audit flag travel inside that
 * object, not as separate body members.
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
	public class GetAllSentencesByFallbackSentenceIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until assigned. A request sent without QueryParameters carries neither a SentenceId
		/// nor a GetAuditFields value.
		/// </summary>
		private GetAllSentencesByFallbackSentenceIdQueryParametersDataContract _queryParameters;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo through
		/// a public constructor.
		/// </summary>
		protected GetAllSentencesByFallbackSentenceIdRequestMessageGenerated()
		{
		}

		public GetAllSentencesByFallbackSentenceIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetAllSentencesByFallbackSentenceIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		[MessageBodyMember]
		public GetAllSentencesByFallbackSentenceIdQueryParametersDataContract QueryParameters
		{
			get
			{
				return this._queryParameters;
			}
			set
			{
				this._queryParameters = value;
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
