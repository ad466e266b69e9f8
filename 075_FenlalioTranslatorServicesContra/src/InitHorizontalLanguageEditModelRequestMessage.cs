using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Message contract for the request that prepares the horizontal language edit screen. Its
    /// fields are defined in the generated base.
    /// </summary>
    [MessageContract()]
    public class InitHorizontalLanguageEditModelRequestMessage : InitHorizontalLanguageEditModelRequestMessageGenerated
    {
        /// <summary>
        /// required for .NET serialization, should never be used directly
        /// </summary>
        protected InitHorizontalLanguageEditModelRequestMessage()
        {
            // empty constructor for serialization
        }

        /// <summary>
        /// Builds the request from a caller through the base class. Anything written here is
        /// overwritten when the class is regenerated.
        /// </summary>
        public InitHorizontalLanguageEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }

        /// <summary>
        /// Builds the request from existing request info. It follows the same rule of keeping the
        /// body empty.
        /// </summary>
        public InitHorizontalLanguageEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }
    }    
}
