using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Response message for InitSentenceValueDuplicatesModel WCF operation
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class InitSentenceValueDuplicatesModelResponseMessage : Generated.InitSentenceValueDuplicatesModelResponseMessageGenerated
    {
    }
}
