using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Language ReferenceData create/update/delete response message
    /// </summary>
    [MessageContract]
    public class CUDLanguageRefDataResponseMessage : CUDLanguageRefDataResponseMessageGenerated
    {
        /// <summary>
        /// Public constructor lets WCF and the service build this response without extra setup.
        /// </summary>
        public CUDLanguageRefDataResponseMessage() : base() { }
    }
}
