/*
 * Concrete, serializable types for an attribute descriptor: the model, a value node that holds one
 * model, a collection, a collection value node, and a validator. Each one only forwards to its
 * generated base and adds no members. The generated code depends on these concrete types: it
 * builds a BomAttributeDescriptorModel when cloning, and it sets a
 * BomAttributeDescriptorModelValidator on every new model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

    [Serializable()]
    public class BomAttributeDescriptorModel : BomAttributeDescriptorModelGenerated
    {

        public BomAttributeDescriptorModel()
            : base()
        {
        }
    
    }

    [Serializable()]
    public class BomAttributeDescriptorModelValueNode : BomAttributeDescriptorModelValueNodeGenerated
    {
        public BomAttributeDescriptorModelValueNode()
        {

        }

        /// <summary>
        /// Passes the model to the generated base, which hands it to MVCEntityModelValueNodeBase as
        /// the value this node holds.
        /// </summary>
        public BomAttributeDescriptorModelValueNode(BomAttributeDescriptorModel value)
            : base(value)
        {
        }
    }

    [Serializable()]
    public class BomAttributeDescriptorModelCollection : BomAttributeDescriptorModelCollectionGenerated
    {
    
    	public BomAttributeDescriptorModelCollection()
        {
        }
    }

    /// <summary>
    /// Holds BomAttributeDescriptorModelValueNode items as value nodes, where the plain collection
    /// above derives from NodeBase.
    /// </summary>
    [Serializable()]
    public class BomAttributeDescriptorModelValueNodeCollectionValueNode : BomAttributeDescriptorModelValueNodeCollectionValueNodeGenerated
    {
    	public BomAttributeDescriptorModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    [Serializable()]
    public class BomAttributeDescriptorModelValidator : BomAttributeDescriptorModelValidatorGenerated
    {
        public BomAttributeDescriptorModelValidator()
            : base()
        {
        }
    }

}
