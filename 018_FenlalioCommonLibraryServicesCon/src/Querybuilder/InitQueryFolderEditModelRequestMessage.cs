/*
 * Public request message type that adds no members and repeats the three constructors of
 * InitQueryFolderEditModelRequestMessageGenerated, passing each argument on unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitQueryFolderEditModelRequestMessage : InitQueryFolderEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base one, so outside callers must supply caller information.
        /// </summary>
        protected InitQueryFolderEditModelRequestMessage() { }

        /// <summary>
        /// Constructor that receives the mandatory request caller information
        /// </summary>
        public InitQueryFolderEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public InitQueryFolderEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
