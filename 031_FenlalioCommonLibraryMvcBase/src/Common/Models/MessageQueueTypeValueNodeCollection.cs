/*
 * Collection of MessageQueueTypeValueNode items whose primitive values are nullable
 * MessageQueueTypeDataContract; all behaviour is inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class MessageQueueTypeValueNodeCollection
		: PrimitiveValueNodeCollectionBase<MessageQueueTypeValueNode, MessageQueueTypeDataContract?> {

		public MessageQueueTypeValueNodeCollection()
			: base() { }
	}
}
