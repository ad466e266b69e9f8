/*
 * Holds a destination update: the same four required strings and required Int64 Id as the
 * destination shape, plus a required Int32 VersionNumber. Properties are pass-throughs with no
 * validation, so null or empty strings are accepted in memory. IsRequired means a message missing
 * any of these elements, including VersionNumber, fails to deserialize. ExtensionData keeps
 * unknown elements across a round trip. FenlalioReceiverPackageDestinationUpdateDataContract
 * derives from this class for its wire name.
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
	public class FenlalioReceiverPackageDestinationUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No member sets Order. Base-class members serialize first, then these alphabetically by
		/// property name.
		/// </summary>
		private String _partyName;
		
        private String _partyUniqueIdentifier;
		private String _procedureProfileId;
		private String _procedureDocumentId;
        private Int64 _id;
        /// <summary>
        /// This is the only field beyond the destination shape. It is 0 until set, but its element
        /// is still required on the wire.
        /// </summary>
        private Int32 _versionNumber;
		
		#endregion
		
        /// <summary>
        /// NonSerialized excludes this field from formatter serialization. DataContractSerializer
        /// uses ExtensionData instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [DataMember(IsRequired = true)]
		public String PartyName {
			get { return this._partyName; }
			set {
				this._partyName = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String PartyUniqueIdentifier {
			get { return this._partyUniqueIdentifier; }
			set {
				this._partyUniqueIdentifier = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String ProcedureProfileId {
			get { return this._procedureProfileId; }
			set {
				this._procedureProfileId = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String ProcedureDocumentId {
			get { return this._procedureDocumentId; }
			set {
				this._procedureDocumentId = value;
			}
		}

        [DataMember(IsRequired = true)]
        public Int64 Id {
            get { return this._id; }
            set {
                this._id = value;
            }
        }
        [DataMember(IsRequired = true)]
        public Int32 VersionNumber {
            get { return this._versionNumber; }
            set {
                this._versionNumber = value;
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
