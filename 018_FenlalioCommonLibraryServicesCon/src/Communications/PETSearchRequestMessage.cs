/*
 * Exposes the generated PETSearch request contract under its public name, forwarding each
 * constructor unchanged to PETSearchRequestMessageGenerated and inheriting QueryParameters.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class PETSearchRequestMessage : PETSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base, so callers still need a caller or request info.
        /// </summary>
        protected PETSearchRequestMessage()
        {
        }

        public PETSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public PETSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


    }
}
