/*
 * A serializable entity type that adds no members to its generated base.
 */
using System;

namespace Fenlalio.Receiver.Entities.Documents
{
	[Serializable]
	public class FenlalioReceiverSignature  : FenlalioReceiverSignatureGenerated
	{
		public FenlalioReceiverSignature()
		{
		}
	}
}
