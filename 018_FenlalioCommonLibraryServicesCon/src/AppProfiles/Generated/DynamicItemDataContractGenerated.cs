/*
 * Defines the wire shape of a dynamic item, with the same eight members and required flags as the
 * create contract plus an extension-data slot. Every property is a plain field pass-through with
 * no checks. A missing Name, DefaultAreaType, ScreenCode, Order, Id or ActivationState element
 * makes DataContractSerializer throw on read, while an absent Description or DefaultAreaSideType
 * just leaves null. With no explicit Order values, the serialized sequence after any data-contract
 * base members is alphabetical: ActivationState, DefaultAreaSideType, DefaultAreaType,
 * Description, Id, Name, Order, ScreenCode.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
	[Serializable()]
	public partial class DynamicItemDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
		
		private string _description;
		
		private string _defaultAreaType;
		
		private string _defaultAreaSideType;
		
		private string _screenCode;
		
		/// <summary>
		/// This field backs the Order data member. The member's name has no effect on where it is
		/// serialized; only the alphabetical rule places it after Name.
		/// </summary>
		private int _order;
		
		private long _id;
		
		private BaseStateDataContract _activationState;
        
        
		/// <summary>
		/// NonSerialized excludes this slot from [Serializable] formatter output.
		/// DataContractSerializer uses ExtensionData to keep elements it does not recognise across
		/// a read and a later write.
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
        
        /// <summary>
        /// Optional member: a missing element leaves null, and a null value is still emitted as a
        /// nil element on write.
        /// </summary>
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
