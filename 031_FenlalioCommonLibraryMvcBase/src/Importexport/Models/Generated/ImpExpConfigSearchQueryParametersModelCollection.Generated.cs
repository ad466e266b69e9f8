/*
 * Abstract collection node whose items are ImpExpConfigSearchQueryParametersModel; it adds no
 * members to NodeBase.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryParametersModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigSearchQueryParametersModel>
    {
    }
}
