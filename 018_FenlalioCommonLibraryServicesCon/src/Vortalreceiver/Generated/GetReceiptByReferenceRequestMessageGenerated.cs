namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	
	
	/// <summary>
	/// Classe que representa a mensagem de pedido de consulta de recibos por referência
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptByReferenceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Identifies the receipt to look up; the response still returns a list, so a lookup can
		/// give zero or more receipts.
		/// </summary>
		private string _uniqueIdentifier;
		
		/// <summary>
		/// Null means not specified, which per the property comment is treated as true, so audit
		/// fields come back unless false is sent.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Parameterless constructor kept protected so the serializer can build the message while
		/// callers must supply caller or request info.
		/// </summary>
		protected GetReceiptByReferenceRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Callers pass the requesting caller so the base message can record who made the request.
		/// </summary>
		public GetReceiptByReferenceRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Alternative for when request info is already built.
		/// </summary>
		public GetReceiptByReferenceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Propriedade que representa a identificação única do recibo a pesquisar
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			set
			{
				this._uniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Propriedade que indica se retorna os campos de auditoria (quando não se especifica assume TRUE)
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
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
