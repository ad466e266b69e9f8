/*
 * Base validator for this result-set model. OnValidate returns true without inspecting the node,
 * so validation always passes unless a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValidatorGenerated : NodeValidator<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel>
	{
		protected override bool OnValidate(CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel node)
		{
			bool status = true;
	

			return status;
		}
	}
}
