/*
 * Response message returning company platform resources as a CustomListDataContract of
 * CompanyPlatformResourceDataContract. Its body has the same shape as
 * GetByCompaniesCodesResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetByCompanyCodeResponseMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompanyCodeResponseMessage
    /// </summary>
	[MessageContract()]
	public partial class GetByCompanyCodeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	    #region Fields
	    /// <summary>
	    /// Null until the service assigns a list, and the reference is stored without copying.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyPlatformResourceDataContract> _queryResult; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Properties

        [MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyPlatformResourceDataContract> QueryResult
		{
		    get{ 
                    return _queryResult;	
		    }
		    set{
                    _queryResult = value;
            }
		}


		/// <summary>
		/// Not a body member, so the message contract does not write it.
		/// </summary>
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
