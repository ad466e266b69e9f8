/*
 * Generated abstract collection base: a serializable tree node typed to FileReceiverModel that
 * adds no members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	[Serializable]
	public abstract class FileReceiverModelCollectionGenerated : NodeBase<FileReceiverModel>
	{
	}
}
