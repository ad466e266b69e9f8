/*
 * Completes the generated message question bases with concrete classes that add no behaviour
 * beyond forwarding constructors.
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
/// The generated constructor and Clone both instantiate this class directly, so it must keep its
/// implicit public parameterless constructor.
/// </summary>
[System.Serializable]
public class MessageQuestionModel : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQuestionModelGenerated
{
}

/// <summary>
/// Both constructors forward unchanged to the generated base; the second hands an existing model to
/// it.
/// </summary>
[System.Serializable]
public class MessageQuestionModelValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQuestionModelValueNodeGenerated
{
	public MessageQuestionModelValueNode() : base() {}
	
	public MessageQuestionModelValueNode(MessageQuestionModel value) : base(value) {}
}

[System.Serializable]
public class MessageQuestionModelCollection : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQuestionModelCollectionGenerated
{
}

/// <summary>
/// Exposes only the parameterless constructor, which forwards to the generated base.
/// </summary>
[System.Serializable]
public class MessageQuestionModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQuestionModelValueNodeCollectionValueNodeGenerated
{
	public MessageQuestionModelValueNodeCollectionValueNode() : base() {}
}

/// <summary>
/// Instantiated by the question model's constructor; it inherits the OnValidate that always returns
/// true.
/// </summary>
[System.Serializable]
public class MessageQuestionModelValidator : Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.MessageQuestionModelValidatorGenerated
{
	
}
}
