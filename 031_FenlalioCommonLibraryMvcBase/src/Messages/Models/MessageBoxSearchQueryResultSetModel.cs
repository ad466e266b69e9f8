/*
 * Supplies the concrete, serializable result-row types that the generated classes use as generic
 * arguments. The row model's constructor instantiates one of them as its validator. Each body is
 * empty, so all behaviour comes from the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageBoxSearchQueryResultSetModel : MessageBoxSearchQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class MessageBoxSearchQueryResultSetModelValueNode : MessageBoxSearchQueryResultSetModelValueNodeGenerated
    {
        public MessageBoxSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Restated because constructors are not inherited. The model is passed straight through to
        /// the generated base.
        /// </summary>
        public MessageBoxSearchQueryResultSetModelValueNode(MessageBoxSearchQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class MessageBoxSearchQueryResultSetModelCollection : MessageBoxSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class MessageBoxSearchQueryResultSetModelValueNodeCollectionValueNode :
        MessageBoxSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class MessageBoxSearchQueryResultSetModelValidator : MessageBoxSearchQueryResultSetModelValidatorGenerated
    {
    }
}
