/*
 * Provides the abstract base of a language selection instance: nullable init action and
 * perspective settings plus four value nodes. The nodes are an Int64 selected language id with a
 * collection of vertical language rows, and an Int64 selected scope id with a collection of
 * horizontal language search rows. The constructor keeps the enum arguments, sets a NodeIdentifier
 * owned by this instance, registers the four nodes in that order and attaches a new validator.
 * IsDirty ORs the base flag with each node's flag.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class encapsulates all the logic for the LanguageSelectModel model class.<para />
    /// The code inside this class should not be modified, instead add new code in all partial methods
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSelectModelGenerated : MVCInstanceModelBase
    {
        
        #region Member variables
        /// <summary>
        /// The getter turns a null init action into Index on first read and stores it.
        /// </summary>
        private System.Nullable<LanguageSelectInitActionEnum> _initAction;
        /// <summary>
        /// A null perspective stays null; the getter answers Default without storing it.
        /// </summary>
        private System.Nullable<LanguageSelectPerspectiveEnum> _enumCurrentPerspective;
        private Int64ValueNode _selectedLanguageId;
        private GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode _languages;
        private Int64ValueNode _selectedScopeId;
        private HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode _scopes;
        #endregion
        
        #region Property implementations
        public LanguageSelectInitActionEnum InitAction
        {
            get
            {
                // For example, when the model is built with a null initAction, the first read sets
                // the field to Index, so later reads return Index even though the constructor
                // received null.
                if ((_initAction.HasValue == false))
                {
                    _initAction = LanguageSelectInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        public LanguageSelectPerspectiveEnum CurrentPerspective
        {
            get
            {
                if ((_enumCurrentPerspective.HasValue == false))
                {
                    return LanguageSelectPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #region Value node properties
        
        /// <summary>
        /// The selected id nodes and their collections are separate children; nothing in this class
        /// ties SelectedLanguageId to an entry in Languages or SelectedScopeId to one in Scopes.
        /// </summary>
        public virtual Int64ValueNode SelectedLanguageId
        {
            get
            {
                return _selectedLanguageId;
            }
            protected set
            {
                _selectedLanguageId = value;
            }
        }
        
        public virtual GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode Languages
        {
            get
            {
                return _languages;
            }
            protected set
            {
                _languages = value;
            }
        }
        
        public virtual Int64ValueNode SelectedScopeId
        {
            get
            {
                return _selectedScopeId;
            }
            protected set
            {
                _selectedScopeId = value;
            }
        }
        
        public virtual HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode Scopes
        {
            get
            {
                return _scopes;
            }
            protected set
            {
                _scopes = value;
            }
        }
        #endregion
        #endregion
        
        #region Create defaults method implementation
        public LanguageSelectModelGenerated(Nullable<LanguageSelectInitActionEnum> initAction, Nullable<LanguageSelectPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node name is the fixed text LanguageSelectModel and the Owner is this instance,
            // assigned before any child is registered.
            NodeIdentifier nodeIdentifierResult5 = new NodeIdentifier();
            nodeIdentifierResult5.Name = "LanguageSelectModel";
            nodeIdentifierResult5.Owner = this;
            NodeId = nodeIdentifierResult5;
            // Registration order is SelectedLanguageId, Languages, SelectedScopeId, Scopes; the
            // validator is assigned once all four exist.
            this.SelectedLanguageId = new Int64ValueNode();
            AddChildNode(this.SelectedLanguageId);
            this.Languages = new GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(this.Languages);
            this.SelectedScopeId = new Int64ValueNode();
            AddChildNode(this.SelectedScopeId);
            this.Scopes = new HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(this.Scopes);
            this.Validator = new LanguageSelectModelValidator();
        }
        #endregion
        
        #region Dirty marking methods
        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR: a dirty base or SelectedLanguageId ends the check at
                // once, and the enum settings are not read here.
                return base.IsDirty || this.SelectedLanguageId.IsDirty || this.Languages.IsDirty || this.SelectedScopeId.IsDirty || this.Scopes.IsDirty;
            }
        }
        #endregion
    }
}
