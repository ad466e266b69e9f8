/*
 * The validator the generated model constructor attaches to each parameter model. It adds no
 * rules, so the inherited OnValidate accepts any node.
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
	public class EventRaisedParameterModelValidator : EventRaisedParameterModelValidatorGenerated
	{
		public EventRaisedParameterModelValidator() : 
				base()
		{
		
		}
	}
}
