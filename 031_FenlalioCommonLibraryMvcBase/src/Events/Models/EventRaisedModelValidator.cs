/*
 * A validator for the event model that takes its rules from EventRaisedModelValidatorGenerated;
 * the constructor only chains to that base's parameterless constructor.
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
	public class EventRaisedModelValidator : EventRaisedModelValidatorGenerated
	{
		public EventRaisedModelValidator() : 
				base()
		{
		
		}
	}
}
