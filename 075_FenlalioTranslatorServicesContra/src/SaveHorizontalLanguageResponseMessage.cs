/*
 * A public message-contract type for the save-horizontal-language reply; it inherits Result and
 * HorizontalLanguageUpdated and adds only a constructor.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    ///<summary>
    /// Response message for SaveHorizontalLanguageResponseMessage.
    /// </summary>
    [MessageContract]
    public class SaveHorizontalLanguageResponseMessage : SaveHorizontalLanguageResponseMessageGenerated
    {
        public SaveHorizontalLanguageResponseMessage() { }
    }
}
