/*
 * Data contract for creating a time zone reference data item. It holds a sort order, subdivisions,
 * version and norm text, and multi-language collections for description, HTML code and resources.
 * Code, IsActive, Resources and DefaultLanguage are required on deserialization, and every other
 * member may be absent. The Core subclass renames the contract to TimeZoneRefDataCreate, and its
 * CUD list pairs it with the update contract.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// TimeZone Reference Data Create Data Contract
	/// </summary>
	/// <remarks>
	/// TimeZone Reference Data Create Data Contract
	/// </remarks>
	[DataContract(Namespace= "http://schemas.example/referencedata/Core")]
	[Serializable()]	
	public class TimeZoneRefDataCreateDataContractGenerated
	    : EntityDataContract, IExtensibleDataObject
	{ 

		/// <summary>
		/// Nullable 16-bit value: null when not sent, otherwise a number from -32768 to 32767.
		/// </summary>
		private Nullable<Int16> _order;

	    private string _subdivisions;

	    /// <summary>
	    /// This and the other multi-language collections start null, because the constructor
	    /// creates none of them.
	    /// </summary>
	    private MultiLanguageDataContractValueCollection<string> _description;

	    private string _code;

	    private bool _isActive;

	    private MultiLanguageDataContractValueCollection<string> _htmlCode;

	    private string _version;

	    private string _norm;

	    private MultiLanguageDataContractValueCollection<string> _resources;

	    private string _defaultLanguage;

	
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// No Order is set, so members serialize alphabetically: Code, DefaultLanguage,
	    /// Description, HtmlCode, IsActive, Norm, Order, Resources, Subdivisions, Version.
	    /// </summary>
	    [DataMember(IsRequired=false)]
	    public Nullable<Int16> Order
	    {
	        get
	        {
	            return _order;
	        }
	        set
	        {
	            _order = value;
	        }
	    }

	    [DataMember(IsRequired=false)]
	    public string Subdivisions
	    {
	        get
	        {
	            return _subdivisions;
	        }
	        set
	        {
	            _subdivisions = value;
	        }
	    }

	    [DataMember(IsRequired=false)]
	    public MultiLanguageDataContractValueCollection<string> Description
	    {
	        get
	        {
	            return _description;
	        }
	        set
	        {
	            _description = value;
	        }
	    }
		[DataMember(IsRequired=true)]
	    public string Code
	    {
	        get
	        {
	            return _code;
	        }
	        set
	        {
	            _code = value;
	        }
	    }
		/// <summary>
		/// A bool that defaults to false and is always written, so an unset item is sent as
		/// inactive.
		/// </summary>
		[DataMember(IsRequired=true)]
	    public bool IsActive
	    {
	        get
	        {
	            return _isActive;
	        }
	        set
	        {
	            _isActive = value;
	        }
	    }

	    [DataMember(IsRequired=false)]
	    public MultiLanguageDataContractValueCollection<string> HtmlCode
	    {
	        get
	        {
	            return _htmlCode;
	        }
	        set
	        {
	            _htmlCode = value;
	        }
	    }

	    /// <summary>
	    /// Optional here, while the version contracts mark their Version as required.
	    /// </summary>
	    [DataMember(IsRequired=false)]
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
	    /// Required, so a payload without Resources fails deserialization. The required check only
	    /// tests that the member is present, so an empty collection passes.
	    /// </summary>
	    [DataMember(IsRequired=true)]
	    public MultiLanguageDataContractValueCollection<string> Resources
	    {
	        get
	        {
	            return _resources;
	        }
	        set
	        {
	            _resources = value;
	        }
	    }
	    [DataMember(IsRequired=true)]
	    public string DefaultLanguage
	    {
	        get
	        {
	            return _defaultLanguage;
	        }
	        set
	        {
	            _defaultLanguage = value;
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
		
		public TimeZoneRefDataCreateDataContractGenerated()
		{
		
		}
	}
}
