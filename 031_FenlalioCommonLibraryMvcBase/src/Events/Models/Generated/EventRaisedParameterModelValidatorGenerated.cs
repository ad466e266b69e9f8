/*
 * The validator base for EventRaisedParameterModel with a protected constructor.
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
	public abstract class EventRaisedParameterModelValidatorGenerated : NodeValidator<EventRaisedParameterModel>
	{
		/// <summary>
		/// Accepts every node: retVal starts true and nothing changes it, so no rule on
		/// ParameterName or ParameterValue is checked.
		/// </summary>
		protected override bool OnValidate(EventRaisedParameterModel node)
		{
			bool retVal = true;
			return retVal;
		}
		protected EventRaisedParameterModelValidatorGenerated()
		{
		}
	}
}
