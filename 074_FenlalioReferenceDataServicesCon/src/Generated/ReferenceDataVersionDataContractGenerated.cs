/*
 * Data contract for one reference data version. The get-all response returns these in its list. It
 * holds the same five members as the create contract, with the same required flags:
 * ReferenceDataName, Version and Id must be present when deserializing, while Norm and
 * CategoryTypeCode are optional. The Core subclass publishes it under the contract name
 * ReferenceDataVersion.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Reference Data Version Data Contract
	/// </summary>
	/// <remarks>
	/// Reference Data Version Data Contract
	/// </remarks>
	[DataContract(Namespace= "http://schemas.example/referencedata/Core")]
	[Serializable()]	
	public class ReferenceDataVersionDataContractGenerated
	    : EntityDataContract, IExtensibleDataObject
	{ 

		private string _referenceDataName;

	    private string _version;

	    private string _norm;

	    private Int64 _id;

	    private string _categoryTypeCode;

	
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// With no Order set, members serialize alphabetically within this class: CategoryTypeCode,
	    /// Id, Norm, ReferenceDataName, Version.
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

	    /// <summary>
	    /// Defaults to 0 when unset and is emitted anyway, so a client that forgets it sends 0
	    /// rather than failing.
	    /// </summary>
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
		
		public ReferenceDataVersionDataContractGenerated()
		{
		
		}
	}
}
