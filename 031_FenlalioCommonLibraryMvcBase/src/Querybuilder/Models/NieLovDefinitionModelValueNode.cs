/*
 * Concrete node holding one NieLovDefinitionModel. Both constructors pass straight to the
 * generated base, and the second one stores the given model as the value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovDefinitionModelValueNode : NieLovDefinitionModelValueNodeGenerated
    {
	   public NieLovDefinitionModelValueNode() : base()
	   {
	   }

	   public NieLovDefinitionModelValueNode(NieLovDefinitionModel value): base(value)
	   {
	   }
    }

}
