using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data contract of type response message for OperationContract method named UpdateMCVFiles in service contract ICoreService [Generated]
    ///     return type (key property) None
    /// </summary>    
    [MessageContract]
    public partial class UpdateMCVFilesResponseMessage: UpdateMCVFilesResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor for deserializing the UpdateMCVFiles reply;
        /// ErrorMessage lives in the generated base.
        /// </summary>
        public UpdateMCVFilesResponseMessage()
        {
        }
    }
}
