/*
 * Request message for company platform resources of a single company code. It is filtered by
 * marketplace and an active-only flag and has an optional audit-fields switch. It has the same
 * body members as GetByCompaniesCodesRequestMessageGenerated, except that it sends one code
 * instead of a StringListDataRecord. Its constructors forward to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetByCompanyCodeRequestMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompanyCodeRequestMessage
    /// </summary>
	[MessageContract()]
	public partial class GetByCompanyCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	    #region Fields

	    private string _companyCode; 
	    /// <summary>
	    /// Marketplace is a free string, and null or empty values are sent as given.
	    /// </summary>
	    private string _marketplace; 
	    /// <summary>
	    /// Plain bool, so false is sent whenever the caller does not set it. Unlike GetAuditFields,
	    /// it cannot express "not specified".
	    /// </summary>
	    private bool _onlyActive; 
	    /// <summary>
	    /// Nullable&lt;bool&gt; has three states: true, false, or null when the caller leaves it
	    /// unset.
	    /// </summary>
	    private Nullable<bool> _getAuditFields; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Constructors

	    /// <summary>
	    /// Protected, so outside code needs an IRequestCaller or a RequestMessageInfo.
	    /// </summary>
	    protected GetByCompanyCodeRequestMessageGenerated() { }

		public GetByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		 
		public GetByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

        #region Properties

        /// <summary>
        /// Each property is written as its own element in the message body.
        /// </summary>
        [MessageBodyMember()]
		public string CompanyCode
		{
		    get{ 
                    return _companyCode;	
		    }
		    set{
                    _companyCode = value;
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
