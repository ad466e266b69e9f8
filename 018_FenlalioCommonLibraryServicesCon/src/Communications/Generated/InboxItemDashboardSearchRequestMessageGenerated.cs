/*
 * Wraps the inbox dashboard search parameters in a WCF message contract. Its single body member,
 * QueryParameters, carries all filters, paging and ordering as one
 * InboxItemDashboardSearchQueryParametersDataContract. The public constructors hand an
 * IRequestCaller or a RequestMessageInfo to RequestMessageDataContract. The protected
 * parameterless constructor is reachable only from derived classes such as
 * InboxItemDashboardSearchRequestMessage.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [MessageContract]
    public class InboxItemDashboardSearchRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        #region Class Fields
        /// <summary>
        /// The constructors do not create a parameters object, so a request sent without setting
        /// QueryParameters carries a null body part.
        /// </summary>
        private InboxItemDashboardSearchQueryParametersDataContract _queryParameters;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Appended Code
        #endregion
        
        # region Constructors
        /// <summary>
        /// Class Constructor
        /// </summary>
        protected InboxItemDashboardSearchRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public InboxItemDashboardSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public InboxItemDashboardSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        # endregion
        
        #region Class Properties
        [MessageBodyMember()]
        public InboxItemDashboardSearchQueryParametersDataContract QueryParameters    
        {
            get{
                return _queryParameters;
            }
            set{
                _queryParameters = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is left out of the message body.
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
