/*
 * Concrete parameter entity model, its wrapper value node and two collection types. Each forwards
 * to its generated base, which holds the fields, the dirty check and cloning; Clone in that base
 * creates instances of this ParameterModel class.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

    [Serializable]
    public class ParameterModel : ParameterModelGenerated
    {
        public ParameterModel()
            : base()
        {

        }
    }

    [Serializable]
    public class ParameterModelValueNode : ParameterModelValueNodeGenerated
    {
        public ParameterModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing parameter model through the base constructor.
        /// </summary>
        public ParameterModelValueNode(ParameterModel value) : base(value) { }
    }

    [Serializable]
    public class ParameterModelCollection : ParameterModelCollectionGenerated
    {
        public ParameterModelCollection()
            : base()
        {

        }
    }

    [Serializable]
    public class ParameterModelValueNodeCollectionValueNode : ParameterModelValueNodeCollectionValueNodeGenerated
    {
        public ParameterModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

}
