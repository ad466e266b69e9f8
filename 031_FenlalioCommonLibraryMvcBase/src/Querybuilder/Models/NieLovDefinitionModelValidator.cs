/*
 * Concrete validator attached by the NieLovDefinitionModelGenerated constructor. It adds nothing,
 * so validation is exactly that of its generated base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovDefinitionModelValidator : NieLovDefinitionModelValidatorGenerated
	{
	   public NieLovDefinitionModelValidator() : base()
	   {
	   }
	}

}
