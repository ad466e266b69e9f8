/*
 * Abstract collection base binding the generic NodeBase tree node to envelope models.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract class CommunicationEnvelopeModelCollectionGenerated : NodeBase<CommunicationEnvelopeModel>
	{
	}
}
