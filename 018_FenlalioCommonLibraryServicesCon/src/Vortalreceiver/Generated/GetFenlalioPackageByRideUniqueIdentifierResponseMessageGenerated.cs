/*
 * Carries the query result list of a package lookup as a single body part of a WCF message
 * contract, next to whatever ResponseMessageDataContract carries. The list reference is stored and
 * returned as given.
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
	/// Classe que representa a mensagem de resposta do serviço para pedidos de consulta
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetFenlalioPackageByRideUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Null until assigned, so a reply may hold no list at all. Readers must check before
		/// iterating.
		/// </summary>
		private CustomListDataContract<FenlalioPackageDataContract> _queryResult;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Propriedade referente aos FenlalioPackage obtidos da consulta
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<FenlalioPackageDataContract> QueryResult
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
		/// Satisfies IExtensibleDataObject. It lacks MessageBodyMember, so it is not a body part.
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
