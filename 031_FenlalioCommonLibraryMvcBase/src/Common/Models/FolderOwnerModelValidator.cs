/*
 * Declares FolderOwnerModelValidator, the validator that the FolderOwnerModelGenerated constructor
 * installs. It adds nothing, so the generated OnValidate, which accepts every node, applies.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FolderOwnerModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelValidatorGenerated
    {
		
    }
}
