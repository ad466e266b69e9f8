/*
 * Defines the wire shape for creating a dynamic item: eight data members plus an extension-data
 * slot, each a field-backed property with no validation. Name, DefaultAreaType, ScreenCode, Order,
 * Id and ActivationState are IsRequired, so DataContractSerializer throws when reading XML that
 * lacks one of their elements. Description and DefaultAreaSideType may be absent and then stay
 * null. With no explicit Order values, members of any data-contract base come first, then these in
 * ordinal name order: ActivationState, DefaultAreaSideType, DefaultAreaType, Description, Id,
 * Name, Order, ScreenCode.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
	[Serializable()]
	public partial class DynamicItemCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
		
		private string _description;
		
		private string _defaultAreaType;
		
		private string _defaultAreaSideType;
		
		private string _screenCode;
		
		private int _order;
		
		/// <summary>
		/// Required like Order, so a missing element fails deserialization instead of quietly
		/// leaving 0.
		/// </summary>
		private long _id;
		
		private BaseStateDataContract _activationState;
        
        
		/// <summary>
		/// NonSerialized keeps unknown-member data out of [Serializable] formatter output.
		/// DataContractSerializer fills this slot through ExtensionData on read and writes it back
		/// on write, so unknown members survive a round trip.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// The setter accepts null. Because EmitDefaultValue is left at true, a null string is
        /// still written as a nil element, and that element counts as present for IsRequired.
        /// </summary>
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
