/*
 * Holds an owner update: required OwnerCode and OwnerType strings, a required Int64 Id and a
 * required Int32 VersionNumber. Values pass straight through with no validation. A message missing
 * any of the four elements fails to deserialize. ExtensionData keeps unknown elements across a
 * round trip. FenlalioReceiverPackageOwnerUpdateDataContract derives from this class for its wire
 * name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	/// <summary>
	/// The contract name defaults to this class's name.
	/// </summary>
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageOwnerUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No member sets Order. Base-class members serialize first, then these alphabetically by
		/// property name.
		/// </summary>
		private String _ownerCode;
		
        private String _ownerType;
        private Int64 _id;
        /// <summary>
        /// This is the only field beyond the owner shape. It holds 0 until set, and its element is
        /// still required on the wire.
        /// </summary>
        private Int32 _versionNumber;
		
		#endregion
		
        /// <summary>
        /// NonSerialized excludes this field from formatter serialization. DataContractSerializer
        /// fills it via ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [DataMember(IsRequired = true)]
		public String OwnerCode {
			get { return this._ownerCode; }
			set {
				this._ownerCode = value;
			}
		}
		
        [DataMember(IsRequired = true)]
		public String OwnerType {
			get { return this._ownerType; }
			set {
				this._ownerType = value;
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
