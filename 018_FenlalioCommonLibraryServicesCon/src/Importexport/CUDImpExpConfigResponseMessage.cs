using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// Message that returns the created and updated ImpExpConfig entities
    /// </summary>
    [MessageContract]
    public partial class CUDImpExpConfigResponseMessage : CUDImpExpConfigResponseMessageGenerated
    {
    }
}
