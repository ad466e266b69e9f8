/*
 * Defines the wire shape of a dynamic item parameter, with the same six members and required flags
 * as the create contract plus an extension-data slot. Each property is a plain field pass-through.
 * A missing Name, Type, IsMandatory, Id or ActivationState element makes DataContractSerializer
 * throw on read. DynamicItemParametersId is the only optional member and stays null when absent.
 * Without explicit Order values, the sequence after base members is ActivationState,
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
	public partial class DynamicItemParameterDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _name;
		
		private DynamicItemParameterTypeDataContract _type;
		
		private bool _isMandatory;
		
		/// <summary>
		/// Required, so an absent element fails deserialization instead of silently becoming 0.
		/// </summary>
		private long _id;
		
		private BaseStateDataContract _activationState;
		
		private Nullable<long> _dynamicItemParametersId;
        
        
		/// <summary>
		/// NonSerialized excludes this slot from [Serializable] formatter output.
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
