/*
 * Declares the editable concrete classes for one duplicate-finding result: the model, its value
 * node, its collection node, its value-node collection and its validator. Each only adds
 * constructors over its generated base. The generated model constructor instantiates
 * FindDuplicatesQueryResultSetModelValidator directly, so it must stay constructible without
 * arguments.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class FindDuplicatesQueryResultSetModel : FindDuplicatesQueryResultSetModelGenerated
    {
        /// <summary>
        /// Relies on the generated base constructor to create the Code, SentenceType and
        /// NumDuplicates children and the validator.
        /// </summary>
        public FindDuplicatesQueryResultSetModel(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class FindDuplicatesQueryResultSetModelValueNode : FindDuplicatesQueryResultSetModelValueNodeGenerated
    {
        public FindDuplicatesQueryResultSetModelValueNode(){}

        /// <summary>
        /// Passes the model through the generated base to MVCModelValueNodeBase, which holds it as
        /// the node's value.
        /// </summary>
        public FindDuplicatesQueryResultSetModelValueNode(FindDuplicatesQueryResultSetModel value)
        : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class FindDuplicatesQueryResultSetModelCollection : FindDuplicatesQueryResultSetModelCollectionGenerated
    {
        public FindDuplicatesQueryResultSetModelCollection(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class FindDuplicatesQueryResultSetModelValueNodeCollectionValueNode : FindDuplicatesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public FindDuplicatesQueryResultSetModelValueNodeCollectionValueNode(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class FindDuplicatesQueryResultSetModelValidator : FindDuplicatesQueryResultSetModelValidatorGenerated
    {
        public FindDuplicatesQueryResultSetModelValidator(){}
    }
}
