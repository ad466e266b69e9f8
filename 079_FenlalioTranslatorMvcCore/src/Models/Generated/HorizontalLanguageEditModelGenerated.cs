/*
 * Holds the state for editing one HorizontalLanguageModel value as a tree of value nodes. The tree
 * has the value being edited, three key-value lists, three selected strings, a company name, a
 * found-companies list and three Int32 company search paging nodes. The constructor creates each
 * node, registers it with AddChildNode, names this tree node and attaches
 * HorizontalLanguageEditModelValidator, so every field that IsDirty reads is set once construction
 * finishes. IsDirty folds the base flag together with each child's flag. InitAction and
 * CurrentPerspective are nullable enums kept outside the node tree; they fall back to Create and
 * Default when unset. FillRequiredModelAttributes marks three fields of the edited value as
 * required.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageEditModelGenerated : MVCInstanceModelBase
    {
        #region InitAction
        /// <summary>
        /// Null means no action was passed in or set; the InitAction getter turns null into Create
        /// on first read.
        /// </summary>
        private HorizontalLanguageEditInitActionEnum? _initAction;
        public HorizontalLanguageEditInitActionEnum InitAction
        {
            get
            {
                // The default is written back into the field, so later reads no longer see null.
                // For example, new HorizontalLanguageEditModel(null, null).InitAction returns
                // Create and stores it in _initAction.
                if (!_initAction.HasValue)
                    _initAction = HorizontalLanguageEditInitActionEnum.Create;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        #endregion /* InitAction */

        #region AvailableScreens
        private List<String> availableScreenCodes;
        #endregion /* availableScreenCodes */
		#region CurrentPerspective
        /// <summary>
        /// Null until set. Unlike InitAction, the getter never writes the fallback back, so the
        /// field stays null and each read of an unset value yields Default.
        /// </summary>
        private HorizontalLanguageEditPerspectiveEnum? _enumCurrentPerspective = null;
        public HorizontalLanguageEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                return _enumCurrentPerspective ?? 
                    HorizontalLanguageEditPerspectiveEnum.Default;
            }
            set { _enumCurrentPerspective = value; }
        }
        #endregion /* CurrentPerspective */

        #region CompanySearchStartIndex
        /// <summary>
        /// The three company search paging nodes are created and registered by the constructor;
        /// nothing in this type reads or fills their values.
        /// </summary>
        private Int32ValueNode _companySearchStartIndex;

        public virtual Int32ValueNode CompanySearchStartIndex
        {
            get { return _companySearchStartIndex; }
            // The setter is protected so that subclasses can swap the node. IsDirty reads the
            // backing field, so the dirty check sees whatever node was assigned last.
            protected set { _companySearchStartIndex = value; }

        }
        #endregion /* CompanySearchStartIndex */

        #region CompanySearchEndIndex
        private Int32ValueNode _companySearchEndIndex;

        public virtual Int32ValueNode CompanySearchEndIndex
        {
            get { return _companySearchEndIndex; }
            protected set { _companySearchEndIndex = value; }

        }
        #endregion /* CompanySearchEndIndex */

        #region CompanySearchPageNumber
        private Int32ValueNode _companySearchPageNumber;

        public virtual Int32ValueNode CompanySearchPageNumber
        {
            get { return _companySearchPageNumber; }
            protected set { _companySearchPageNumber = value; }

        }
        #endregion /* CompanySearchPageNumber */

        #region HorizontalLanguageToEdit
        /// <summary>
        /// Wraps the language model being edited. FillRequiredModelAttributes marks its fields
        /// required only while this node has a value.
        /// </summary>
        private HorizontalLanguageModelValueNode _horizontalLanguageToEdit;

        public virtual HorizontalLanguageModelValueNode HorizontalLanguageToEdit
        {
            get { return _horizontalLanguageToEdit; }
            protected set { _horizontalLanguageToEdit = value; }

        }
        #endregion /* HorizontalLanguageToEdit */

        #region AllCompanies
        /// <summary>
        /// AllCompanies, AllMarkets, AllPortals and FoundCompanies share one key-value collection
        /// node type; nothing in this type fills them.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _allCompanies;

        public virtual KeyValuePairModelValueNodeCollectionValueNode AllCompanies
        {
            get { return _allCompanies; }
            protected set { _allCompanies = value; }

        }
        #endregion /* AllCompanies */

        #region AllMarkets
        private KeyValuePairModelValueNodeCollectionValueNode _allMarkets;

        public virtual KeyValuePairModelValueNodeCollectionValueNode AllMarkets
        {
            get { return _allMarkets; }
            protected set { _allMarkets = value; }

        }
        #endregion /* AllMarkets */

        #region AllPortals
        private KeyValuePairModelValueNodeCollectionValueNode _allPortals;

        public virtual KeyValuePairModelValueNodeCollectionValueNode AllPortals
        {
            get { return _allPortals; }
            protected set { _allPortals = value; }

        }
        #endregion /* AllPortals */

        #region SelectedMarket
        /// <summary>
        /// The selections are kept as plain string nodes, separate from the key-value lists.
        /// </summary>
        private StringValueNode _selectedMarket;

        public virtual StringValueNode SelectedMarket
        {
            get { return _selectedMarket; }
            protected set { _selectedMarket = value; }

        }
        #endregion /* SelectedMarket */

        #region SelectedPortal
        private StringValueNode _selectedPortal;

        public virtual StringValueNode SelectedPortal
        {
            get { return _selectedPortal; }
            protected set { _selectedPortal = value; }

        }
        #endregion /* SelectedPortal */

        #region SelectedCompany
        private StringValueNode _selectedCompany;

        public virtual StringValueNode SelectedCompany
        {
            get { return _selectedCompany; }
            protected set { _selectedCompany = value; }

        }
        #endregion /* SelectedCompany */

        #region CompanyName
        private StringValueNode _companyName;

        public virtual StringValueNode CompanyName
        {
            get { return _companyName; }
            protected set { _companyName = value; }

        }
        #endregion /* CompanyName */

        #region FoundCompanies
        private KeyValuePairModelValueNodeCollectionValueNode _foundCompanies;

        public virtual KeyValuePairModelValueNodeCollectionValueNode FoundCompanies
        {
            get { return _foundCompanies; }
            protected set { _foundCompanies = value; }

        }
        #endregion /* FoundCompanies */

        /// <summary>
        /// The || chain stops at the first dirty node, so the result is true as soon as the base or
        /// any one of the twelve child nodes reports a change. InitAction and CurrentPerspective
        /// are not read here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _companySearchStartIndex.IsDirty
                    || _companySearchEndIndex.IsDirty
                    || _companySearchPageNumber.IsDirty
                    || _horizontalLanguageToEdit.IsDirty
                    || _allCompanies.IsDirty
                    || _allMarkets.IsDirty
                    || _allPortals.IsDirty
                    || _selectedMarket.IsDirty
                    || _selectedPortal.IsDirty
                    || _selectedCompany.IsDirty
                    || _companyName.IsDirty
                    || _foundCompanies.IsDirty
                ;
            }
        }

        /// <summary>
        /// Either argument may be null. Null is stored as is and resolved later by the InitAction
        /// and CurrentPerspective getters.
        /// </summary>
        public HorizontalLanguageEditModelGenerated(HorizontalLanguageEditInitActionEnum? initAction, HorizontalLanguageEditPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
			
			// Names this node HorizontalLanguageEditModel and points the identifier's Owner back
			// at this instance.
			this.NodeId = new NodeIdentifier { Name = "HorizontalLanguageEditModel", Owner = this };
        // Each node is assigned to its property first and then passed to AddChildNode through that
        // property. The registered child and the backing field that IsDirty reads are therefore
        // the same object.
        CompanySearchStartIndex = new Int32ValueNode();
            this.AddChildNode(CompanySearchStartIndex);
            CompanySearchEndIndex = new Int32ValueNode();
            this.AddChildNode(CompanySearchEndIndex);
            CompanySearchPageNumber = new Int32ValueNode();
            this.AddChildNode(CompanySearchPageNumber);
            HorizontalLanguageToEdit = new HorizontalLanguageModelValueNode();
            this.AddChildNode(HorizontalLanguageToEdit);
            AllCompanies = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(AllCompanies);
            AllMarkets = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(AllMarkets);
            AllPortals = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(AllPortals);
            SelectedMarket = new StringValueNode();
            this.AddChildNode(SelectedMarket);
            SelectedPortal = new StringValueNode();
            this.AddChildNode(SelectedPortal);
            SelectedCompany = new StringValueNode();
            this.AddChildNode(SelectedCompany);
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            FoundCompanies = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundCompanies);
        // The validator is attached last, after all twelve children exist.
        // HorizontalLanguageEditModelValidator inherits OnValidate, which returns true for any
        // node.
        this.Validator = new HorizontalLanguageEditModelValidator();
        }
        
        /// <summary>
        /// Does nothing when HorizontalLanguageToEdit has no value. Otherwise it sets
        /// IsRequiredAttribute on Name, Code and Description to a delegate that returns true, so
        /// all three are required unconditionally.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (this.HorizontalLanguageToEdit.HasValue)
            {
                // Name, Code and Description each get their own HasValue check and their own
                // true-returning delegate.
                this.HorizontalLanguageToEdit.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }
                )
            ;
            }
            if (this.HorizontalLanguageToEdit.HasValue)
            {
                this.HorizontalLanguageToEdit.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }
                )
            ;
            }
            if (this.HorizontalLanguageToEdit.HasValue)
            {
                this.HorizontalLanguageToEdit.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    return true;
                }
                )
            ;
            }
        }

    }
}
