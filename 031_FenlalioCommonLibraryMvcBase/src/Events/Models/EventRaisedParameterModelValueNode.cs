/*
 * A value node wrapping an EventRaisedParameterModel. Both constructors pass straight through to
 * EventRaisedParameterModelValueNodeGenerated and add no state.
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
	public class EventRaisedParameterModelValueNode : EventRaisedParameterModelValueNodeGenerated
	{
		public EventRaisedParameterModelValueNode() : 
				base()
		{
		
		}
		/// <summary>
		/// Seeds the node with the given parameter model; the parameterless overload leaves it to
		/// the base's default.
		/// </summary>
		public EventRaisedParameterModelValueNode(EventRaisedParameterModel value) : 
				base(value)
		{
		
		}
	}
}
