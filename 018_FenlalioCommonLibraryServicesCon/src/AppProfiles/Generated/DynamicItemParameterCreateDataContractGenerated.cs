/*
 * Defines the wire shape for creating a dynamic item parameter: six data members and an
 * extension-data slot, each a field-backed property with no checks. Every member except
 * DynamicItemParametersId is IsRequired, so DataContractSerializer throws on read if its element
 * is missing. The nullable id may be omitted and then stays null. With no explicit Order values,
 * members follow any data-contract base members in ordinal name order: ActivationState,
 * DynamicItemParametersId, Id, IsMandatory, Name, Type.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
	[Serializable()]
	public partial class DynamicItemParameterCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
		
		private DynamicItemParameterTypeDataContract _type;
		
		/// <summary>
		/// Required even though false is the default, so an absent element fails rather than
		/// reading as false.
		/// </summary>
		private bool _isMandatory;
		
		private long _id;
		
		private BaseStateDataContract _activationState;
		
		/// <summary>
		/// Nullable, so an omitted element leaves null rather than 0.
		/// </summary>
		private Nullable<long> _dynamicItemParametersId;
        
        
		/// <summary>
		/// NonSerialized keeps this slot out of [Serializable] formatter output.
		/// DataContractSerializer fills it through ExtensionData with elements it does not
		/// recognise.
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
