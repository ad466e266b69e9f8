/*
 * Defines the receipt search request body: a TSProvider string, an optional StartIdx to EndIdx
 * window and an optional order value. The three constructors only pass their argument to
 * RequestMessageDataContract, and FenlalioReceiptSearchRequestMessage mirrors them one for one.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services;

    [MessageContract]
    public class FenlalioReceiptSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _tSProvider;

        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Nullable&lt;T&gt; means FenlalioReceiptSearchOrderParamDataContract is a value type, so
        /// null is a possible value separate from every order value.
        /// </summary>
        private System.Nullable<FenlalioReceiptSearchOrderParamDataContract> _orderParam;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected FenlalioReceiptSearchRequestMessageGenerated() : 
                base()
        {
        }
        public FenlalioReceiptSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public FenlalioReceiptSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// No Order is set on any body member, so WCF orders them alphabetically in the message
        /// body, not in declaration order.
        /// </summary>
        [MessageBodyMember()]
        public string TSProvider
        {
            get
            {
                return this._tSProvider;
            }
            set
            {
                this._tSProvider = value;
            }
        }

        /// <summary>
        /// The setters store any value unchanged, including null, negatives or a StartIdx larger
        /// than EndIdx.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<FenlalioReceiptSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// Backed by a NonSerialized field, so binary serialization of the message drops its
        /// contents.
        /// </summary>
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
    }
}
