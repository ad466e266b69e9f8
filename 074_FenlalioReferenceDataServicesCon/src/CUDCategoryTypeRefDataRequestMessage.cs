/*
 * Category-type reference-data request message that adds nothing to its generated base; its three
 * constructors exist so the base's constructors stay reachable under this name.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContract]
    public class CUDCategoryTypeRefDataRequestMessage : CUDCategoryTypeRefDataRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// for WCF serialization
        /// </summary>
        protected CUDCategoryTypeRefDataRequestMessage() : base()
        {
        }

        /// <summary>
        /// Hands the caller on unchanged to the generated base and from there to
        /// RequestMessageDataContract.
        /// </summary>
        public CUDCategoryTypeRefDataRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards a prepared RequestMessageInfo the same way.
        /// </summary>
        public CUDCategoryTypeRefDataRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    } // end of class

} // end of namespace
