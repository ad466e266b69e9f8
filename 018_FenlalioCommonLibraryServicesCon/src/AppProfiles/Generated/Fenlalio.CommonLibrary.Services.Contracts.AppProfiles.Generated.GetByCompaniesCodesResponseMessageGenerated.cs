/*
 * Response message returning company platform resources as a CustomListDataContract of
 * CompanyPlatformResourceDataContract. Its body has the same shape as
 * GetByCompanyCodeResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetByCompaniesCodesResponseMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesResponseMessage
    /// </summary>
	[MessageContract()]
	public partial class GetByCompaniesCodesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	    #region Fields
	    /// <summary>
	    /// Null until assigned, and the setter keeps the list reference it is given without copying
	    /// it.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyPlatformResourceDataContract> _queryResult; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Properties

        /// <summary>
        /// The whole list travels as one body element.
        /// </summary>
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
