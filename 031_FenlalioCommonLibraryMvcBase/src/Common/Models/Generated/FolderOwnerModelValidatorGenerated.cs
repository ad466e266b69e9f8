/*
 * Defines the generated validator base for FolderOwnerModel. Its OnValidate makes no checks and
 * returns true for every node, so FolderOwnerModelValidator, which adds nothing, accepts any
 * FolderOwnerModel. A check added here would report failure by setting result to false.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Services.Contracts.Common; 
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class FolderOwnerModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel>
    {
        protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel node)
        {
            bool result = true;
            
            return result;
        }
    }
}
