/*
 * Language reference-data request message whose only members are constructors forwarding to the
 * generated base, which carries the create, update and delete lists.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContract]
    public class CUDLanguageRefDataRequestMessage : CUDLanguageRefDataRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// for WCF serialization
        /// </summary>
        protected CUDLanguageRefDataRequestMessage() : base()
        {
        }

        /// <summary>
        /// Hands the caller unchanged to the generated base.
        /// </summary>
        public CUDLanguageRefDataRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Hands a prepared RequestMessageInfo unchanged to the generated base.
        /// </summary>
        public CUDLanguageRefDataRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    } // end of class

} // end of namespace
