/*
 * Describes the data sent to create a document receiver record: four optional strings for the
 * receiving user and company, an optional attached document and a required Id. The
 * DataContractSerializer reads and writes each property marked DataMember through its getter and
 * setter. This class gives no Name, so its contract name is the class name; the derived class
 * supplies its own. Every member is a plain field wrapper with no checks.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	
	
	/// <summary>
	/// Classe que representa o DC que contem os dados de um DocumentReceiver para criar
	/// </summary>
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.servicehub.example/commonlibrary/Vortalreceiver")]
	public class DocumentReceiverCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// This field and the three string fields after it default to null, and they stay null when
		/// their optional elements are absent from the message.
		/// </summary>
		private string _userCode;
		
		private string _country;
		
		private string _companyCode;
		
		private string _username;
		
		private DocumentDataContract _document;
		
		/// <summary>
		/// A long, so an unset Id reads as 0 and cannot be told apart from an explicit 0.
		/// </summary>
		private long _id;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Relacional 1+ - User (UserCode,Country,CompanyCode,Username) - Utilizador que recebeu a mensagem
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}
		
		/// <summary>
		/// Relacional 1+ - User (UserCode,Country,CompanyCode,Username) - Utilizador que recebeu a mensagem
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string Country
		{
			get
			{
				return this._country;
			}
			set
			{
				this._country = value;
			}
		}
		
		/// <summary>
		/// Relacional 1+ - Entidade (CompanyCode,Country) de proveniência da mensagem
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string Username
		{
			get
			{
				return this._username;
			}
			set
			{
				this._username = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public DocumentDataContract Document
		{
			get
			{
				return this._document;
			}
			set
			{
				this._document = value;
			}
		}
		
		/// <summary>
		/// IsRequired=true makes deserialization fail when the Id element is missing, instead of
		/// quietly leaving 0.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		/// <summary>
		/// The serializer fills this with elements the contract does not know, so they survive a
		/// read-then-write round trip. NonSerialized on the backing field keeps it out of
		/// [Serializable] field serialization.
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
