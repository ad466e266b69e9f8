/*
 * Returns the search rows in the SOAP body as a CustomListDataContract of result-set contracts and
 * inherits everything else from ResponseMessageDataContract.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [MessageContract()]
    public class BalancePointSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until it is assigned. Nothing in this type decides whether an empty search yields
        /// null or an empty list, so a reader has to allow for both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BalancePointSearchQueryResultSetDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BalancePointSearchQueryResultSetDataContract> QueryResult {
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        
        /// <summary>
        /// Not a body member, so it does not travel with the message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591
