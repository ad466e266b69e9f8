/*
 * Defines an abstract logging model for a request. It holds the URL, query string, two GUID
 * identifiers and an execution time, each as a value node in the model's node tree. The
 * constructor creates each node and registers it as a child. IsDirty combines the base state with
 * each node's own flag. Cloning builds a fresh MVCRequestLogModel and copies values node by node,
 * optionally marking the copy as new with a fresh Id. The remaining types are empty bases for the
 * validator, for a value node wrapping the model, and for two collections.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    #region MVCRequestLogModelGenerated

    [Serializable]
    public abstract class MVCRequestLogModelGenerated : MVCEntityModelBase, IExecutionPointModel
    {
        /// <summary>
        /// The constructor sets each node field below; the protected setters let derived classes
        /// replace a node, and IsDirty and Clone read whichever node is current.
        /// </summary>
        private StringValueNode _url;
        public virtual StringValueNode Url
        {
            get { return _url; }
            protected set
            {
                _url = value;
            }
        }
        private StringValueNode _querystring;
        public virtual StringValueNode Querystring
        {
            get { return _querystring; }
            protected set
            {
                _querystring = value;
            }
        }
        private GuidValueNode _uniqueId;
        public virtual GuidValueNode UniqueId
        {
            get { return _uniqueId; }
            protected set
            {
                _uniqueId = value;
            }
        }
        private GuidValueNode _executionUniqueId;
        public virtual GuidValueNode ExecutionUniqueId
        {
            get { return _executionUniqueId; }
            protected set
            {
                _executionUniqueId = value;
            }
        }
        private Int32ValueNode _executionTime;
        public virtual Int32ValueNode ExecutionTime
        {
            get { return _executionTime; }
            protected set
            {
                _executionTime = value;
            }
        }

        /// <summary>
        /// Any changed child value makes the whole model dirty: editing only ExecutionTime returns
        /// true even when base.IsDirty is false. Each field is dereferenced here, so each must hold
        /// a node, as the constructor arranges.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                       || _url.IsDirty
                       || _querystring.IsDirty
                       || _uniqueId.IsDirty
                       || _executionUniqueId.IsDirty
                       || _executionTime.IsDirty;
            }
        }

        public MVCRequestLogModelGenerated()
        {
            // Assigning through the property before AddChildNode makes the tree child and the
            // property the same node object.
            Url = new StringValueNode();
            AddChildNode(Url);
            Querystring = new StringValueNode();
            AddChildNode(Querystring);
            UniqueId = new GuidValueNode();
            AddChildNode(UniqueId);
            ExecutionUniqueId = new GuidValueNode();
            AddChildNode(ExecutionUniqueId);
            ExecutionTime = new Int32ValueNode();
            AddChildNode(ExecutionTime);
            Validator = new MVCRequestLogModelValidator();
        }

        #region IExecutionPointModel Members
        /// <summary>
        /// Performs deep copy of the object. Not to be confused with shallow MemberwiseCopy which only performs shallow copy!
        /// </summary>
        /// <returns>Copied object</returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Performs deep copy of the object and reports whether model copy should be marked as new.
        /// Not to be confused with shallow MemberwiseCopy which only performs shallow copy!
        /// </summary>
        /// <param name="markAsNew">Whether cloned object should be marked as new.</param>
        /// <returns>Copied object</returns>
        public virtual MVCRequestLogModel Clone(bool markAsNew)
        {
            // Values, not nodes, are copied into the nodes that the new model creates for itself,
            // so later edits to the copy's nodes do not reach this instance.
            var result = new MVCRequestLogModel();

            result.Url.Value = Url.Value;
            result.Querystring.Value = Querystring.Value;
            result.Id.Value = Id.Value;
            result.UniqueId.Value = UniqueId.Value;
            result.ExecutionUniqueId.Value = ExecutionUniqueId.Value;
            result.ExecutionTime.Value = ExecutionTime.Value;

            // Without markAsNew the copy keeps the Id copied above; with it, MarkNew runs and that
            // Id is then overwritten by GenerateRandomId.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }

            return result;
        }

        IExecutionPointModel IExecutionPointModel.Clone()
        {
            // Clone() returns the MVCRequestLogModel typed as object, so the cast recovers the
            // interface type.
            return (IExecutionPointModel)Clone();
        }

        IExecutionPointModel IExecutionPointModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }

        #endregion
    }

    #endregion

    #region MVCRequestLogModelValidator

    [Serializable]
    public abstract class MVCRequestLogModelValidatorGenerated : NodeValidator<MVCRequestLogModel>
    {
        /// <summary>
        /// No rule is checked at this level, so validation here always succeeds.
        /// </summary>
        protected override bool OnValidate(MVCRequestLogModel node)
        {
            var result = true;
            return result;
        }
    }

    #endregion

    #region MVCRequestLogModelValueNode

    [Serializable]
    public abstract class MVCRequestLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<MVCRequestLogModel>
    {
        public MVCRequestLogModelValueNodeGenerated()
            : base()
        {
        }

        public MVCRequestLogModelValueNodeGenerated(MVCRequestLogModel value)
            : base(value)
        {
        }
    }

    #endregion

    #region MVCRequestLogModelCollection

    [Serializable]
    public abstract class MVCRequestLogModelCollectionGenerated : NodeBase<MVCRequestLogModel>
    {
    }

    #endregion

    #region MVCRequestLogModelValueNodeCollectionValueNode

    [Serializable]
    public abstract class MVCRequestLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MVCRequestLogModelValueNode, MVCRequestLogModel>
    {
    }

    #endregion
}
