using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
{
	/// <summary>
	/// Objecto CertificatesField a transaccionar (inserção e alteração) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Namespace = "http://www.alnedex.pt/vortalreceiver/Tsaproxy" )]
	public partial class CertificatesFieldCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region " Campos do Objecto "
		
		/// <summary>
		/// Required by the contract. A missing Value element fails deserialization, though a null
		/// value does not.
		/// </summary>
		private String _value;
		private Int64 _id;
		
		#endregion // Campos do Objecto
		
		#region " Propriedades "
		
		/// <summary>
		/// Value
		/// </summary>
		[DataMember(IsRequired=true)]
		public String Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		
		
		/// <summary>
		/// Id
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int64 Id
		{
			// Required Int64, sent as 0 when never assigned, so a new record with no Id assigned
			// goes out as 0 rather than being left out.
			get
			{
				return ( this._id );
			}
			set
			{
				this._id = value;
			}
		}
		
		
		#endregion // Propriedades
		
		#region " Data Members "
		
		
		/// <summary>
		/// Only [Serializable] formatters skip this field. DataContractSerializer keeps elements it
		/// does not know here, so newer senders' data survives a round trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
        
		/// <summary>
		/// Dados adicionais trânsitados entre aplicações, nunca em UI
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value ; 
			}
		}
		
		#endregion // Data Members
	} // class CertificatesFieldCreateDataContractGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
