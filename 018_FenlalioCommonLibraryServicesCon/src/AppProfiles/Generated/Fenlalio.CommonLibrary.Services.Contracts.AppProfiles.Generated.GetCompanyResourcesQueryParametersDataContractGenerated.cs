/*
 * Query-parameter contract for a company-resources lookup. It holds an optional company code, an
 * optional start and end index and an optional ordering value. Every member is IsRequired = false,
 * so a message may leave any of them out and that field keeps its default of null. It derives from
 * EntityDataContract and keeps unknown elements through IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetCompanyResourcesQueryParametersDataContractGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryParametersDataContract
    /// </summary>

	[DataContractAttribute(Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[Serializable]
	public partial class GetCompanyResourcesQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Fields
	    private string _companyCode; 
	    /// <summary>
	    /// Indexes are stored as given. For example, StartIdx 20 with EndIdx 10 is kept exactly so,
	    /// and null means no index was supplied.
	    /// </summary>
	    private Nullable<long> _startIdx; 
	    private Nullable<long> _endIdx; 
	    /// <summary>
	    /// Nullable&lt;T&gt; requires a value type, so GetCompanyResourcesOrderParamDataContract is
	    /// a struct or an enum. Null means no ordering value was given.
	    /// </summary>
	    private Nullable<GetCompanyResourcesOrderParamDataContract> _orderParam; 
	    [NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion		
		
		#region Properties

		/// <summary>
		/// IsRequired = false means a missing CompanyCode element reads back as null instead of
		/// causing an error.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string CompanyCode
		{
		    get{ 
                    return _companyCode;	
		    }
		    set{
                    _companyCode = value;
            }
		}


        [DataMember(IsRequired = false)]
		public Nullable<long> StartIdx
		{
		    get{ 
                    return _startIdx;	
		    }
		    set{
                    _startIdx = value;
            }
		}


        [DataMember(IsRequired = false)]
		public Nullable<long> EndIdx
		{
		    get{ 
                    return _endIdx;	
		    }
		    set{
                    _endIdx = value;
            }
		}


        [DataMember(IsRequired = false)]
		public Nullable<GetCompanyResourcesOrderParamDataContract> OrderParam
		{
		    get{ 
                    return _orderParam;	
		    }
		    set{
                    _orderParam = value;
            }
		}



		public ExtensionDataObject ExtensionData
		{
			get {
			    return _extensionDataField;
			}
			set	{
			    _extensionDataField = value;
			}
		}

		#endregion
    }

}
