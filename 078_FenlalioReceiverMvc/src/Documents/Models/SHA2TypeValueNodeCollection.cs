/*
 * Serializable collection of SHA-2 type value nodes, each holding a nullable SHA2TypeDataContract.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Documents;
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	[Serializable]
	public class SHA2TypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SHA2TypeValueNode, SHA2TypeDataContract?>
	{
	}
}
