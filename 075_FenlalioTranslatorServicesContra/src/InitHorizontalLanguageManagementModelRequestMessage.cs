using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Message contract for the request that prepares the horizontal language management screen.
    /// Its fields live in the generated base.
    /// </summary>
    [MessageContract()]
    public class InitHorizontalLanguageManagementModelRequestMessage : InitHorizontalLanguageManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// required for .NET serialization, should never be used directly
        /// </summary>
        protected InitHorizontalLanguageManagementModelRequestMessage()
        {
            // empty constructor for serialization
        }

        /// <summary>
        /// Builds the request from a caller through the base class. Keep the body empty because it
        /// is regenerated.
        /// </summary>
        public InitHorizontalLanguageManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }

        /// <summary>
        /// Builds the request from existing request info. The same empty-body rule applies.
        /// </summary>
        public InitHorizontalLanguageManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }
    }    
}
