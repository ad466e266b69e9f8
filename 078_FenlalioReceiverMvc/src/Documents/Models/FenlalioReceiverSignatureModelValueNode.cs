/*
 * Wraps a signature model in a tree node so it can be added as a child of a signature node list,
 * with both constructors passing straight to the shared entity value node base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	public class FenlalioReceiverSignatureModelValueNode : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<FenlalioReceiverSignatureModel>
	{
		public FenlalioReceiverSignatureModelValueNode() : base()
 		{
		}

		public FenlalioReceiverSignatureModelValueNode(FenlalioReceiverSignatureModel value) : base(value)
 		{
		}
	}
}
