using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetByCompaniesCodesRequestMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesRequestMessage
    /// </summary>
	[MessageContract()]
	public partial class GetByCompaniesCodesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	    #region Fields

	    /// <summary>
	    /// A list of codes lets one request cover several companies, unlike the single CompanyCode
	    /// request.
	    /// </summary>
	    private Fenlalio.CommonLibrary.Collections.StringListDataRecord _companyCodes; 
	    private string _marketplace; 
	    /// <summary>
	    /// A bool defaults to false, so a request that never sets it sends false.
	    /// </summary>
	    private bool _onlyActive; 
	    /// <summary>
	    /// Nullable, so a request may leave this flag unset; the value then travels as nil, not as
	    /// false.
	    /// </summary>
	    private Nullable<bool> _getAuditFields; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Constructors

	    protected GetByCompaniesCodesRequestMessageGenerated() { }

		public GetByCompaniesCodesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		 
		public GetByCompaniesCodesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

        #region Properties

        [MessageBodyMember()]
		public Fenlalio.CommonLibrary.Collections.StringListDataRecord CompanyCodes
		{
		    get{ 
                    return _companyCodes;	
		    }
		    set{
                    _companyCodes = value;
            }
		}
		[MessageBodyMember()]
		public string Marketplace
		{
		    get{ 
                    return _marketplace;	
		    }
		    set{
                    _marketplace = value;
            }
		}
		[MessageBodyMember()]
		public bool OnlyActive
		{
		    get{ 
                    return _onlyActive;	
		    }
		    set{
                    _onlyActive = value;
            }
		}
		[MessageBodyMember()]
		public Nullable<bool> GetAuditFields
		{
		    get{ 
                    return _getAuditFields;	
		    }
		    set{
                    _getAuditFields = value;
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
