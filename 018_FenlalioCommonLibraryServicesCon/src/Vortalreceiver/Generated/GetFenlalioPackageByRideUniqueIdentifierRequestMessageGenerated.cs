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
	/// Classe que representa a mensagem de pedido de consulta de FenlalioPackage pela identificação única do RIDE
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class GetFenlalioPackageByRideUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// The RIDE identifier to search by; the result is a list, so callers must handle zero or
		/// several packages.
		/// </summary>
		private string _uniqueIdentifier;
		
		/// <summary>
		/// Leaving this null is treated as true per the property comment; send false to omit audit
		/// fields.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected so only serialization and subclasses build the message without caller
		/// information.
		/// </summary>
		protected GetFenlalioPackageByRideUniqueIdentifierRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Attaches the requesting caller through the base.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Builds the request from existing request info.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Propriedade que representa a identificação única do RIDE a pesquisar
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
		
		/// <summary>
		/// Keeps unknown members sent by newer clients.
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
