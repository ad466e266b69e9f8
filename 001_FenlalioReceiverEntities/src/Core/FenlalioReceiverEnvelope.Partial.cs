/*
 * Serializable envelope entity that adds only a parameterless constructor to its generated base.
 */
using System;

namespace Fenlalio.Receiver.Entities.Core
{
	[Serializable]
	public class FenlalioReceiverEnvelope : FenlalioReceiverEnvelopeGenerated
	{
		#region Constructors
		public FenlalioReceiverEnvelope() : base() {}
		#endregion
	}
}
