/*
 * Response message for the balance-point default-configuration query. Its body holds a single
 * GetBalancePointByDefaultConfigurationQueryResultSetDataContract, not a CustomListDataContract
 * like the other responses shown. It declares no constructors, so its implicit parameterless one
 * calls the parameterless constructor of ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetBalancePointByDefaultConfigurationResponseMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationResponseMessage
    /// </summary>
	[MessageContract()]
	public partial class GetBalancePointByDefaultConfigurationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	    #region Fields
	    /// <summary>
	    /// Starts as null. The setter stores the reference it is given, so later changes to that
	    /// row object show through this response.
	    /// </summary>
	    private GetBalancePointByDefaultConfigurationQueryResultSetDataContract _queryResult; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Properties

        /// <summary>
        /// Serialized as one body element, and a null result is written as an empty value rather
        /// than being omitted.
        /// </summary>
        [MessageBodyMember()]
		public GetBalancePointByDefaultConfigurationQueryResultSetDataContract QueryResult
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
