/*
 * Data contract for updating a reference data version. It carries the same five members as the
 * create contract plus a required integer VersionNumber. On deserialization the serializer rejects
 * payloads missing ReferenceDataName, Version, Id or VersionNumber, while Norm and
 * CategoryTypeCode may be absent. The Core subclass publishes it as ReferenceDataVersionUpdate.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Reference Data Version Update Data Contract
	/// </summary>
	/// <remarks>
	/// Reference Data Version Update Data Contract
	/// </remarks>
	[DataContract(Namespace= "http://schemas.example/referencedata/Core")]
	[Serializable()]	
	public class ReferenceDataVersionUpdateDataContractGenerated
	    : EntityDataContract, IExtensibleDataObject
	{ 

		private string _referenceDataName;

	    private string _version;

	    private string _norm;

	    private Int64 _id;

	    private string _categoryTypeCode;

        /// <summary>
        /// Both Id and this field are value types. When never set they hold 0 and are still
        /// serialized, so an update built without them passes the required check with zeros.
        /// </summary>
        private int _versionNumber;

	
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// Alphabetical member order here is CategoryTypeCode, Id, Norm, ReferenceDataName,
	    /// Version, VersionNumber. Version comes before VersionNumber because it is a prefix of it.
	    /// </summary>
	    [DataMember(IsRequired=true)]
	    public string ReferenceDataName
	    {
	        get
	        {
	            return _referenceDataName;
	        }
	        set
	        {
	            _referenceDataName = value;
	        }
	    }
		[DataMember(IsRequired=true)]
	    public string Version
	    {
	        get
	        {
	            return _version;
	        }
	        set
	        {
	            _version = value;
	        }
	    }

	    [DataMember(IsRequired=false)]
	    public string Norm
	    {
	        get
	        {
	            return _norm;
	        }
	        set
	        {
	            _norm = value;
	        }
	    }

	    [DataMember(IsRequired=true)]
	    public Int64 Id
	    {
	        get
	        {
	            return _id;
	        }
	        set
	        {
	            _id = value;
	        }
	    }

	    [DataMember(IsRequired=false)]
	    public string CategoryTypeCode
	    {
	        get
	        {
	            return _categoryTypeCode;
	        }
	        set
	        {
	            _categoryTypeCode = value;
	        }
	    }
		[DataMember(IsRequired=true)]
	    public int VersionNumber
	    {
	        get
	        {
	            return _versionNumber;
	        }
	        set
	        {
	            _versionNumber = value;
	        }
	    }
		

	    public ExtensionDataObject ExtensionData
	    {
	        get
	        {
	            return _extensionDataField;
	        }
	        set
	        {
	            _extensionDataField = value;
	        }
	    }
		
		public ReferenceDataVersionUpdateDataContractGenerated()
		{
		
		}
	}
}
