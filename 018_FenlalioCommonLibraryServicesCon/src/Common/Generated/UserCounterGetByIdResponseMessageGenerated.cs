/*
 * Defines the reply to a UserCounter get-by-id call. It carries one UserCounterDataContract in the
 * message body as QueryResult, and keeps a separate slot for unrecognized contract data outside
 * that body.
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
    public class UserCounterGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private UserCounterDataContract _queryResult;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This is the only body part, and nothing here sets it. It stays null until a caller
        /// assigns a result, and a null result is written as a nil part.
        /// </summary>
        [MessageBodyMember()]
        public UserCounterDataContract QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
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
