/*
 * Data contract for creating a reference data version. It extends the shared entity contract with
 * a name, the version text, an optional norm, an identifier and an optional category code. On
 * deserialization the serializer rejects a payload that lacks ReferenceDataName, Version or Id.
 * Norm and CategoryTypeCode may be absent and then stay null. The Core subclass renames the
 * contract to ReferenceDataVersionCreate and adds nothing.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Reference Data Version Create Data Contract
	/// </summary>
	/// <remarks>
	/// Reference Data Version Create Data Contract
	/// </remarks>
	[DataContract(Namespace= "http://schemas.example/referencedata/Core")]
	[Serializable()]	
	public class ReferenceDataVersionCreateDataContractGenerated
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
	    /// No member sets an Order, so this class's members are written alphabetically:
	    /// CategoryTypeCode, Id, Norm, ReferenceDataName, Version.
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
	    /// As a value type it is 0 when never set and is still written out, so IsRequired only
	    /// catches an Id that is missing from an incoming payload.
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
		
		public ReferenceDataVersionCreateDataContractGenerated()
		{
		
		}
	}
}
