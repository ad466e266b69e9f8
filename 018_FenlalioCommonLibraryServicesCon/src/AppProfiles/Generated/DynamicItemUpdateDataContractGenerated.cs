/*
 * Defines the wire shape for updating a dynamic item: the eight members of the create contract
 * plus a required VersionNumber, and an extension-data slot. Each property is a field pass-through
 * with no validation, so values such as a negative Order or a null Name are stored as given.
 * Missing required elements (Name, DefaultAreaType, ScreenCode, Order, Id, ActivationState,
 * VersionNumber) make DataContractSerializer throw on read, while Description and
 * DefaultAreaSideType may be absent. Without explicit Order values, the sequence after any base
 * members is ActivationState, DefaultAreaSideType, DefaultAreaType, Description, Id, Name, Order,
 * ScreenCode, VersionNumber.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
	[Serializable()]
	public partial class DynamicItemUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
		
		private string _description;
		
		private string _defaultAreaType;
		
		private string _defaultAreaSideType;
		
		private string _screenCode;
		
		private int _order;
		
		private long _id;
		
		private BaseStateDataContract _activationState;
		
		/// <summary>
		/// Required, so an update lacking this element fails deserialization instead of defaulting
		/// to 0.
		/// </summary>
		private int _versionNumber;
        
        
		/// <summary>
		/// NonSerialized keeps this slot out of [Serializable] formatter output.
		/// DataContractSerializer stores unrecognised elements here on read and writes them back on
		/// write.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
        [DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string DefaultAreaType {
            get {
                return this._defaultAreaType;
            }
            set {
                this._defaultAreaType = value;
            }
        }
        
        /// <summary>
        /// Optional: when the element is absent the field keeps its default of null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultAreaSideType {
            get {
                return this._defaultAreaSideType;
            }
            set {
                this._defaultAreaSideType = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string ScreenCode {
            get {
                return this._screenCode;
            }
            set {
                this._screenCode = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int Order {
            get {
                return this._order;
            }
            set {
                this._order = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract ActivationState {
            get {
                return this._activationState;
            }
            set {
                this._activationState = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
		public ExtensionDataObject ExtensionData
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
