/*
 * Carries, as a WCF message contract, a company code and an optional audit-field flag for a query
 * of unprocessed digest notification items, with no periodicity filter. Both values are plain
 * fields behind properties marked as message body members, so each becomes its own part of the
 * message body. The public constructors pass an IRequestCaller or a RequestMessageInfo straight to
 * RequestMessageDataContract. The parameterless constructor is protected, so outside code cannot
 * build the message without one of those two.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [MessageContract]
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        #region Class Fields
        private string _companyCode;
        /// <summary>
        /// Nullable, so the flag can be true, false, or null when the caller leaves it unset.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Appended Code
        #endregion
        
        # region Constructors
        /// <summary>
        /// Class Constructor
        /// </summary>
        protected GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        # endregion
        
        #region Class Properties
        [MessageBodyMember()]
        public string CompanyCode    
        {
            get{
                return _companyCode;
            }
            set{
                _companyCode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> GetAuditFields    
        {
            get{
                return _getAuditFields;
            }
            set{
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Not a message body member, so this value is not written into the message body even
        /// though the class implements IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
       #endregion
    }
}
