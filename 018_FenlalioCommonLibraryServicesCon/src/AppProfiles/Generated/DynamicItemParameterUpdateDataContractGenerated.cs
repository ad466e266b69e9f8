/*
 * Defines the wire shape for updating a dynamic item parameter: the six members of the create
 * contract plus a required VersionNumber, and an extension-data slot. All properties are unchecked
 * field pass-throughs. Every member except DynamicItemParametersId is IsRequired, so
 * DataContractSerializer throws on read if its element is missing. With no explicit Order values,
 * the sequence after base members is ActivationState, DynamicItemParametersId, Id, IsMandatory,
 * Name, Type, VersionNumber.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
	[Serializable()]
	public partial class DynamicItemParameterUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
		
		private DynamicItemParameterTypeDataContract _type;
		
		private bool _isMandatory;
		
		private long _id;
		
		private BaseStateDataContract _activationState;
		
		private Nullable<long> _dynamicItemParametersId;
		
		/// <summary>
		/// Required, so an update message lacking this element fails on read rather than carrying
		/// 0.
		/// </summary>
		private int _versionNumber;
        
        
		/// <summary>
		/// NonSerialized keeps this slot out of [Serializable] formatter output.
		/// DataContractSerializer fills it through ExtensionData so unknown elements survive a
		/// round trip.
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
        
        [DataMemberAttribute(IsRequired=true)]
        public DynamicItemParameterTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public bool IsMandatory {
            get {
                return this._isMandatory;
            }
            set {
                this._isMandatory = value;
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
        
        [DataMemberAttribute(IsRequired=false)]
        public Nullable<long> DynamicItemParametersId {
            get {
                return this._dynamicItemParametersId;
            }
            set {
                this._dynamicItemParametersId = value;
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
