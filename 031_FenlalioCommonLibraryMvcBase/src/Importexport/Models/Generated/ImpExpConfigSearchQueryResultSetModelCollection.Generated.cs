/*
 * Abstract collection node whose items are ImpExpConfigSearchQueryResultSetModel; it adds nothing
 * to NodeBase.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryResultSetModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigSearchQueryResultSetModel>
    {
    }
}
