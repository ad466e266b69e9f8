using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Message contract for the request that prepares the language display screen. Its fields are
    /// in the generated base.
    /// </summary>
    [MessageContract()]
    public class InitLanguageDisplayModelRequestMessage : InitLanguageDisplayModelRequestMessageGenerated
    {
        /// <summary>
        /// required for .NET serialization, should never be used directly
        /// </summary>
        protected InitLanguageDisplayModelRequestMessage()
        {
            // empty constructor for serialization
        }

        /// <summary>
        /// Builds the request from a caller through the base class. Keep the body empty so
        /// regeneration loses nothing.
        /// </summary>
        public InitLanguageDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }

        /// <summary>
        /// Builds the request from existing request info. Keep the body empty for the same reason.
        /// </summary>
        public InitLanguageDisplayModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }
    }    
}
