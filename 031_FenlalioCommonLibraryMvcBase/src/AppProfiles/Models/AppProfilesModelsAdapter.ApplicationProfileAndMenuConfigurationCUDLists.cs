/*
 * Converts edited collections of company platform application profiles, application user profiles
 * and menu configurations to and from create/update/delete list contracts. Each TransformToCUDList
 * walks the model's value nodes and sorts each one by its Id: no id or a non-positive id becomes a
 * create contract, and any other id becomes an update contract. It then copies the model's removed
 * ids into the deleted list. Each Transform overload works the other way, passing a list contract
 * and an existing node list to ModelsAdapterHelper.TransformLists together with the item-level
 * Transform overloads.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
  public static partial class AppProfilesModelsAdapter
  {
    /// <summary>
    /// The result is built lazily, so data stays null until the first item or removed id is found.
    /// A null model, or one with no values and no removed ids, therefore returns null rather than
    /// an empty contract.
    /// </summary>
    public static CompanyPlatformApplicationProfileCUDListDataContract TransformToCUDList(CompanyPlatformApplicationProfileModelValueNodeCollectionValueNode model)
    {
      CompanyPlatformApplicationProfileCUDListDataContract data = null;
      
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var profileData in model.Value)
          {
            // Items with a null Id or an Id of zero or less count as new. For example, Id null or
            // 0 goes to NewEntities through TransformToCreate, while Id 15 goes to
            // ExistingEntities through TransformToUpdate.
            if (profileData.Value.Id.HasValue == false ||
                profileData.Value.Id.Value <= 0)
            {
              if (data == null)
                data = new CompanyPlatformApplicationProfileCUDListDataContract();

              // The wrapper and its Items list are created together, only for the first new item,
              // and later new items reuse them.
              if (data.NewEntities == null)
              {
                data.NewEntities = new CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract>();
                data.NewEntities.Items = new CustomList<CompanyPlatformApplicationProfileCreateDataContract>();
              }

              data.NewEntities.Add(TransformToCreate(profileData.Value));

              // Skipping the rest of the loop body keeps a new item from also being added as an
              // update.
              continue;
            }

            if (data == null)
              data = new CompanyPlatformApplicationProfileCUDListDataContract();

            // The update list is set up the same way as the create list, so it stays null when
            // every item is new.
            if (data.ExistingEntities == null)
            {
              data.ExistingEntities = new CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract>();
              data.ExistingEntities.Items = new CustomList<CompanyPlatformApplicationProfileUpdateDataContract>();
            }

            data.ExistingEntities.Add(TransformToUpdate(profileData.Value));
          }
        }

        // This check sits outside the HasValue branch, so a model whose only change is deletions
        // still yields a contract that has just DeletedEntities set.
        if (model.RemovedIds != null &&
            model.RemovedIds.Count > 0)
        {
          if (data == null)
            data = new CompanyPlatformApplicationProfileCUDListDataContract();
          if (data.DeletedEntities == null)
          {
            data.DeletedEntities = new CustomListDataContract<long>();
            data.DeletedEntities.Items = new CustomList<long>();
          }

          // Removed ids are copied in their stored order; nothing here filters duplicates or
          // checks the ids against the updated items.
          foreach (var removedId in model.RemovedIds)
          {
            data.DeletedEntities.Add(removedId);
          }
        }
      }

      return data;
    }

    /// <summary>
    /// Passes the contract, the current node list and a new empty NodeBase to the shared helper.
    /// The two Transform method groups bind to the item-level overloads that match the helper's
    /// delegate types. Whatever the helper returns is passed straight back.
    /// </summary>
    public static NodeBase<CompanyPlatformApplicationProfileModelValueNode> Transform(NodeBase<CompanyPlatformApplicationProfileModelValueNode> list, CompanyPlatformApplicationProfileCUDListDataContract dc)
    {
      return ModelsAdapterHelper.TransformLists<CompanyPlatformApplicationProfileCUDListDataContract, CompanyPlatformApplicationProfileCreateDataContract, CompanyPlatformApplicationProfileUpdateDataContract, CompanyPlatformApplicationProfileModelValueNode, CompanyPlatformApplicationProfileModel>(dc, list, new NodeBase<CompanyPlatformApplicationProfileModelValueNode>(), Transform, Transform);
    }

    /// <summary>
    /// Follows the same rules as the company platform profile overload, but for application user
    /// profiles. New and existing items are split on Id, removed ids go to DeletedEntities, and the
    /// result is null when nothing is found.
    /// </summary>
    public static ApplicationUserProfileCUDListDataContract TransformToCUDList(ApplicationUserProfileModelValueNodeCollectionValueNode model)
    {
      ApplicationUserProfileCUDListDataContract data = null;
      
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var profileData in model.Value)
          {
            if (profileData.Value.Id.HasValue == false ||
                profileData.Value.Id.Value <= 0)
            {
              if (data == null)
                data = new ApplicationUserProfileCUDListDataContract();

              if (data.NewEntities == null)
              {
                data.NewEntities = new CustomListDataContract<ApplicationUserProfileCreateDataContract>();
                data.NewEntities.Items = new CustomList<ApplicationUserProfileCreateDataContract>();
              }

              data.NewEntities.Add(TransformToCreate(profileData.Value));

              continue;
            }

            if (data == null)
              data = new ApplicationUserProfileCUDListDataContract();

            if (data.ExistingEntities == null)
            {
              data.ExistingEntities = new CustomListDataContract<ApplicationUserProfileUpdateDataContract>();
              data.ExistingEntities.Items = new CustomList<ApplicationUserProfileUpdateDataContract>();
            }

            data.ExistingEntities.Add(TransformToUpdate(profileData.Value));
          }
        }

        // As above, deletions are collected even when the model carries no values.
        if (model.RemovedIds != null &&
            model.RemovedIds.Count > 0)
        {
          if (data == null)
            data = new ApplicationUserProfileCUDListDataContract();
          if (data.DeletedEntities == null)
          {
            data.DeletedEntities = new CustomListDataContract<long>();
            data.DeletedEntities.Items = new CustomList<long>();
          }

          foreach (var removedId in model.RemovedIds)
          {
            data.DeletedEntities.Add(removedId);
          }
        }
      }

      return data;
    }

    /// <summary>
    /// Rebuilds application user profile nodes from the list contract through the same shared
    /// helper, starting from a new empty NodeBase.
    /// </summary>
    public static NodeBase<ApplicationUserProfileModelValueNode> Transform(NodeBase<ApplicationUserProfileModelValueNode> list, ApplicationUserProfileCUDListDataContract dc)
    {
      return ModelsAdapterHelper.TransformLists<ApplicationUserProfileCUDListDataContract, ApplicationUserProfileCreateDataContract, ApplicationUserProfileUpdateDataContract, ApplicationUserProfileModelValueNode, ApplicationUserProfileModel>(dc, list, new NodeBase<ApplicationUserProfileModelValueNode>(), Transform, Transform);
    }

    /// <summary>
    /// Follows the same split for menu configurations; the loop variable keeps the profileData
    /// name, but here it holds menu configuration nodes.
    /// </summary>
    public static MenuConfigurationCUDListDataContract TransformToCUDList(MenuConfigurationModelValueNodeCollectionValueNode model)
    {
      MenuConfigurationCUDListDataContract data = null;
      
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (var profileData in model.Value)
          {
            // Menu configurations with a missing or non-positive Id go to the create list, and all
            // others go to the update list.
            if (profileData.Value.Id.HasValue == false ||
                profileData.Value.Id.Value <= 0)
            {
              if (data == null)
                data = new MenuConfigurationCUDListDataContract();

              if (data.NewEntities == null)
              {
                data.NewEntities = new CustomListDataContract<MenuConfigurationCreateDataContract>();
                data.NewEntities.Items = new CustomList<MenuConfigurationCreateDataContract>();
              }

              data.NewEntities.Add(TransformToCreate(profileData.Value));

              continue;
            }

            if (data == null)
              data = new MenuConfigurationCUDListDataContract();

            if (data.ExistingEntities == null)
            {
              data.ExistingEntities = new CustomListDataContract<MenuConfigurationUpdateDataContract>();
              data.ExistingEntities.Items = new CustomList<MenuConfigurationUpdateDataContract>();
            }

            data.ExistingEntities.Add(TransformToUpdate(profileData.Value));
          }
        }

        // Removed menu configuration ids are added to DeletedEntities even when no value nodes are
        // present.
        if (model.RemovedIds != null &&
            model.RemovedIds.Count > 0)
        {
          if (data == null)
            data = new MenuConfigurationCUDListDataContract();
          if (data.DeletedEntities == null)
          {
            data.DeletedEntities = new CustomListDataContract<long>();
            data.DeletedEntities.Items = new CustomList<long>();
          }

          foreach (var removedId in model.RemovedIds)
          {
            data.DeletedEntities.Add(removedId);
          }
        }
      }

      return data;
    }

    /// <summary>
    /// Rebuilds menu configuration nodes from the list contract, passing the MenuConfigurationModel
    /// type to the helper along with the matching create and update contract types.
    /// </summary>
    public static NodeBase<MenuConfigurationModelValueNode> Transform(NodeBase<MenuConfigurationModelValueNode> list, MenuConfigurationCUDListDataContract dc)
    {
      return ModelsAdapterHelper.TransformLists<MenuConfigurationCUDListDataContract, MenuConfigurationCreateDataContract, MenuConfigurationUpdateDataContract, MenuConfigurationModelValueNode, MenuConfigurationModel>(dc, list, new NodeBase<MenuConfigurationModelValueNode>(), Transform, Transform);
    }

  }
}
