namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Base of the models that stand for a stored entity: its id, version number, audit details
    /// and the identifier that matches it with the data contract it was loaded from.
    /// </summary>
    [Serializable]
    public abstract class MVCEntityModelBase : MVCModelBase, IMVCEntityModel
    {
        private bool _markedNew;
        private Int64ValueNode _id;
        private Int32ValueNode _versionNumber;
        private MVCEntityModelAuditFieldsValueNode _auditFields;

        protected MVCEntityModelBase()
        {
            _id = new Int64ValueNode();
            AddChildNode(_id);
            _versionNumber = new Int32ValueNode();
            AddChildNode(_versionNumber);
            // A new model has empty audit details, which screens fill (e.g. the uploader's role).
            InitializeAuditFields();
            _auditFields.Value = new MVCEntityModelAuditFields();
        }

        public Int64ValueNode Id
        {
            get { return _id; }
            protected set
            {
                if (_id != null)
                {
                    RemoveChildNode(_id);
                }
                _id = value;
                if (_id != null)
                {
                    AddChildNode(_id);
                }
            }
        }

        /// <summary>
        /// Version of the stored entity the model was loaded from, sent back on updates.
        /// </summary>
        public Int32ValueNode VersionNumber
        {
            get { return _versionNumber; }
        }

        /// <summary>
        /// Audit details; a loaded model holds the stored entity's (ModelAdapterHelper).
        /// </summary>
        public MVCEntityModelAuditFieldsValueNode AuditFields
        {
            get { return _auditFields; }
        }

        /// <summary>
        /// A model is new while it has no id, or once it is marked new (a copy to be saved as a
        /// separate record).
        /// </summary>
        public bool IsNew
        {
            get { return _markedNew || _id == null || !_id.HasValue; }
        }

        public void MarkNew()
        {
            _markedNew = true;
        }

        /// <summary>
        /// Creates the audit details holder when there is none yet.
        /// </summary>
        public void InitializeAuditFields()
        {
            if (_auditFields == null)
            {
                _auditFields = new MVCEntityModelAuditFieldsValueNode();
                AddChildNode(_auditFields);
            }
        }

        /// <summary>
        /// A node with a random negative id, which no stored entity has, for a model that is to
        /// be saved as a new record.
        /// </summary>
        public static Int64ValueNode GenerateRandomId()
        {
            long value = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0);
            return new Int64ValueNode(value == long.MinValue ? -1 : -Math.Abs(value));
        }
    }

    /// <summary>
    /// Audit details of a stored entity: who created and last changed it, when and from which
    /// application.
    /// </summary>
    [Serializable]
    public class MVCEntityModelAuditFields : MVCModelBase
    {
        public MVCEntityModelAuditFields()
        {
            AuditIsVisible = Add(new BooleanValueNode());
            CreateAppName = Add(new StringValueNode());
            CreateAuthor = Add(new StringValueNode());
            CreateDate = Add(new DateTimeValueNode());
            CreateSubstitute = Add(new StringValueNode());
            CreateSubstituteRole = Add(new Int16ValueNode());
            CreateTransactionId = Add(new GuidValueNode());
            Lot = Add(new StringValueNode());
            VersionAppName = Add(new StringValueNode());
            VersionAuthor = Add(new StringValueNode());
            VersionDate = Add(new DateTimeValueNode());
            VersionSubstitute = Add(new StringValueNode());
            VersionSubstituteRole = Add(new Int16ValueNode());
            VersionTransactionId = Add(new GuidValueNode());
        }

        public BooleanValueNode AuditIsVisible { get; private set; }
        public StringValueNode CreateAppName { get; private set; }
        public StringValueNode CreateAuthor { get; private set; }
        public DateTimeValueNode CreateDate { get; private set; }
        public StringValueNode CreateSubstitute { get; private set; }
        public Int16ValueNode CreateSubstituteRole { get; private set; }
        public GuidValueNode CreateTransactionId { get; private set; }
        public StringValueNode Lot { get; private set; }
        public StringValueNode VersionAppName { get; private set; }
        public StringValueNode VersionAuthor { get; private set; }
        public DateTimeValueNode VersionDate { get; private set; }
        public StringValueNode VersionSubstitute { get; private set; }
        public Int16ValueNode VersionSubstituteRole { get; private set; }
        public GuidValueNode VersionTransactionId { get; private set; }

        private T Add<T>(T node) where T : INode
        {
            AddChildNode(node);
            return node;
        }
    }

    /// <summary>
    /// Value node holding the audit details of an entity model.
    /// </summary>
    [Serializable]
    public class MVCEntityModelAuditFieldsValueNode : MVCModelValueNodeBase<MVCEntityModelAuditFields>
    {
    }
}
