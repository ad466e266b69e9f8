/*
 * Abstract serializable value node wrapping one NieLovItemModel, built empty or from a given
 * model. Both constructors only chain to MVCEntityModelValueNodeBase, which holds the value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	 public abstract class NieLovItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<NieLovItemModel>
    {
	   public NieLovItemModelValueNodeGenerated() : base()
	   {
	   }

	   public NieLovItemModelValueNodeGenerated(NieLovItemModel value): base(value)
	   {
	   }
    }

}
