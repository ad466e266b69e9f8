/*
 * Abstract serializable value node holding one NieLovDefinitionModel, built either empty or around
 * a given model. Both constructors only pass through to MVCEntityModelValueNodeBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	 public abstract class NieLovDefinitionModelValueNodeGenerated : MVCEntityModelValueNodeBase<NieLovDefinitionModel>
    {
	   public NieLovDefinitionModelValueNodeGenerated() : base()
	   {
	   }

	   public NieLovDefinitionModelValueNodeGenerated(NieLovDefinitionModel value): base(value)
	   {
	   }
    }

}
