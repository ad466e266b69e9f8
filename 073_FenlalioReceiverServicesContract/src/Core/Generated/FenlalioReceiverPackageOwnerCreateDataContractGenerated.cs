/*
 * Describes a package owner to be created: required OwnerCode and OwnerType strings and a required
 * Int64 Id. Each property stores its value with no checks. IsRequired only makes deserialization
 * fail when an element is absent. ExtensionData keeps unknown elements so they survive a round
 * trip. FenlalioReceiverPackageOwnerCreateDataContract derives from this class for its wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	/// <summary>
	/// Without a Name, the contract name is this class's name.
	/// </summary>
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageOwnerCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{ 

		#region Private Variables		
		
		/// <summary>
		/// No member sets Order. Base-class members serialize first, then these alphabetically by
		/// property name.
		/// </summary>
		private String _ownerCode;
		
        private String _ownerType;
        private Int64 _id;
		
		#endregion
		
        /// <summary>
        /// This field is excluded from formatter serialization and is filled via ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		
		#region Public Properties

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
