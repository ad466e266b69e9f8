using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel collection.
	/// </summary>
	[Serializable]
	public class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelCollection : CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelCollectionGenerated
	{
	}
}
