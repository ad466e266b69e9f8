/*
 * An abstract value-node base over EventRaisedParameterModel, built on
 * MVCEntityModelValueNodeBase. Both constructors forward directly to that base.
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
	public abstract class EventRaisedParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<EventRaisedParameterModel>
	{
		public EventRaisedParameterModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Hands the given model to MVCEntityModelValueNodeBase so the node starts out holding it.
		/// </summary>
		public EventRaisedParameterModelValueNodeGenerated(EventRaisedParameterModel value) : base(value)
		{
		}
	}
}
