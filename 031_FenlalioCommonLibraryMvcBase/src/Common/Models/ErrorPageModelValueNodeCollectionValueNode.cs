/*
 * Concrete value node holding a collection of ErrorPageModelValueNode items, built entirely from
 * the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorPageModelValueNodeCollectionValueNode : Generated.ErrorPageModelValueNodeCollectionValueNodeGenerated
    {
    }
}
