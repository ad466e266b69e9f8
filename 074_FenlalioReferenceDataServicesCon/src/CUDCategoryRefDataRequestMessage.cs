/*
 * Category reference-data request message that declares no members of its own; it only exposes the
 * generated base's constructors so callers and WCF can build it.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContract]
    public class CUDCategoryRefDataRequestMessage : CUDCategoryRefDataRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// for WCF serialization
        /// </summary>
        protected CUDCategoryRefDataRequestMessage() : base()
        {
        }

        /// <summary>
        /// Passes the caller straight to the generated base, which forwards it to
        /// RequestMessageDataContract.
        /// </summary>
        public CUDCategoryRefDataRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Same forwarding path as the caller overload, starting from a prepared RequestMessageInfo
        /// instead.
        /// </summary>
        public CUDCategoryRefDataRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    } // end of class

} // end of namespace
