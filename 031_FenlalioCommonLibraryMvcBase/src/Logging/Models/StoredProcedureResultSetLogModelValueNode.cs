/*
 * Value node holding one StoredProcedureResultSetLogModel; the empty constructor and the
 * value-taking one both just forward to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

	/// <summary>
	/// StoredProcedureResultSetLogModelValueNode.
	/// </summary>
	[Serializable]
	public class StoredProcedureResultSetLogModelValueNode : StoredProcedureResultSetLogModelValueNodeGenerated
	{
		#region Constructors

		public StoredProcedureResultSetLogModelValueNode()
			: base()
		{
		}

		public StoredProcedureResultSetLogModelValueNode(StoredProcedureResultSetLogModel value)
			: base(value)
		{
		}
		#endregion
	}
}
