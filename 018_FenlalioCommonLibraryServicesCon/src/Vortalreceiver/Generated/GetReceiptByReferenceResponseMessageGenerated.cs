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
	/// Classe que representa a mensagem de resposta do serviço para pedidos de consulta de recibos
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetReceiptByReferenceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// A list even for a lookup by one reference, so callers must handle an empty or multi-item
		/// result.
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
		/// Keeps members added by newer service versions.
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
