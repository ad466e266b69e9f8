/*
 * Mirrors the envelope contract field for field and adds a required Int32 VersionNumber: eight
 * required strings, a required Int64 Id, and optional Documents, DocumentsRole and Receipt
 * contracts. Every property is a plain pass-through with no validation, so null, empty or
 * duplicate values reach the caller unchanged. A missing required element makes
 * DataContractSerializer reject the message, whatever the value would have been. ExtensionData
 * keeps unknown elements so a message can be read and written back without losing them.
 * FenlalioReceiverEnvelopeUpdateDataContract derives from this class to set its public wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Without a Name, the contract name defaults to this class's own name. Only the derived class
	/// publishes the FenlalioReceiverEnvelopeUpdate name.
	/// </summary>
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverEnvelopeUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No Order is set on any member. Serialization writes base-class members first, then these
		/// alphabetically by property name, so renaming a property moves it on the wire.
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
		/// These reference fields default to null. Their DataMember marks are optional, so a
		/// message can omit them entirely.
		/// </summary>
		private FenlalioReceiverDocumentCUDListDataContract _documents;
		private DocumentRoleCUDListDataContract _documentsRole;
		private ReceiverReceiptDataContract _receipt;
        private Int64 _id;
        /// <summary>
        /// This is the only field this update shape has beyond the envelope shape. It holds 0 until
        /// set.
        /// </summary>
        private Int32 _versionNumber;
		
		#endregion
		
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization.
        /// DataContractSerializer reaches it only through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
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

        [DataMember(IsRequired = true)]
        public Int64 Id {
            get { return this._id; }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// Required on the wire like Id. A message with no VersionNumber element fails to
        /// deserialize, even though the in-memory default is 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Int32 VersionNumber {
            get { return this._versionNumber; }
            set {
                this._versionNumber = value;
            }
        }
        /// <summary>
        /// This member has no DataMember mark, so it is not written as an element. It only holds
        /// data the serializer did not map to a member.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
	}
}
