/*
 * Concrete supplier receipt search request. It declares constructors only, each forwarding to the
 * base, so QueryParameters and the caller context live in the base type.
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
    public class SupplierReceiptSearchRequestMessage : SupplierReceiptSearchRequestMessageGenerated
    {

        #region CONSTRUCTORS AND FINALIZERS

        /// <summary>
        /// Protected like the base, so outside code must use one of the public overloads.
        /// </summary>
        protected SupplierReceiptSearchRequestMessage()
        {
        }

        /// <summary>
        /// Forwards the caller unchanged; QueryParameters must be filled separately.
        /// </summary>
        public SupplierReceiptSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the request info unchanged.
        /// </summary>
        public SupplierReceiptSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS



        #endregion LAZY LOADING FUNCTIONS

  


    }
}
