/*
 * Describes a location reference-data record as a tree of typed value nodes, one node per field,
 * each handed to the base class with AddChildNode. The constructor builds every node and then
 * attaches a validator. IsDirty combines the base flag with every node's own flag, and Clone
 * copies each node's Value into a new concrete LocationRefDataModel, optionally marking it new
 * with a fresh random id. The same file declares abstract generated bases for that model's
 * validator, a single-value wrapper node and two collection node types, whose bodies are empty or
 * nearly so.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
#pragma warning disable
    /// <summary>
    /// Abstract generated base for the location model. It constructs LocationRefDataModelValidator
    /// and clones into LocationRefDataModel, so it depends on those two concrete types. It also
    /// implements IVersionedReferenceData.
    /// </summary>
    [Serializable]
    public abstract class LocationRefDataModelGenerated : MVCEntityModelBase, IVersionedReferenceData
    {
        #region Properties
        /// <summary>
        /// Every property follows this pattern: a private backing field, a virtual getter and a
        /// protected setter.
        /// </summary>
        private BooleanValueNode _notSelectable;
        /// <summary>
        /// IsDirty reads the backing field directly, so a node swapped in later through the
        /// protected setter is seen there. Only the node created in the constructor was passed to
        /// AddChildNode, however.
        /// </summary>
        public virtual BooleanValueNode NotSelectable
        {
            get { return _notSelectable; }
            protected set { _notSelectable = value; }
        }

        private Int32ValueNode _level;
        public virtual Int32ValueNode Level
        {
            get { return _level; }
            protected set { _level = value; }
        }

        private StringValueNode _externalCode;
        public virtual StringValueNode ExternalCode
        {
            get { return _externalCode; }
            protected set { _externalCode = value; }
        }

        private StringValueNode _categoryCode;
        public virtual StringValueNode CategoryCode
        {
            get { return _categoryCode; }
            protected set { _categoryCode = value; }
        }

        private StringValueNode _nUTSCode;
        public virtual StringValueNode NUTSCode
        {
            get { return _nUTSCode; }
            protected set { _nUTSCode = value; }
        }

        private StringValueNode _callingCode;
        public virtual StringValueNode CallingCode
        {
            get { return _callingCode; }
            protected set { _callingCode = value; }
        }

        private BooleanValueNode _hasChildren;
        public virtual BooleanValueNode HasChildren
        {
            get { return _hasChildren; }
            protected set { _hasChildren = value; }
        }

        private StringValueNode _notes;
        public virtual StringValueNode Notes
        {
            get { return _notes; }
            protected set { _notes = value; }
        }

        private StringValueNode _language;
        public virtual StringValueNode Language
        {
            get { return _language; }
            protected set { _language = value; }
        }

        /// <summary>
        /// Description and HtmlCode are the only multi-language string nodes; every other text
        /// field is a plain StringValueNode.
        /// </summary>
        private MultiLanguageStringValueNode _description;
        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        private StringValueNode _version;
        public virtual StringValueNode Version
        {
            get { return _version; }
            protected set { _version = value; }
        }

        private StringValueNode _norm;
        public virtual StringValueNode Norm
        {
            get { return _norm; }
            protected set { _norm = value; }
        }

        private BooleanValueNode _isActive;
        public virtual BooleanValueNode IsActive
        {
            get { return _isActive; }
            protected set { _isActive = value; }
        }

        private MultiLanguageStringValueNode _htmlCode;
        public virtual MultiLanguageStringValueNode HtmlCode
        {
            get { return _htmlCode; }
            protected set { _htmlCode = value; }
        }

        private StringValueNode _parentLocationCode;
        public virtual StringValueNode ParentLocationCode
        {
            get { return _parentLocationCode; }
            protected set { _parentLocationCode = value; }
        }

        private StringValueNode _parentLocationVersion;
        public virtual StringValueNode ParentLocationVersion
        {
            get { return _parentLocationVersion; }
            protected set { _parentLocationVersion = value; }
        }

        private StringValueNode _parentLocationNorm;
        public virtual StringValueNode ParentLocationNorm
        {
            get { return _parentLocationNorm; }
            protected set { _parentLocationNorm = value; }
        }

        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// The result is true when the base or any of the 19 nodes reports dirty. The || chain
        /// short-circuits at the first dirty one, so a dirty base.IsDirty means no node is read.
        /// Every field is dereferenced, so a node set to null through a setter throws here once
        /// evaluation reaches it.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _notSelectable.IsDirty || _level.IsDirty || _externalCode.IsDirty || _categoryCode.IsDirty || _nUTSCode.IsDirty || _callingCode.IsDirty || _hasChildren.IsDirty || _notes.IsDirty || _language.IsDirty || _description.IsDirty || _code.IsDirty || _version.IsDirty || _norm.IsDirty || _isActive.IsDirty || _htmlCode.IsDirty || _parentLocationCode.IsDirty || _parentLocationVersion.IsDirty || _parentLocationNorm.IsDirty || _defaultLanguage.IsDirty; ; } }

        #endregion

        /// <summary>
        /// Each node is created through its virtual property setter and then registered, in
        /// declaration order. If a subclass overrides one of these properties, its override runs
        /// before the subclass constructor body.
        /// </summary>
        public LocationRefDataModelGenerated()
        {

            NotSelectable = new BooleanValueNode();
            AddChildNode(NotSelectable);

            Level = new Int32ValueNode();
            AddChildNode(Level);

            ExternalCode = new StringValueNode();
            AddChildNode(ExternalCode);

            CategoryCode = new StringValueNode();
            AddChildNode(CategoryCode);

            NUTSCode = new StringValueNode();
            AddChildNode(NUTSCode);

            CallingCode = new StringValueNode();
            AddChildNode(CallingCode);

            HasChildren = new BooleanValueNode();
            AddChildNode(HasChildren);

            Notes = new StringValueNode();
            AddChildNode(Notes);

            Language = new StringValueNode();
            AddChildNode(Language);

            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);

            Code = new StringValueNode();
            AddChildNode(Code);

            Version = new StringValueNode();
            AddChildNode(Version);

            Norm = new StringValueNode();
            AddChildNode(Norm);

            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);

            HtmlCode = new MultiLanguageStringValueNode();
            AddChildNode(HtmlCode);

            ParentLocationCode = new StringValueNode();
            AddChildNode(ParentLocationCode);

            ParentLocationVersion = new StringValueNode();
            AddChildNode(ParentLocationVersion);

            ParentLocationNorm = new StringValueNode();
            AddChildNode(ParentLocationNorm);

            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);

            // The validator is assigned last, so every child node already exists when it is
            // attached.
            Validator = new LocationRefDataModelValidator();
            #region CUSTOMCONSTRUCTOR
            #endregion
        }

        /// <summary>
        /// Returns the same copy as Clone(false). The copy keeps whatever Id the new
        /// LocationRefDataModel received from its own constructor.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Only the 19 node values are copied, one assignment per node. Id and any other base-class
        /// state are not copied, except for the two changes applied when markAsNew is true. For
        /// example, a record with Code "X" and Level 2 yields a separate model whose Code and Level
        /// nodes hold "X" and 2.
        /// </summary>
        public virtual LocationRefDataModel Clone(bool markAsNew)
        {
            LocationRefDataModel o = new LocationRefDataModel();
            o.NotSelectable.Value = NotSelectable.Value;
            o.Level.Value = Level.Value;
            o.ExternalCode.Value = ExternalCode.Value;
            o.CategoryCode.Value = CategoryCode.Value;
            o.NUTSCode.Value = NUTSCode.Value;
            o.CallingCode.Value = CallingCode.Value;
            o.HasChildren.Value = HasChildren.Value;
            o.Notes.Value = Notes.Value;
            o.Language.Value = Language.Value;
            o.Description.Value = Description.Value;
            o.Code.Value = Code.Value;
            o.Version.Value = Version.Value;
            o.Norm.Value = Norm.Value;
            o.IsActive.Value = IsActive.Value;
            o.HtmlCode.Value = HtmlCode.Value;
            o.ParentLocationCode.Value = ParentLocationCode.Value;
            o.ParentLocationVersion.Value = ParentLocationVersion.Value;
            o.ParentLocationNorm.Value = ParentLocationNorm.Value;
            o.DefaultLanguage.Value = DefaultLanguage.Value;
            // With markAsNew true, the copy is flagged with MarkNew and then given a fresh Id from
            // GenerateRandomId. It therefore does not share an identity with the source.
            if (markAsNew) { o.MarkNew(); o.Id = MVCEntityModelBase.GenerateRandomId(); }
            return o;
        }
    }
    /// <summary>
    /// Generated validator base. OnValidate accepts every model by returning true, so any real
    /// checks must come from a subclass override.
    /// </summary>
    [Serializable]
    public abstract class LocationRefDataModelValidatorGenerated : NodeValidator<LocationRefDataModel>
    {
        protected override bool OnValidate(LocationRefDataModel node)
        {
            bool result = true;
            return result;
        }

    }

    /// <summary>
    /// Base for a value node that wraps a single LocationRefDataModel. The parameterless
    /// constructor leaves the value to the base class's default, while the other passes the given
    /// model to the base constructor.
    /// </summary>
    [Serializable]
    public abstract class LocationRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<LocationRefDataModel>
    {
        public LocationRefDataModelValueNodeGenerated() { }
        public LocationRefDataModelValueNodeGenerated(LocationRefDataModel value) : base(value) { }
    }

    /// <summary>
    /// Collection base with an empty body; all of its behaviour comes from
    /// NodeBase&lt;LocationRefDataModel&gt;.
    /// </summary>
    [Serializable]
    public abstract class LocationRefDataModelCollectionGenerated : NodeBase<LocationRefDataModel>
    {}

    /// <summary>
    /// Collection base whose elements are LocationRefDataModelValueNode wrappers around
    /// LocationRefDataModel. Its behaviour is entirely inherited from
    /// MVCEntityModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class LocationRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LocationRefDataModelValueNode, LocationRefDataModel>
    {}
#pragma warning restore

}
