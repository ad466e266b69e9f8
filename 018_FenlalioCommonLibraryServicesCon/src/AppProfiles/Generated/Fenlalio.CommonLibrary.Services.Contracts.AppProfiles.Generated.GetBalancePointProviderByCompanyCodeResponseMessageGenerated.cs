/*
 * Response message that returns the provider rows as a CustomListDataContract of
 * GetBalancePointProviderByCompanyCodeQueryResultSetDataContract, along with an extension-data
 * slot. It declares no constructors, so only the implicit parameterless one reaches
 * ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetBalancePointProviderByCompanyCodeResponseMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeResponseMessage
    /// </summary>
	[MessageContract()]
	public partial class GetBalancePointProviderByCompanyCodeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	    #region Fields
	    /// <summary>
	    /// The list reference starts as null. A response that never assigns it carries no list,
	    /// which is distinct from an empty list.
	    /// </summary>
	    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> _queryResult; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Properties

        /// <summary>
        /// Sent as a single body element that holds the whole list.
        /// </summary>
        [MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> QueryResult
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
