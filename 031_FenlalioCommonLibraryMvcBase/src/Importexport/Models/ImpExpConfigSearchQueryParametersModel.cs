/*
 * Concrete parameters model that takes all of its nodes, dirty tracking and validator from its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpConfigSearchQueryParametersModel : ImpExpConfigSearchQueryParametersModelGenerated
    {
    }
}
