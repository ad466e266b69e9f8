using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	/// <summary>
	/// Value node for a single owner-code result set. The value constructor passes the model
	/// straight to the base.
	/// </summary>
	[Serializable]
	public abstract class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Constructor that accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNodeGenerated(CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion
	}
}
