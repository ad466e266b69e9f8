/*
 * Request message for a receipt search. Its only body part in this class is the query parameters,
 * and the caller context is handed to the base request message through one of the public
 * constructors.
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
    /// As a message contract, WCF builds the message only from members marked as headers or body
    /// parts; ExtensionData is marked as neither.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [MessageContract]
    public class ReceiptSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {


        #region ATTRIBUTES AND REFERENCES

        private ReceiptSearchQueryParametersDataContract _queryParameters;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion ATTRIBUTES AND REFERENCES


        #region PROPERTIES

        /// <summary>
        /// The body part takes the property name QueryParameters. A null value is sent as an empty
        /// part rather than causing an error here.
        /// </summary>
        [MessageBodyMember]
        public ReceiptSearchQueryParametersDataContract QueryParameters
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
        /// Protected, so outside code cannot create a request without a caller or a request info.
        /// Derived messages can still chain to it.
        /// </summary>
        protected ReceiptSearchRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller straight to the base request message without touching QueryParameters.
        /// The caller must set QueryParameters afterwards.
        /// </summary>
        public ReceiptSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload, but the base receives a ready-made request info instead.
        /// </summary>
        public ReceiptSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

    }
}
