/*
 * A parameter model pairing ParameterName and ParameterValue string nodes. Child-node setup,
 * validator assignment and cloning all happen in EventRaisedParameterModelGenerated, which this
 * class only extends.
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
	public class EventRaisedParameterModel : Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated.EventRaisedParameterModelGenerated
	{
		public EventRaisedParameterModel()
		{
		}
	}
}
