/*
 * Completes the generated message queue item bases with concrete classes that add nothing beyond
 * forwarding constructors.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
#region using

using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


#endregion

/// <summary>
/// Instantiated by name in the generated constructor path and in Clone, so it must stay
/// constructible with no arguments.
/// </summary>
[System.Serializable]
public class MessageQueueItemModel : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQueueItemModelGenerated
{
}

/// <summary>
/// Constructors pass straight through; the second forwards an existing queue item model to the
/// base.
/// </summary>
[System.Serializable]
public class MessageQueueItemModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQueueItemModelValueNodeGenerated
{
	public MessageQueueItemModelValueNode() : base() {}
	
	public MessageQueueItemModelValueNode(MessageQueueItemModel value) : base(value) {}
}

[System.Serializable]
public class MessageQueueItemModelCollection : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQueueItemModelCollectionGenerated
{
}

/// <summary>
/// Only a parameterless constructor is exposed, and it forwards to the generated base.
/// </summary>
[System.Serializable]
public class MessageQueueItemModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQueueItemModelValueNodeCollectionValueNodeGenerated
{
	public MessageQueueItemModelValueNodeCollectionValueNode() : base() {}
}

/// <summary>
/// Created in the queue item model's constructor; its inherited OnValidate returns true for every
/// item.
/// </summary>
[System.Serializable]
public class MessageQueueItemModelValidator : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQueueItemModelValidatorGenerated
{
	
}
}
