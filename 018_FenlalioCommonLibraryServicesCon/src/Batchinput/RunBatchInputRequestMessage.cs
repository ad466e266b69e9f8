/*
 * Adds no members to the generated request message. It only re-exposes the generated class's three
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
    
    /// <summary>
    /// Serviço:  - "Batchinput" - Lança um batch input
    /// </summary>
    [MessageContract()]
    public partial class RunBatchInputRequestMessage : RunBatchInputRequestMessageGenerated
    {
        /// <summary>
        /// C# does not inherit constructors, so each base constructor is repeated here and
        /// forwarded unchanged.
        /// </summary>
        protected RunBatchInputRequestMessage()
        {
        }
        
        public RunBatchInputRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public RunBatchInputRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
