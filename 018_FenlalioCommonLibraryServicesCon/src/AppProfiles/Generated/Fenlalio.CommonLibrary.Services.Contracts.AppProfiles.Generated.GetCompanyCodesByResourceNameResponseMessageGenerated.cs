/*
 * Response message returning company-code rows as a CustomListDataContract of
 * GetCompanyCodesByResourceNameQueryResultSetDataContract, with an extension-data slot.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetCompanyCodesByResourceNameResponseMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameResponseMessage
    /// </summary>
	[MessageContract()]
	public partial class GetCompanyCodesByResourceNameResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	    #region Fields
	    /// <summary>
	    /// Starts as null. A response that never assigns it carries no list, which differs from an
	    /// empty list.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyCodesByResourceNameQueryResultSetDataContract> _queryResult; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Properties

        /// <summary>
        /// One body element holds the whole list of rows.
        /// </summary>
        [MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyCodesByResourceNameQueryResultSetDataContract> QueryResult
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
