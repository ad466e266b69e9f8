/*
 * Abstract collection value node, typed by the result value-node class and its model; it declares
 * no members.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated 
        : MVCModelValueNodeCollectionBase<ImpExpConfigSearchQueryResultSetModelValueNode, ImpExpConfigSearchQueryResultSetModel>

    {
    }
}
