/*
 * Request message for a supplier receipt search. Its only body part in this class is the supplier
 * query parameters holding Code and PPI. The caller context reaches the base request message
 * through one of the public constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    #region FUNCTIONS DEFINITION


    #endregion FUNCTIONS DEFINITION


    /// <summary>
    /// For a message contract, WCF includes only members marked as headers or body parts;
    /// ExtensionData carries neither attribute.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [MessageContract]
    public class SupplierReceiptSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {


        #region ATTRIBUTES AND REFERENCES

        private SupplierReceiptSearchQueryParametersDataContract _queryParameters;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion ATTRIBUTES AND REFERENCES


        #region PROPERTIES

        /// <summary>
        /// Sent as the body part named QueryParameters. Nothing here checks it for null before
        /// sending, so callers must fill it after construction.
        /// </summary>
        [MessageBodyMember]
        public SupplierReceiptSearchQueryParametersDataContract QueryParameters
        {
            get { return this._queryParameters; }
            set { this._queryParameters = value; }
        }

        #endregion PROPERTIES


        #region PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA

        #endregion PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA


        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion

        #region CONSTRUCTORS AND FINALIZERS
        /// <summary>
        /// Protected, so code outside the hierarchy must supply a caller or a request info; derived
        /// messages may still chain to it.
        /// </summary>
        protected SupplierReceiptSearchRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Hands the caller to the base request message and leaves QueryParameters null.
        /// </summary>
        public SupplierReceiptSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Overload for when the base request info already exists; it likewise leaves
        /// QueryParameters null.
        /// </summary>
        public SupplierReceiptSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

    }
}
