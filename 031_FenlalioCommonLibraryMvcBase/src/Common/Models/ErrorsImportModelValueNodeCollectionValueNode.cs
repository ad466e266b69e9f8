/*
 * Concrete value node for a collection of ErrorsImportModelValueNode entries, inheriting
 * everything from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorsImportModelValueNodeCollectionValueNode : Generated.ErrorsImportModelValueNodeCollectionValueNodeGenerated
    {
    }
}
