/*
 * Wraps one BalancePointDataContract as the body of the get-by-id response. It has no constructor
 * of its own, so the implicit parameterless one chains to the one in ResponseMessageDataContract.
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
    public class BalancePointGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until it is set; nothing in this type tells a missing balance point apart from a
        /// result that was never assigned.
        /// </summary>
        private BalancePointDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public BalancePointDataContract QueryResult {
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        
        /// <summary>
        /// Not a body member, so it never travels in the message itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}

#pragma warning restore 1591
