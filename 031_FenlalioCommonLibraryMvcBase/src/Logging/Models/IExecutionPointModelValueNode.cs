/*
 * Serializable value node wrapping an IExecutionPointModel, with only a constructor that takes the
 * initial value and no parameterless form.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public class IExecutionPointModelValueNode : MVCModelValueNodeBase<IExecutionPointModel>
	{
		#region Constructors

		public IExecutionPointModelValueNode(IExecutionPointModel value)
			: base(value)
		{
		}

		#endregion
	}
}
