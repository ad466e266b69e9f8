/*
 * Generated base for the all-sentence-codes request. Its only payload is a string body member
 * named Empty, next to base request data and an extension-data slot.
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
	public class GetAllSentenceCodesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nothing here assigns or checks Empty, so it stays null unless a caller sets it, and it
		/// is still sent as a body member.
		/// </summary>
		private string _empty;
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must use a constructor that passes caller or request info to
		/// the base.
		/// </summary>
		protected GetAllSentenceCodesRequestMessageGenerated()
		{
		}

		public GetAllSentenceCodesRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public GetAllSentenceCodesRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		[MessageBodyMember]
		public string Empty
		{
			get
			{
				return this._empty;
			}
			set
			{
				this._empty = value;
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
