/*
 * Abstract serializable base for a node holding NieLovItemModel children through NodeBase. It
 * declares no members of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	public abstract class NieLovItemModelCollectionGenerated : NodeBase<NieLovItemModel>
    {
    }

}
