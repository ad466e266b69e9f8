/*
 * Concrete node holding one NieLovItemModel. The definition clone uses the value constructor to
 * wrap each cloned item before adding it to Items.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovItemModelValueNode : NieLovItemModelValueNodeGenerated
    {
	   public NieLovItemModelValueNode() : base()
	   {
	   }

	   public NieLovItemModelValueNode(NieLovItemModel value): base(value)
	   {
	   }
    }

}
