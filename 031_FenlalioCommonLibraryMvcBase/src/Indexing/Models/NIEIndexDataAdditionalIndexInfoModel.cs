/*
 * Concrete additional index info model that adds nothing of its own, so its nodes, dirty check,
 * cloning and validator all come from the generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexDataAdditionalIndexInfoModel : Generated.NIEIndexDataAdditionalIndexInfoModelGenerated
    {
        public NIEIndexDataAdditionalIndexInfoModel()
        {
        }
    }
}
