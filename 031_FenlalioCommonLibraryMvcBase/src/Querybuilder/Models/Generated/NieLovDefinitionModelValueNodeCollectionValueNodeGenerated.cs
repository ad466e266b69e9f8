/*
 * Abstract serializable node whose value is a collection of NieLovDefinitionModelValueNode entries
 * wrapping NieLovDefinitionModel. Its behaviour comes from MVCEntityModelValueNodeCollectionBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	public abstract class NieLovDefinitionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NieLovDefinitionModelValueNode, NieLovDefinitionModel>
    {
    }

}
