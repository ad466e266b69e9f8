/*
 * Data contract for an update of one record that carries ResourceName, Id and VersionNumber. All
 * three are IsRequired, so DataContractSerializer rejects a payload that lacks any of them.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]
    public partial class PlatformResourceMetaActionUpdateDataContractGenerated : EntityDataContract , IExtensibleDataObject
    {    
    	private string _resourceName;
		private long _id;
		private int _versionNumber;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        		
		/// <summary>
		/// IsRequired only demands that the element be present, so a null ResourceName still
		/// deserializes.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public string ResourceName
		{ 
			get { return _resourceName; }
			set {_resourceName = value; } 
		}

		[DataMember(IsRequired = true)]		
		public long Id
		{ 
			get { return _id; }
			set {_id = value; } 
		}

		/// <summary>
		/// Being an int, VersionNumber is always emitted, and an unset one goes out as 0.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public int VersionNumber
		{ 
			get { return _versionNumber; }
			set {_versionNumber = value; } 
		}

		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }
    }
}
