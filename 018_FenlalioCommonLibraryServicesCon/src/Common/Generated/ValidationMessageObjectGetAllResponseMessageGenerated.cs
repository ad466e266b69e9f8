/*
 * Defines the reply to the get-all validation message objects call. A CustomListDataContract of
 * ValidationMessageObjectDataContract items is placed in the message body as QueryResult.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Security.Permissions;
    using System;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract]
    public class ValidationMessageObjectGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private CustomListDataContract<ValidationMessageObjectDataContract> _queryResult;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This is null until assigned. An empty list and a null list are different values on the
        /// wire.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ValidationMessageObjectDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// This is not a body member, so the message body does not carry it.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
