/*
 * Describes a package to be created as a DataContractSerializer contract: four required strings, a
 * required RequestReceipt flag, required From and DeliverTo contracts, an optional Receipt, an
 * optional CreatedReplyAnalysisCode and a required Int64 Id. The properties are bare field
 * pass-throughs, so nothing checks values; null strings and a 0 Id are accepted in memory.
 * IsRequired only demands that the element appears when deserializing. ExtensionData keeps unknown
 * elements so they round-trip. FenlalioReceiverPackageCreateDataContract derives from this class
 * for its public wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	/// <summary>
	/// The contract name defaults to this class's name, because only the derived class sets a Name.
	/// </summary>
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No member sets Order. Base-class members serialize first, then these alphabetically by
		/// property name, so renaming a property changes its element name and position.
		/// </summary>
		private String _packageName;
		
        private String _packageDescription;
		private String _packageReference;
		private String _packagePurpose;
		/// <summary>
		/// A Boolean always has a value in memory, false until set. IsRequired still makes the
		/// element mandatory in an incoming message.
		/// </summary>
		private Boolean _requestReceipt;
		/// <summary>
		/// The From and DeliverTo fields are null until set, yet both are required on the wire.
		/// </summary>
		private FenlalioReceiverPackageSenderDataContract _from;
		private FenlalioReceiverPackageDestinationDataContract _deliverTo;
		/// <summary>
		/// Receipt and CreatedReplyAnalysisCode are the only optional members. They may be absent
		/// from a message and stay null.
		/// </summary>
		private ReceiverReceiptDataContract _receipt;
		private String _createdReplyAnalysisCode;
        private Int64 _id;
		
		#endregion
		
        /// <summary>
        /// NonSerialized excludes this field from formatter serialization. DataContractSerializer
        /// uses the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		
		#region Public Properties

        [DataMember(IsRequired = true)]
		public String PackageName {
			get { return this._packageName; }
			set {
				this._packageName = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String PackageDescription {
			get { return this._packageDescription; }
			set {
				this._packageDescription = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String PackageReference {
			get { return this._packageReference; }
			set {
				this._packageReference = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String PackagePurpose {
			get { return this._packagePurpose; }
			set {
				this._packagePurpose = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public Boolean RequestReceipt {
			get { return this._requestReceipt; }
			set {
				this._requestReceipt = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public FenlalioReceiverPackageSenderDataContract From {
			get { return this._from; }
			set {
				this._from = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public FenlalioReceiverPackageDestinationDataContract DeliverTo {
			get { return this._deliverTo; }
			set {
				this._deliverTo = value;
			}
		}
		
        [DataMember(IsRequired = false)]
		public ReceiverReceiptDataContract Receipt {
			get { return this._receipt; }
			set {
				this._receipt = value;
			}
		}
		
        [DataMember(IsRequired = false)]
		public String CreatedReplyAnalysisCode {
			get { return this._createdReplyAnalysisCode; }
			set {
				this._createdReplyAnalysisCode = value;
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
        /// This is the IExtensibleDataObject member. It has no DataMember mark and is never emitted
        /// as its own element.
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
