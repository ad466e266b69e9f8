/*
 * Serializable value node wrapping a BTLogModel; both constructors pass straight to the generated
 * base, one with an initial value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using System;

	[Serializable]
	public class BTLogModelValueNode : BTLogModelValueNodeGenerated
	{
		#region Constructors

		public BTLogModelValueNode()
			: base()
		{
		}

		public BTLogModelValueNode(BTLogModel value)
			: base(value)
		{
		}

		#endregion
	}
}
