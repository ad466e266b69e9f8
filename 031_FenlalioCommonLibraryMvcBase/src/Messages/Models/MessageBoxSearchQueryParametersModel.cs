/*
 * Supplies the concrete, serializable types that the generated search-parameter classes use as
 * generic arguments and instantiate, such as the validator created in the model constructor. None
 * of them adds members, so all of their behaviour is inherited from the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageBoxSearchQueryParametersModel : MessageBoxSearchQueryParametersModelGenerated
    {
    }

    [Serializable]
    public class MessageBoxSearchQueryParametersModelValueNode : MessageBoxSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors forward to the generated ones. They must be restated here because C#
        /// does not inherit constructors.
        /// </summary>
        public MessageBoxSearchQueryParametersModelValueNode()
        {
        }

        public MessageBoxSearchQueryParametersModelValueNode(MessageBoxSearchQueryParametersModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class MessageBoxSearchQueryParametersModelCollection : MessageBoxSearchQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public class MessageBoxSearchQueryParametersModelValueNodeCollectionValueNode :
        MessageBoxSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class MessageBoxSearchQueryParametersModelValidator : MessageBoxSearchQueryParametersModelValidatorGenerated
    {
    }
}
