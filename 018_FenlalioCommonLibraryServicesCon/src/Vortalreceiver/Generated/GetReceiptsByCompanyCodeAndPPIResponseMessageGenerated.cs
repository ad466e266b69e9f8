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
	/// Classe que representa a mensagem de resposta do serviço para pedidos de consulta de recibos na data do envio da mensagem através do código da entidade e PPI
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptsByCompanyCodeAndPPIResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Receipts found for the company code and PPI; may be empty when nothing matches.
		/// </summary>
		private CustomListDataContract<FenlalioReceiptDataContract> _queryResult;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Propriedade referente aos recibos obtidos da consulta
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<FenlalioReceiptDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
			}
		}
		
		/// <summary>
		/// Preserves unknown response members from newer versions.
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
