using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Message contract for the request that prepares the bulk action screen for horizontal
    /// languages. Its fields live in the generated base.
    /// </summary>
    [MessageContract()]
    public class InitHorizontalLanguageManagementBulkActionModelRequestMessage : InitHorizontalLanguageManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// required for .NET serialization, should never be used directly
        /// </summary>
        protected InitHorizontalLanguageManagementBulkActionModelRequestMessage()
        {
            // empty constructor for serialization
        }

        /// <summary>
        /// Builds the request from a caller through the base class. Keep the body empty so
        /// regeneration does not drop logic.
        /// </summary>
        public InitHorizontalLanguageManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }

        /// <summary>
        /// Builds the request from existing request info. Keep the body empty for the same
        /// regeneration reason.
        /// </summary>
        public InitHorizontalLanguageManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // do not add implementation, this class will automatically be re-generated  when the service contract changes
        }
    }    
}
