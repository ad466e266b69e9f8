using System;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	/// <summary>
	/// This Class handles all the Entity operations for <see cref="MessageQueueItem"/> entity.
	/// </summary>
	[Serializable()]
	public class MessageQueueItem : MessageQueueItemGenerated
	{
	}//end
}
