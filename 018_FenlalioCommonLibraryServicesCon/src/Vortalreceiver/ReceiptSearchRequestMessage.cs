/*
 * Concrete receipt search request. It adds only constructors, each forwarding to the base, so
 * QueryParameters and the caller context come from the base request type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [System.ServiceModel.MessageContract()]
    public class ReceiptSearchRequestMessage : ReceiptSearchRequestMessageGenerated
    {

        #region CONSTRUCTORS AND FINALIZERS

        /// <summary>
        /// Kept protected to match the base, so this message also cannot be created without a
        /// caller or an info.
        /// </summary>
        protected ReceiptSearchRequestMessage()
        {
        }

        /// <summary>
        /// Passes the caller through unchanged; QueryParameters is still null afterwards.
        /// </summary>
        public ReceiptSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Passes the request info through unchanged.
        /// </summary>
        public ReceiptSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS



        #endregion LAZY LOADING FUNCTIONS

  


    }
}
