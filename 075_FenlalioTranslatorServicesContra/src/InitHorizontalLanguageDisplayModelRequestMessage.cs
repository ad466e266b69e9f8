using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Message contract for the request that prepares the horizontal language display screen. The
    /// fields it carries live in the generated base class, so change them there.
    /// </summary>
    [MessageContract()]
    public class InitHorizontalLanguageDisplayModelRequestMessage : InitHorizontalLanguageDisplayModelRequestMessageGenerated
    {
        /// <summary>
        /// required for .NET serialization, should never be used directly
        /// </summary>
        protected InitHorizontalLanguageDisplayModelRequestMessage()
        {
            // empty constructor for serialization
        }

        /// <summary>
        /// Builds a request stamped with the caller's identity through the base class. Any extra
        /// logic added here is lost when the class is regenerated.
        /// </summary>
        public InitHorizontalLanguageDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }

        /// <summary>
        /// Builds a request from existing request info, with the same regeneration rule as the
        /// caller-based constructor.
        /// </summary>
        public InitHorizontalLanguageDisplayModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }
    }    
}
