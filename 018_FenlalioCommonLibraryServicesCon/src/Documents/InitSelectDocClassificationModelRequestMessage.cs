/*
 * Exposes the generated request under its public name. Because C# does not inherit constructors,
 * each constructor is redeclared here and chained to its base counterpart.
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
    public partial class InitSelectDocClassificationModelRequestMessage : InitSelectDocClassificationModelRequestMessageGenerated
    {
        protected InitSelectDocClassificationModelRequestMessage() {}

        public InitSelectDocClassificationModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitSelectDocClassificationModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
    #endregion

}
