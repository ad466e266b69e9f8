/*
 * Abstract collection value node, typed by both the value-node class and the model it wraps; it
 * declares no members.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryParametersModelValueNodeCollectionValueNodeGenerated 
        : MVCModelValueNodeCollectionBase<ImpExpConfigSearchQueryParametersModelValueNode, ImpExpConfigSearchQueryParametersModel>

    {
    }
}
