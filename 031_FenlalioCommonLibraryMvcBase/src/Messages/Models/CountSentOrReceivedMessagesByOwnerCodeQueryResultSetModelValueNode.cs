using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel node.
	/// </summary>
	[Serializable]
	public class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode : CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNodeGenerated
	{
        #region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode()
		{
		}

		/// <summary>
		/// Constructor accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode(CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion

    }
}
