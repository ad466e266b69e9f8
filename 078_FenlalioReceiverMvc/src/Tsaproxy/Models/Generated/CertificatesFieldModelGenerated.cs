namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// This is a generated class. Add your custom code in the user file that this class derives from.
    /// </summary>
    [Serializable]
    public abstract class CertificatesFieldModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNode _value;
    
        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        public virtual StringValueNode Value 
        {
            get { return _value; }
            protected set { _value = value; }
        }
    
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// This instance is dirty, when it has been marked dirty or if one of its children are dirty.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get    
            {
                // Reads the child field directly, so it relies on the constructor having assigned
                // it; a subclass that sets Value to null makes this throw.
                return
                    base.IsDirty ||
                    _value.IsDirty;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated.CertificatesFieldModelGenerated"/> class.
        /// </summary>
        public CertificatesFieldModelGenerated()
        {
            // The node must be created and registered as a child before use, otherwise IsDirty and
            // the tree walk do not see it.
            Value = new StringValueNode();
            this.AddChildNode(Value);
            // Validation rules live in the user-code validator class so they survive regeneration.
            Validator = new CertificatesFieldModelValidator(); 
        }
        
        /// <summary>
        /// Creates a shallow copy of the current instance.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Creates a shallow copy of the current instance.
        /// </summary>
        public virtual CertificatesFieldModel Clone(bool markAsNew)
        {
            // Only the primitive values are copied into fresh child nodes, so the copy shares no
            // node objects with the source.
            CertificatesFieldModel copy = new CertificatesFieldModel();
                copy.Value.Value = Value.Value;
                // Without markAsNew the copy keeps the same Id and refers to the same entity.
                copy.Id.Value = Id.Value;

            if (markAsNew)
            {
                // With markAsNew the copy is treated as a new entity and gets a random Id, so
                // saving it does not overwrite the source.
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }

            return copy;
        }
    }
}
