/*
 * Carries, as a WCF message contract, a company code, an optional periodicity and an optional
 * audit-field flag for a query of unprocessed digest notification items. Each value sits in a
 * private field behind a property marked as a message body member, so each one travels as its own
 * part of the message body. Callers build the message through a public constructor, which hands an
 * IRequestCaller or a RequestMessageInfo to RequestMessageDataContract, and then set the
 * properties.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [MessageContract]
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        #region Class Fields
        private string _companyCode;
        /// <summary>
        /// Nullable, so the request can carry no periodicity at all instead of a default of 0.
        /// </summary>
        private System.Nullable<int> _periodicity;
        /// <summary>
        /// Three-valued: true, false, or null when the caller sets nothing.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Kept out of field-based serialization; the ExtensionData property is the only way this
        /// value is read or set.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Appended Code
        #endregion
        
        # region Constructors
        /// <summary>
        /// Class Constructor
        /// </summary>
        protected GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
        public System.Nullable<int> Periodicity    
        {
            get{
                return _periodicity;
            }
            set{
                _periodicity = value;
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
        /// Implements IExtensibleDataObject, but this property is not a message body member, so it
        /// is not one of the parts written into the message body.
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
