/*
 * Request body for the buyer count, with one body member, QueryParameters, holding the
 * CountMessagesReceivedByBuyerPPIQueryParametersDataContract that carries BuyerPPI. The three
 * constructors only forward to RequestMessageDataContract, and the property stores whatever it is
 * given, null included.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CountMessagesReceivedByBuyerPPIRequestMessageGenerated :
        RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The IsRequired check on BuyerPPI applies only inside this object; with null here there
        /// is no BuyerPPI element to check.
        /// </summary>
        private CountMessagesReceivedByBuyerPPIQueryParametersDataContract _queryParameters;

        /// <summary>
        /// Not written by formatter field serialization; reached only through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside callers must choose the IRequestCaller or RequestMessageInfo
        /// constructor.
        /// </summary>
        protected CountMessagesReceivedByBuyerPPIRequestMessageGenerated()
            : base()
        {
        }

        public CountMessagesReceivedByBuyerPPIRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CountMessagesReceivedByBuyerPPIRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember()]
        public CountMessagesReceivedByBuyerPPIQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
