/*
 * Serializable collection of ActionTypeValueNode items, each holding a nullable
 * ActionTypeDataContract, built on the primitive value node collection base with nothing added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using DCModel = Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	[Serializable]
    public class ActionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ActionTypeValueNode, DCModel.ActionTypeDataContract?>
	{

		public ActionTypeValueNodeCollection()
			: base()
		{
		}

	}
}
