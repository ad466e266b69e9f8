/*
 * Returns the result of a system object search as a message contract. Its body is a single list,
 * QueryResult, of global search entries, sent alongside whatever the ResponseMessageDataContract
 * base adds.
 */
using System;
using System.Security.Cryptography;
using System.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated
{
    /// <summary>
    /// Message that returns the result of a system object search.
    /// </summary>
    [MessageContract]
    public partial class SystemObjectSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        private CustomListDataContract<SystemObjectGlobalSearchDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// Only members marked MessageBodyMember go into the message body, so ExtensionData below
        /// is carried in no message part.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SystemObjectGlobalSearchDataContract> QueryResult
        {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion
    }
}
