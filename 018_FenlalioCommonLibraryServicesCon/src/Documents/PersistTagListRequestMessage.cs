/*
 * Public form of the generated tag-list request. Each constructor is repeated and passed straight
 * to its base counterpart, since constructors are not inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    #region - Imports -
    using Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    #endregion

    #region - Declarations -
    [MessageContract]
    public partial class PersistTagListRequestMessage : PersistTagListRequestMessageGenerated
    {
        protected PersistTagListRequestMessage() {}

        public PersistTagListRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PersistTagListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
    #endregion

}
