/*
 * Completes the generated message reader bases with concrete classes that add no behaviour beyond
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
/// Clone and the generated base constructor create instances of this class with no arguments, so
/// that constructor must remain available.
/// </summary>
[System.Serializable]
public class MessageReaderModel : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageReaderModelGenerated
{
}

/// <summary>
/// Both constructors forward to the generated base; the second passes an existing reader model
/// along.
/// </summary>
[System.Serializable]
public class MessageReaderModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageReaderModelValueNodeGenerated
{
	public MessageReaderModelValueNode() : base() {}
	
	public MessageReaderModelValueNode(MessageReaderModel value) : base(value) {}
}

[System.Serializable]
public class MessageReaderModelCollection : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageReaderModelCollectionGenerated
{
}

/// <summary>
/// Offers only a parameterless constructor, which forwards to the generated base.
/// </summary>
[System.Serializable]
public class MessageReaderModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageReaderModelValueNodeCollectionValueNodeGenerated
{
	public MessageReaderModelValueNodeCollectionValueNode() : base() {}
}

/// <summary>
/// Attached by the reader model's constructor; the inherited OnValidate returns true for any reader
/// model.
/// </summary>
[System.Serializable]
public class MessageReaderModelValidator : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageReaderModelValidatorGenerated
{
	
}
}
