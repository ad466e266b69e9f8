/*
 * A serializable collection of EventRaisedModel items built on NodeBase<EventRaisedModel> through
 * EventRaisedModelCollectionGenerated; it adds no members or construction logic of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Events.Models
{
	[Serializable()]
	public class EventRaisedModelCollection : Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated.EventRaisedModelCollectionGenerated
	{
		public EventRaisedModelCollection()
		{
		}
	}
}
