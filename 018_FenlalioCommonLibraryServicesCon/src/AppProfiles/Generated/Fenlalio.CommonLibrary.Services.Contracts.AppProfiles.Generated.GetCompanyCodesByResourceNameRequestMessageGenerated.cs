/*
 * Request message for finding company codes by resource name. It sends a StringListDataRecord of
 * resource names, a marketplace and an active-only flag as body members. The constructors forward
 * to RequestMessageDataContract, and GetCompanyCodesByResourceNameRequestMessage derives from this
 * class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetCompanyCodesByResourceNameRequestMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameRequestMessage
    /// </summary>
	[MessageContract()]
	public partial class GetCompanyCodesByResourceNameRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	    #region Fields

	    /// <summary>
	    /// A reference to a StringListDataRecord. Null and an empty list are different values, and
	    /// nothing here converts one into the other.
	    /// </summary>
	    private Fenlalio.CommonLibrary.Collections.StringListDataRecord _resourceNameList; 
	    private string _marketplace; 
	    /// <summary>
	    /// Plain bool, so an unset flag is sent as false.
	    /// </summary>
	    private bool _onlyActive; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Constructors

	    /// <summary>
	    /// Protected, so a request must be built from a caller or request info.
	    /// </summary>
	    protected GetCompanyCodesByResourceNameRequestMessageGenerated() { }

		public GetCompanyCodesByResourceNameRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		 
		public GetCompanyCodesByResourceNameRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

        #region Properties

        /// <summary>
        /// Written as a single body element that holds the whole list.
        /// </summary>
        [MessageBodyMember()]
		public Fenlalio.CommonLibrary.Collections.StringListDataRecord ResourceNameList
		{
		    get{ 
                    return _resourceNameList;	
		    }
		    set{
                    _resourceNameList = value;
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
