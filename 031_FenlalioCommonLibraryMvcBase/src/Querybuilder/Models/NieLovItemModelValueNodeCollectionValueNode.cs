/*
 * Concrete type of the Items node on the definition model. It adds nothing to the generated base,
 * and its constructor only chains upward.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovItemModelValueNodeCollectionValueNode : NieLovItemModelValueNodeCollectionValueNodeGenerated
    {
	   public NieLovItemModelValueNodeCollectionValueNode() : base()
	   {
	   }
    }

}
