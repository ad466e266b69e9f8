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
    public abstract class RFC3161TSAModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Child node.
        /// </summary>
        private DateTimeValueNode _generatedTimeField;

        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNode _timeStampResponseField;

        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNode _hashData;
    

        /// <summary>
        /// Gets or sets the GeneratedTimeField.
        /// </summary>
        public virtual DateTimeValueNode GeneratedTimeField
        {
            get { return _generatedTimeField; }
            protected set { _generatedTimeField = value; }
        }
    
        /// <summary>
        /// Gets or sets the timeStampResponseField.
        /// </summary>
        public virtual StringValueNode TimeStampResponseField
        {
            get { return _timeStampResponseField; }
            protected set { _timeStampResponseField = value; }
        }
    
        /// <summary>
        /// Gets or sets the HashData.
        /// </summary>
        public virtual StringValueNode HashData
        {
            get { return _hashData; }
            protected set { _hashData = value; }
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
                // Dirty if the entity itself or any of its three value children changed; each
                // field must be non-null as set by the constructor.
                return
                    base.IsDirty ||
                    _generatedTimeField.IsDirty ||
                    _timeStampResponseField.IsDirty ||
                    _hashData.IsDirty;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated.RFC3161TSAModelGenerated"/> class.
        /// </summary>
        public RFC3161TSAModelGenerated()
        {
            // Each child is created and registered in the constructor so IsDirty, cloning and the
            // tree can rely on it being present.
            GeneratedTimeField = new DateTimeValueNode();
            this.AddChildNode(GeneratedTimeField);
            TimeStampResponseField = new StringValueNode();
            this.AddChildNode(TimeStampResponseField);
            HashData = new StringValueNode();
            this.AddChildNode(HashData);
            Validator = new RFC3161TSAModelValidator(); 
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
        public virtual RFC3161TSAModel Clone(bool markAsNew)
        {
            RFC3161TSAModel copy = new RFC3161TSAModel();
                // Values are copied into the copy's own nodes; the source nodes are not shared.
                copy.GeneratedTimeField.Value = GeneratedTimeField.Value;
                copy.TimeStampResponseField.Value = TimeStampResponseField.Value;
                copy.HashData.Value = HashData.Value;
                copy.Id.Value = Id.Value;

            // markAsNew gives the copy a fresh random Id and new state, so it is stored as a
            // separate record.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }

            return copy;
        }
    }
}
