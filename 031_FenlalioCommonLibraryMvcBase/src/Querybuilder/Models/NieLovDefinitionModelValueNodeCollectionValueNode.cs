/*
 * Concrete node whose value is a collection of definition model nodes. It adds nothing to its
 * generated base, and its constructor only chains upward.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class NieLovDefinitionModelValueNodeCollectionValueNode : NieLovDefinitionModelValueNodeCollectionValueNodeGenerated
    {
	   public NieLovDefinitionModelValueNodeCollectionValueNode() : base()
	   {
	   }
    }

}
