/*
 * Represents an application user profile as a tree of value nodes, with each profile field held in
 * its own node. The constructor creates every node, assigns it through its property and registers
 * it as a child of the entity. Collection properties attach add and remove handlers that write
 * this profile's Id onto each child model as it joins and clear it as it leaves. IsDirty combines
 * the base flag with the flag of every node. Clone(bool) builds a new ApplicationUserProfileModel
 * from these nodes, optionally marks it as new with a fresh Id, and then links the copied children
 * to the copy's Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// The class is abstract, but Clone always builds an ApplicationUserProfileModel, whatever the
    /// runtime type of the instance being cloned.
    /// </summary>
    [Serializable]
    public abstract class ApplicationUserProfileModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, not the virtual properties, so an override
        /// of a property does not change which node IsDirty checks.
        /// </summary>
        private StringValueNode _description;
        private StringValueNode _mainApplicationProfileName;
        private ProfileModeValueNode _mode;
        private StringValueNode _companyCode;
        private BooleanValueNode _isDefaultProfile;
        /// <summary>
        /// Set this field only through the Owners setter, because that setter moves the add and
        /// remove handlers from the old collection to the new one.
        /// </summary>
        private ApplicationProfileOwnerModelValueNodeCollectionValueNode _owners;
        private PageConfigurationModelValueNodeCollectionValueNode _pageConfigurations;
        /// <summary>
        /// Holds plain Int64 entries rather than child models, so it has no handlers and its
        /// entries carry no back-reference to the profile.
        /// </summary>
        private AggregationListValueNode _quickAccessAreasIds;
        private MenuItemModelValueNodeCollectionValueNode _topMenuItems;
        private MenuItemModelValueNodeCollectionValueNode _excludedMenuItems;
        private MenuItemModelValueNodeCollectionValueNode _includedMenuItems;
        private MenuItemModelValueNodeCollectionValueNode _quickAccessLinks;
        private BaseStateValueNode _activationState;

        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        public virtual StringValueNode MainApplicationProfileName
        {
            get { return _mainApplicationProfileName; }
            protected set { _mainApplicationProfileName = value; }
        }

        public virtual ProfileModeValueNode Mode
        {
            get { return _mode; }
            protected set { _mode = value; }
        }

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual BooleanValueNode IsDefaultProfile
        {
            get { return _isDefaultProfile; }
            protected set { _isDefaultProfile = value; }
        }

        public virtual ApplicationProfileOwnerModelValueNodeCollectionValueNode Owners
        {
            get { return _owners; }
            // Handlers are first removed from the old collection, so it stops writing this
            // profile's Id onto its items, and are then attached to the new one. Assigning the
            // current value again does nothing, so the handlers are never subscribed twice.
            // Assigning null leaves no handlers attached.
            protected set
            {
                if (_owners != value)
                {
                    if (_owners != null)
                    {
                        _owners.AddedValueItem -= OwnersOnAddedValueItem;
                        _owners.RemovedValueItem -= OwnersOnRemovedValueItem;
                    }
                    _owners = value;
                    if (_owners != null)
                    {
                        _owners.AddedValueItem += OwnersOnAddedValueItem;
                        _owners.RemovedValueItem += OwnersOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the back-reference to null detaches the removed owner from this profile.
        /// </summary>
        private void OwnersOnRemovedValueItem(ApplicationProfileOwnerModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileOwnersId.Value = null;
        }

        /// <summary>
        /// Writes the profile's Id as it stands when the item is added. For example, with Id 42 the
        /// owner's ApplicationUserProfileOwnersId becomes 42. Items already in the collection are
        /// not updated if the Id changes later.
        /// </summary>
        private void OwnersOnAddedValueItem(ApplicationProfileOwnerModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileOwnersId.Value = Id.Value;
        }

        public virtual PageConfigurationModelValueNodeCollectionValueNode PageConfigurations
        {
            get { return _pageConfigurations; }
            // Uses the same handler swap as Owners, applied to the page configuration collection.
            protected set
            {
                if (_pageConfigurations != value)
                {
                    if (_pageConfigurations != null)
                    {
                        _pageConfigurations.AddedValueItem -= PageConfigurationsOnAddedValueItem;
                        _pageConfigurations.RemovedValueItem -= PageConfigurationsOnRemovedValueItem;
                    }
                    _pageConfigurations = value;
                    if (_pageConfigurations != null)
                    {
                        _pageConfigurations.AddedValueItem += PageConfigurationsOnAddedValueItem;
                        _pageConfigurations.RemovedValueItem += PageConfigurationsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the page configuration's link to this profile when it leaves the collection.
        /// </summary>
        private void PageConfigurationsOnRemovedValueItem(PageConfigurationModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfilePageConfigurationsId.Value = null;
        }

        /// <summary>
        /// Links the added page configuration to this profile's current Id value.
        /// </summary>
        private void PageConfigurationsOnAddedValueItem(PageConfigurationModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfilePageConfigurationsId.Value = Id.Value;
        }

        public virtual AggregationListValueNode QuickAccessAreasIds
        {
            get { return _quickAccessAreasIds; }
            protected set { _quickAccessAreasIds = value; }
        }

        public virtual MenuItemModelValueNodeCollectionValueNode TopMenuItems
        {
            get { return _topMenuItems; }
            // TopMenuItems, ExcludedMenuItems, IncludedMenuItems and QuickAccessLinks all hold
            // menu item models. Each list writes a different Id field on the menu item, so the
            // same kind of item can record membership in each list separately.
            protected set
            {
                if (_topMenuItems != value)
                {
                    if (_topMenuItems != null)
                    {
                        _topMenuItems.AddedValueItem -= TopMenuItemsOnAddedValueItem;
                        _topMenuItems.RemovedValueItem -= TopMenuItemsOnRemovedValueItem;
                    }
                    _topMenuItems = value;
                    if (_topMenuItems != null)
                    {
                        _topMenuItems.AddedValueItem += TopMenuItemsOnAddedValueItem;
                        _topMenuItems.RemovedValueItem += TopMenuItemsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the top-menu link and leaves the item's other list links unchanged.
        /// </summary>
        private void TopMenuItemsOnRemovedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileTopMenuItemsId.Value = null;
        }

        /// <summary>
        /// Sets only the top-menu link field to this profile's Id.
        /// </summary>
        private void TopMenuItemsOnAddedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileTopMenuItemsId.Value = Id.Value;
        }

        public virtual MenuItemModelValueNodeCollectionValueNode ExcludedMenuItems
        {
            get { return _excludedMenuItems; }
            // Uses the same handler swap as the other collections, applied to the excluded list.
            protected set
            {
                if (_excludedMenuItems != value)
                {
                    if (_excludedMenuItems != null)
                    {
                        _excludedMenuItems.AddedValueItem -= ExcludedMenuItemsOnAddedValueItem;
                        _excludedMenuItems.RemovedValueItem -= ExcludedMenuItemsOnRemovedValueItem;
                    }
                    _excludedMenuItems = value;
                    if (_excludedMenuItems != null)
                    {
                        _excludedMenuItems.AddedValueItem += ExcludedMenuItemsOnAddedValueItem;
                        _excludedMenuItems.RemovedValueItem += ExcludedMenuItemsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the excluded-list link on the removed menu item.
        /// </summary>
        private void ExcludedMenuItemsOnRemovedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileExcludedMenuItemsId.Value = null;
        }

        /// <summary>
        /// Sets only the excluded-list link on the added menu item.
        /// </summary>
        private void ExcludedMenuItemsOnAddedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileExcludedMenuItemsId.Value = Id.Value;
        }

        public virtual MenuItemModelValueNodeCollectionValueNode IncludedMenuItems
        {
            get { return _includedMenuItems; }
            // Uses the same handler swap, applied to the included list.
            protected set
            {
                if (_includedMenuItems != value)
                {
                    if (_includedMenuItems != null)
                    {
                        _includedMenuItems.AddedValueItem -= IncludedMenuItemsOnAddedValueItem;
                        _includedMenuItems.RemovedValueItem -= IncludedMenuItemsOnRemovedValueItem;
                    }
                    _includedMenuItems = value;
                    if (_includedMenuItems != null)
                    {
                        _includedMenuItems.AddedValueItem += IncludedMenuItemsOnAddedValueItem;
                        _includedMenuItems.RemovedValueItem += IncludedMenuItemsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the included-list link on the removed menu item.
        /// </summary>
        private void IncludedMenuItemsOnRemovedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileIncludedMenuItemsId.Value = null;
        }

        /// <summary>
        /// Sets only the included-list link on the added menu item.
        /// </summary>
        private void IncludedMenuItemsOnAddedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileIncludedMenuItemsId.Value = Id.Value;
        }

        public virtual MenuItemModelValueNodeCollectionValueNode QuickAccessLinks
        {
            get { return _quickAccessLinks; }
            // Uses the same handler swap, applied to the quick access links.
            protected set
            {
                if (_quickAccessLinks != value)
                {
                    if (_quickAccessLinks != null)
                    {
                        _quickAccessLinks.AddedValueItem -= QuickAccessLinksOnAddedValueItem;
                        _quickAccessLinks.RemovedValueItem -= QuickAccessLinksOnRemovedValueItem;
                    }
                    _quickAccessLinks = value;
                    if (_quickAccessLinks != null)
                    {
                        _quickAccessLinks.AddedValueItem += QuickAccessLinksOnAddedValueItem;
                        _quickAccessLinks.RemovedValueItem += QuickAccessLinksOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the quick-access link on the removed menu item.
        /// </summary>
        private void QuickAccessLinksOnRemovedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileQuickAccessLinksId.Value = null;
        }

        /// <summary>
        /// Sets only the quick-access link on the added menu item.
        /// </summary>
        private void QuickAccessLinksOnAddedValueItem(MenuItemModelValueNode childNode)
        {
            childNode.Value.ApplicationUserProfileQuickAccessLinksId.Value = Id.Value;
        }

        /// <summary>
        /// A plain node with no handlers. Clone copies its value after the Id.
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        /// <summary>
        /// True when the base entity or any of the thirteen nodes reports a change. Evaluation
        /// stops at the first dirty node in the order written.
        /// </summary>
        public override bool IsDirty => base.IsDirty || _description.IsDirty || _mainApplicationProfileName.IsDirty || _mode.IsDirty || _companyCode.IsDirty || _isDefaultProfile.IsDirty || _owners.IsDirty || _pageConfigurations.IsDirty || _quickAccessAreasIds.IsDirty || _topMenuItems.IsDirty || _excludedMenuItems.IsDirty || _includedMenuItems.IsDirty || _quickAccessLinks.IsDirty || _activationState.IsDirty;

        /// <summary>
        /// Each node is assigned through its property before AddChildNode is called. For the
        /// collections, this means the setter subscribes the handlers before the node joins the
        /// tree. All nodes exist before IsDirty can read them.
        /// </summary>
        public ApplicationUserProfileModelGenerated()
        {
            Description = new StringValueNode();
            AddChildNode(Description);
            MainApplicationProfileName = new StringValueNode();
            AddChildNode(MainApplicationProfileName);
            Mode = new ProfileModeValueNode();
            AddChildNode(Mode);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            IsDefaultProfile = new BooleanValueNode();
            AddChildNode(IsDefaultProfile);
            Owners = new ApplicationProfileOwnerModelValueNodeCollectionValueNode();
            AddChildNode(Owners);
            PageConfigurations = new PageConfigurationModelValueNodeCollectionValueNode();
            AddChildNode(PageConfigurations);
            QuickAccessAreasIds = new AggregationListValueNode();
            AddChildNode(QuickAccessAreasIds);
            TopMenuItems = new MenuItemModelValueNodeCollectionValueNode();
            AddChildNode(TopMenuItems);
            ExcludedMenuItems = new MenuItemModelValueNodeCollectionValueNode();
            AddChildNode(ExcludedMenuItems);
            IncludedMenuItems = new MenuItemModelValueNodeCollectionValueNode();
            AddChildNode(IncludedMenuItems);
            QuickAccessLinks = new MenuItemModelValueNodeCollectionValueNode();
            AddChildNode(QuickAccessLinks);
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);

            // The validator is assigned last, after every node it could inspect has been created
            // and registered.
            Validator = new ApplicationUserProfileModelValidator();
        }

        /// <summary>
        /// Returns a copy that keeps the same Id and state and is not marked as new.
        /// </summary>
        public override object Clone() => Clone(false);

        /// <summary>
        /// Scalar nodes are copied by value. A collection is copied only when it has a value and at
        /// least one child. Otherwise the copy keeps the node created by its own constructor. Each
        /// child model is cloned with the same markAsNew flag, so nested models are marked as new
        /// along with the profile.
        /// </summary>
        public virtual ApplicationUserProfileModel Clone(bool markAsNew)
        {
            ApplicationUserProfileModel result = new ApplicationUserProfileModel();
            result.Description.Value = Description.Value;
            result.MainApplicationProfileName.Value = MainApplicationProfileName.Value;
            result.Mode.Value = Mode.Value;
            result.CompanyCode.Value = CompanyCode.Value;
            result.IsDefaultProfile.Value = IsDefaultProfile.Value;
            // A new NodeBase is assigned to the copy, and each source child model is cloned and
            // wrapped in a new node. The copy therefore shares no child models with the source.
            if (Owners.HasValue && Owners.Value.ChildNodesCount > 0)
            {
                result.Owners.Value = new NodeBase<ApplicationProfileOwnerModelValueNode>();
                foreach (ApplicationProfileOwnerModelValueNode node in Owners.Value)
                    result.Owners.Value.AddChildNode(new ApplicationProfileOwnerModelValueNode(node.Value.Clone(markAsNew)));
            }

            // Copies page configurations the same way as owners, cloning each configuration model.
            if (PageConfigurations.HasValue && PageConfigurations.Value.ChildNodesCount > 0)
            {
                result.PageConfigurations.Value = new NodeBase<PageConfigurationModelValueNode>();
                foreach (PageConfigurationModelValueNode node in PageConfigurations.Value)
                    result.PageConfigurations.Value.AddChildNode(new PageConfigurationModelValueNode(node.Value.Clone(markAsNew)));
            }

            if (QuickAccessAreasIds.HasValue && QuickAccessAreasIds.Value.ChildNodesCount > 0)
            {
                result.QuickAccessAreasIds.Value = new NodeBase<Int64ValueNode>();
                // A new Int64ValueNode holding the same value is added to the copy for each entry,
                // so the source and the copy do not share these entries; every other collection
                // below wraps a cloned child model instead.
                foreach (Int64ValueNode node in QuickAccessAreasIds.Value)
                    result.QuickAccessAreasIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
            }

            // The four menu item collections follow the same pattern. Each menu item is cloned
            // separately per list, so an item that appears in two source lists becomes two
            // distinct copies.
            if (TopMenuItems.HasValue && TopMenuItems.Value.ChildNodesCount > 0)
            {
                result.TopMenuItems.Value = new NodeBase<MenuItemModelValueNode>();
                foreach (MenuItemModelValueNode node in TopMenuItems.Value)
                    result.TopMenuItems.Value.AddChildNode(new MenuItemModelValueNode(node.Value.Clone(markAsNew)));
            }

            if (ExcludedMenuItems.HasValue && ExcludedMenuItems.Value.ChildNodesCount > 0)
            {
                result.ExcludedMenuItems.Value = new NodeBase<MenuItemModelValueNode>();
                foreach (MenuItemModelValueNode node in ExcludedMenuItems.Value)
                    result.ExcludedMenuItems.Value.AddChildNode(new MenuItemModelValueNode(node.Value.Clone(markAsNew)));
            }

            if (IncludedMenuItems.HasValue && IncludedMenuItems.Value.ChildNodesCount > 0)
            {
                result.IncludedMenuItems.Value = new NodeBase<MenuItemModelValueNode>();
                foreach (MenuItemModelValueNode node in IncludedMenuItems.Value)
                    result.IncludedMenuItems.Value.AddChildNode(new MenuItemModelValueNode(node.Value.Clone(markAsNew)));
            }

            if (QuickAccessLinks.HasValue && QuickAccessLinks.Value.ChildNodesCount > 0)
            {
                result.QuickAccessLinks.Value = new NodeBase<MenuItemModelValueNode>();
                foreach (MenuItemModelValueNode node in QuickAccessLinks.Value)
                    result.QuickAccessLinks.Value.AddChildNode(new MenuItemModelValueNode(node.Value.Clone(markAsNew)));
            }

            // The Id is copied before the markAsNew check, so a plain clone keeps the source Id.
            result.Id.Value = Id.Value;
            result.ActivationState.Value = ActivationState.Value;
            // For example, with a source Id of 42 and markAsNew false, the copy keeps Id 42 and
            // its children end up linked to 42. With markAsNew true, the copy is marked as new and
            // its Id node is replaced with a generated random one, and the children are later
            // linked to that new Id.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            // The children were stamped before the copy's Id was set, so they are linked again.
            if (result.Owners.HasValue)
                foreach (ApplicationProfileOwnerModelValueNode node in result.Owners.Value)
                    node.Value.ApplicationUserProfileOwnersId.Value = result.Id.Value;
            // The relinking runs for each collection that has a value, even if that collection is
            // empty. QuickAccessAreasIds is left out because its entries hold no profile Id.
            if (result.PageConfigurations.HasValue)
                foreach (PageConfigurationModelValueNode node in result.PageConfigurations.Value)
                    node.Value.ApplicationUserProfilePageConfigurationsId.Value = result.Id.Value;
            if (result.TopMenuItems.HasValue)
                foreach (MenuItemModelValueNode node in result.TopMenuItems.Value)
                    node.Value.ApplicationUserProfileTopMenuItemsId.Value = result.Id.Value;
            if (result.ExcludedMenuItems.HasValue)
                foreach (MenuItemModelValueNode node in result.ExcludedMenuItems.Value)
                    node.Value.ApplicationUserProfileExcludedMenuItemsId.Value = result.Id.Value;
            if (result.IncludedMenuItems.HasValue)
                foreach (MenuItemModelValueNode node in result.IncludedMenuItems.Value)
                    node.Value.ApplicationUserProfileIncludedMenuItemsId.Value = result.Id.Value;
            if (result.QuickAccessLinks.HasValue)
                foreach (MenuItemModelValueNode node in result.QuickAccessLinks.Value)
                    node.Value.ApplicationUserProfileQuickAccessLinksId.Value = result.Id.Value;
            // The returned copy has its own node tree, and every copied child model points back to
            // the copy's final Id.
            return result;
        }
    }
}
