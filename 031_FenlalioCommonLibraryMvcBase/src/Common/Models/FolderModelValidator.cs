/*
 * Declares FolderModelValidator as a serializable, empty subclass of
 * FolderModelValidatorGenerated, so all of its behaviour comes from that base class.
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
    public class FolderModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelValidatorGenerated
    {
		
    }
}
