/*
 * Gives the generated image-uploader request its public name. Each base constructor is redeclared
 * and chained, since C# does not inherit constructors.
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
    public partial class InitUserImageUploaderModelRequestMessage : InitUserImageUploaderModelRequestMessageGenerated
    {
        protected InitUserImageUploaderModelRequestMessage() {}

        public InitUserImageUploaderModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitUserImageUploaderModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
    #endregion

}
