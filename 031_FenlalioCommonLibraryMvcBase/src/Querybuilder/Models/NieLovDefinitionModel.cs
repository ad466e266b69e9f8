/*
 * Concrete definition model. Its constructor chains to NieLovDefinitionModelGenerated, which
 * creates Name and Items, registers them as children and attaches the validator.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovDefinitionModel : NieLovDefinitionModelGenerated
    {
	   public NieLovDefinitionModel(): base()
	   {
	   }
    }

}
