/*
 * Carries the service reply to a create/update batch of receipts. The two receipt lists travel as
 * separate body parts of a WCF message contract, next to whatever the ResponseMessageDataContract
 * base adds. Each property only stores and returns the reference it was given, with no copy and no
 * validation.
 */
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
	/// Classe que representa a mensagem de resposta do serviço para pedidos de CUD no Fenlalio Receiver
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class CUDFenlalioReceiptResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Stays null unless assigned, so a reader of the reply must allow for a missing list as
		/// well as an empty one.
		/// </summary>
		private CustomListDataContract<FenlalioReceiptDataContract> _createdEntities;
		
		private CustomListDataContract<FenlalioReceiptDataContract> _updatedEntities;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Propriedade referente aos recibos criados
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<FenlalioReceiptDataContract> CreatedEntities
		{
			get
			{
				return this._createdEntities;
			}
			set
			{
				this._createdEntities = value;
			}
		}
		
		/// <summary>
		/// Propriedade referente aos recibos atualizados
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<FenlalioReceiptDataContract> UpdatedEntities
		{
			get
			{
				return this._updatedEntities;
			}
			set
			{
				this._updatedEntities = value;
			}
		}
		
		/// <summary>
		/// Satisfies IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not one
		/// of the message's body parts.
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
