/*
 * Concrete value node for one result-set model, letting the abstract generated base be
 * instantiated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpConfigSearchQueryResultSetModelValueNode : ImpExpConfigSearchQueryResultSetModelValueNodeGenerated
    {
        public ImpExpConfigSearchQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards value unchanged through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public ImpExpConfigSearchQueryResultSetModelValueNode(ImpExpConfigSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
