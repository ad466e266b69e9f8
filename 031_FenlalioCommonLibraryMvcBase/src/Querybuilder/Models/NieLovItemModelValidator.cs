/*
 * Concrete validator attached by the NieLovItemModelGenerated constructor. It adds no rules of its
 * own beyond the generated base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovItemModelValidator : NieLovItemModelValidatorGenerated
	{
	   public NieLovItemModelValidator() : base()
	   {
	   }
	}

}
