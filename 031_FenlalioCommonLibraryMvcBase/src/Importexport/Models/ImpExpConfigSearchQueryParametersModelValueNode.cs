/*
 * Concrete value node for one parameters model, so the generated abstract base can be
 * instantiated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpConfigSearchQueryParametersModelValueNode : ImpExpConfigSearchQueryParametersModelValueNodeGenerated
    {
        public ImpExpConfigSearchQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards value unchanged through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public ImpExpConfigSearchQueryParametersModelValueNode(ImpExpConfigSearchQueryParametersModel value) : base(value)
        {
        }
    }
}
