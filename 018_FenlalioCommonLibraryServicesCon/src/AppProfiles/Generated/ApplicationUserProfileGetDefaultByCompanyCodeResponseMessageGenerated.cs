/*
 * Message contract that returns the rows found by company code as one CustomListDataContract body
 * member, over the ResponseMessageDataContract base. The public parameterless constructor leaves
 * the list null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class ApplicationUserProfileGetDefaultByCompanyCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        
        /// <summary>
        /// Null until assigned, which a reader must tell apart from an empty list. Each element is
        /// the hand-written result-row subclass rather than its generated base.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> _queryResult;
        /// <summary>
        /// Kept out of Serializable-based serialization by NonSerialized.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
	
        [MessageBodyMember()]
        public CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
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

        public ApplicationUserProfileGetDefaultByCompanyCodeResponseMessageGenerated() 
        {
        }
        }
}
