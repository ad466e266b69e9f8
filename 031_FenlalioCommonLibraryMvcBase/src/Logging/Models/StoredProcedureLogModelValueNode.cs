/*
 * Value node that holds one StoredProcedureLogModel; both constructors, the empty one and the one
 * taking an initial model, only forward to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

	/// <summary>
	/// StoredProcedureLogModelValueNode.
	/// </summary>
	[Serializable]
	public class StoredProcedureLogModelValueNode : StoredProcedureLogModelValueNodeGenerated
	{
		#region Constructors

		public StoredProcedureLogModelValueNode()
			: base()
		{
		}

		public StoredProcedureLogModelValueNode(StoredProcedureLogModel value)
			: base(value)
		{
		}
		#endregion
	}
}
