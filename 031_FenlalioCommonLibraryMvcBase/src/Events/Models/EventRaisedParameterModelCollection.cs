/*
 * A serializable collection of EventRaisedParameterModel items built on
 * NodeBase<EventRaisedParameterModel> through the generated base class; it declares no members and
 * does no construction work.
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
	public class EventRaisedParameterModelCollection : Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated.EventRaisedParameterModelCollectionGenerated
	{
		public EventRaisedParameterModelCollection()
		{
		}
	}
}
