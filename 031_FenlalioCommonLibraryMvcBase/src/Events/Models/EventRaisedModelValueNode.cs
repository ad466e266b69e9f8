/*
 * A value node wrapping an EventRaisedModel. Both constructors forward unchanged to
 * EventRaisedModelValueNodeGenerated.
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
	public class EventRaisedModelValueNode : EventRaisedModelValueNodeGenerated
	{
		public EventRaisedModelValueNode() : 
				base()
		{
		
		}
		/// <summary>
		/// Seeds the node with the given model instead of leaving it empty.
		/// </summary>
		public EventRaisedModelValueNode(EventRaisedModel value) : 
				base(value)
		{
		
		}
	}
}
