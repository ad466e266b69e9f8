/*
 * Concrete collection of result-set models that adds nothing to its generated NodeBase-derived
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpConfigSearchQueryResultSetModelCollection : ImpExpConfigSearchQueryResultSetModelCollectionGenerated
    {
    }
}
