/*
 * An abstract base that types NodeBase to EventRaisedModel. Its protected constructor means only
 * subclasses such as EventRaisedModelCollection create instances.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Events.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated
{
	[Serializable]
	public abstract class EventRaisedModelCollectionGenerated : NodeBase<EventRaisedModel>
	{		
		protected EventRaisedModelCollectionGenerated()
		{
		}
	}
}
