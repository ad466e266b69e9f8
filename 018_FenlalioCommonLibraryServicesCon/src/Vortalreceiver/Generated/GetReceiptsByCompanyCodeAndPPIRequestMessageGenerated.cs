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
	/// Classe que representa a mensagem de pedido de download de recibo na data da mensagem através do código da entidade e PPI
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptsByCompanyCodeAndPPIRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Company code to query; the PPI is sent with it as the second half of the lookup key.
		/// </summary>
		private string _code;
		
		private string _pPI;
		
		/// <summary>
		/// Null is treated as true per the property comment, so leaving it unset returns audit
		/// fields.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected so callers must go through a constructor that sets caller or request info.
		/// </summary>
		protected GetReceiptsByCompanyCodeAndPPIRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Records the requesting caller on the base message.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Builds the request from request info that already exists.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Propriedade que representa a o código da entidade a consultar
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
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
		
		/// <summary>
		/// Propriedade que representa a o PPI da entidade a consultar
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPI
		{
			get
			{
				return this._pPI;
			}
			set
			{
				this._pPI = value;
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
		
		/// <summary>
		/// Round-trips unknown members from newer senders.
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
