/*
 * Holds the envelope's fields as a DataContractSerializer contract: eight required strings, a
 * required Int64 Id, and three optional nested contracts for documents, document roles and a
 * receipt. Each property passes its field straight through with no checks, so null or empty
 * strings are accepted in memory. IsRequired only makes deserialization fail when an element is
 * absent from the message. ExtensionData keeps elements this type does not recognise, so they
 * survive a read-modify-write round trip. FenlalioReceiverEnvelopeDataContract derives from this
 * class to give it its public wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	/// <summary>
	/// No Name is given here, so if this class is serialized directly, its contract name is the
	/// class name rather than the name the derived class sets.
	/// </summary>
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverEnvelopeDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No member sets Order. DataContractSerializer therefore writes base-class members first,
		/// then these members alphabetically by property name. Renaming a property changes both its
		/// element name and its position.
		/// </summary>
		private String _procedureReference;
		
        private String _proposalReference;
		private String _proposalDescription;
		private String _country;
		private String _username;
		private String _companyCode;
		private String _buyerCountry;
		private String _buyerVat;
		/// <summary>
		/// These three nested contracts stay null until they are set. Their DataMember marks are
		/// optional, so a message may leave them out.
		/// </summary>
		private FenlalioReceiverDocumentCUDListDataContract _documents;
		private DocumentRoleCUDListDataContract _documentsRole;
		private ReceiverReceiptDataContract _receipt;
        private Int64 _id;
		
		#endregion
		
        /// <summary>
        /// NonSerialized keeps this field out of the formatter serialization that [Serializable]
        /// enables. DataContractSerializer fills it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		
		#region Public Properties

        [DataMember(IsRequired = true)]
		public String ProcedureReference {
			get { return this._procedureReference; }
			set {
				this._procedureReference = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String ProposalReference {
			get { return this._proposalReference; }
			set {
				this._proposalReference = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String ProposalDescription {
			get { return this._proposalDescription; }
			set {
				this._proposalDescription = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String Country {
			get { return this._country; }
			set {
				this._country = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String Username {
			get { return this._username; }
			set {
				this._username = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String CompanyCode {
			get { return this._companyCode; }
			set {
				this._companyCode = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String BuyerCountry {
			get { return this._buyerCountry; }
			set {
				this._buyerCountry = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String BuyerVat {
			get { return this._buyerVat; }
			set {
				this._buyerVat = value;
			}
		}
		
        [DataMember(IsRequired = false)]
		public FenlalioReceiverDocumentCUDListDataContract Documents {
			get { return this._documents; }
			set {
				this._documents = value;
			}
		}
		
        [DataMember(IsRequired = false)]
		public DocumentRoleCUDListDataContract DocumentsRole {
			get { return this._documentsRole; }
			set {
				this._documentsRole = value;
			}
		}
		
        [DataMember(IsRequired = false)]
		public ReceiverReceiptDataContract Receipt {
			get { return this._receipt; }
			set {
				this._receipt = value;
			}
		}

        /// <summary>
        /// A new instance holds 0 here until it is set. The member is still required on the wire.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Int64 Id {
            get { return this._id; }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// This is the IExtensibleDataObject member. It carries no DataMember mark, so it is never
        /// written as an element of its own.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
		#endregion

	}
}
