/*
 * A serializable event model whose members all come from EventRaisedModelGenerated; its
 * parameterless constructor adds nothing to the base setup.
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
	public class EventRaisedModel : Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated.EventRaisedModelGenerated
	{
		public EventRaisedModel()
		{
		}
	}
}
