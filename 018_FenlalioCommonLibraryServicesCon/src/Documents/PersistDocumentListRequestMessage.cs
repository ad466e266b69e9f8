/*
 * Public form of the generated document-list request. All three base constructors are redeclared
 * and chained unchanged, because C# does not inherit them.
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
    public partial class PersistDocumentListRequestMessage : PersistDocumentListRequestMessageGenerated
    {
        protected PersistDocumentListRequestMessage() {}

        public PersistDocumentListRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PersistDocumentListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
    #endregion

}
