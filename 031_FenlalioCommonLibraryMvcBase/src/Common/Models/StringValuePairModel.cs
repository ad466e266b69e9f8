/*
 * Supplies the concrete, serializable key-value pair types that the generated classes refer to.
 * Clone(bool) returns StringValuePairModel, and the model constructor creates a
 * StringValuePairModelValidator. None of these types adds behaviour beyond constructors that
 * forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class StringValuePairModel : StringValuePairModelGenerated
    {
        
    }

    [Serializable]
    public class StringValuePairModelValueNode : StringValuePairModelValueNodeGenerated
    {
        public StringValuePairModelValueNode() : base() { }
        public StringValuePairModelValueNode(StringValuePairModel value) : base(value) { }
    }

    [Serializable]
    public class StringValuePairModelCollection : StringValuePairModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class StringValuePairModelValueNodeCollectionValueNode : StringValuePairModelValueNodeCollectionValueNodeGenerated
    {
        public StringValuePairModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class StringValuePairModelValidator : StringValuePairModelValidatorGenerated
    {

    }
}
