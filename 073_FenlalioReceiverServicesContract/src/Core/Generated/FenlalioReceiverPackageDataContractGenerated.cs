/*
 * Carries the same members, with the same required and optional marks, as the package-create
 * shape: four required strings, a required RequestReceipt flag, required From and DeliverTo
 * contracts, an optional Receipt and CreatedReplyAnalysisCode, and a required Int64 Id. Each
 * property is a pass-through with no checks, so null strings or a 0 Id are accepted in memory. A
 * missing required element fails deserialization. ExtensionData preserves elements this type does
 * not know. FenlalioReceiverPackageDataContract derives from this class to set its wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	/// <summary>
	/// With no Name given, the contract name is this class's name unless a derived class sets one.
	/// </summary>
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No member sets Order. Base-class members come first, then these alphabetically by
		/// property name.
		/// </summary>
		private String _packageName;
		
        private String _packageDescription;
		private String _packageReference;
		private String _packagePurpose;
		/// <summary>
		/// RequestReceipt is false until set. IsRequired makes its element mandatory when reading a
		/// message.
		/// </summary>
		private Boolean _requestReceipt;
		private FenlalioReceiverPackageSenderDataContract _from;
		private FenlalioReceiverPackageDestinationDataContract _deliverTo;
		/// <summary>
		/// Receipt and CreatedReplyAnalysisCode may be missing from a message and then stay null.
		/// </summary>
		private ReceiverReceiptDataContract _receipt;
		private String _createdReplyAnalysisCode;
        private Int64 _id;
		
		#endregion
		
        /// <summary>
        /// This field is excluded from formatter serialization. DataContractSerializer fills it
        /// only via ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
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
        /// This member has no DataMember mark, so it is not written as an element.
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
