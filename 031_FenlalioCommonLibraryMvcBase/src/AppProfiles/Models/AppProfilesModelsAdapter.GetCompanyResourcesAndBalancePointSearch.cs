/*
 * Converts between MVC models and service data contracts for company resource query rows, balance
 * point search parameters and service provision items. Model-to-contract overloads copy each field
 * only when its model wrapper exists and has a value. List overloads turn every child node of a
 * tree node into one contract. Contract-to-model overloads fill a new or given model and set each
 * OriginalValue equal to Value. The merge overloads match contracts to existing nodes by
 * InternalUID, updating matches in place and appending the rest. System.Linq supplies the
 * ToDictionary used by the merges.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
  public static partial class AppProfilesModelsAdapter
  {
    /// <summary>
    /// A null model yields null. InternalUID is always copied. ResourceName is copied only when its
    /// wrapper is non-null and HasValue, so an empty wrapper leaves the contract's default in
    /// place.
    /// </summary>
    public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract Transform(GetCompanyResourcesQueryResultSetModel model)
    {
      Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract result = null;
      if (model != null)
      {
        result = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract();
        if (model != null)
          result.InternalUID = model.InternalUID;
        
        if ((model.ResourceName != null) && (model.ResourceName.HasValue))
        {
          result.ResourceName = model.ResourceName.Value;
        }
      }
      
      return result;
    }
    
    /// <summary>
    /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
    /// adds one contract per child in child order; a child whose Value is null adds a null item,
    /// because the single-model overload returns null for it.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyResourcesQueryResultSetModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract> result = null;
      if ((models != null) && (models.HasChildNodes))
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract>();
        foreach (GetCompanyResourcesQueryResultSetModelValueNode node in models.ChildNodes)
        {
          result.Items.Add(Transform(node.Value));
        }
      }
      
      return result;
    }
    
    /// <summary>
    /// A null dc returns the given model unchanged, which may itself be null. A model is only
    /// created when one is needed to receive data.
    /// </summary>
    public static GetCompanyResourcesQueryResultSetModel Transform(GetCompanyResourcesQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new GetCompanyResourcesQueryResultSetModel();
        
        model.InternalUID = dc.InternalUID;
        
        // The ResourceName wrapper is dereferenced without a check, so the model must already hold
        // a non-null wrapper or this throws NullReferenceException.
        model.ResourceName.Value = dc.ResourceName;
        // Setting OriginalValue to the value just loaded makes the pair match, so the field starts
        // out equal to what the service returned.
        model.ResourceName.OriginalValue = model.ResourceName.Value;
      }
      
      return model;
    }
    
    /// <summary>
    /// Merges a page of contracts into an existing node list. When dcs is null or empty, the list
    /// is returned as given, possibly null, and HasMoreChildNodes is left untouched.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyResourcesQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyResourcesQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract> dcs)
    {
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
          list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyResourcesQueryResultSetModelValueNode>();
        
        // Carries the service's paging flag onto the node list so the view can tell whether
        // further entries exist.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Indexes the existing nodes by InternalUID. ToDictionary throws ArgumentException if two
        // existing nodes share an InternalUID. Example: the list holds A and B and dcs holds B and
        // C; B is updated in place, C is appended, and the list ends as A, B, C with A untouched.
        var existingDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyResourcesQueryResultSetDataContract dc in dcs.Items)
        {
          if (!existingDic.ContainsKey(dc.InternalUID))
          {
            GetCompanyResourcesQueryResultSetModel model = Transform(null, dc);
            list.AddChildNode(new GetCompanyResourcesQueryResultSetModelValueNode(model));
            // Registering the new model means a repeated InternalUID later in the same dcs updates
            // this model instead of adding a second node.
            existingDic.Add(dc.InternalUID, model);
          }
          else
          {
            Transform(existingDic[dc.InternalUID], dc);
          }
        }
      }
      
      return list;
    }
    
    /// <summary>
    /// Same pattern as the resource row: a null model gives null, InternalUID is always copied, and
    /// each search field is copied only when its wrapper exists and HasValue. Unset paging and
    /// ordering fields keep the contract's defaults.
    /// </summary>
    public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract Transform(BalancePointSearchQueryParametersModel model)
    {
      Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract result = null;
      if (model != null)
      {
        result = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract();
        if (model != null)
          result.InternalUID = model.InternalUID;
        
        if ((model.CompanyCode != null) && (model.CompanyCode.HasValue))
        {
          result.CompanyCode = model.CompanyCode.Value;
        }
        
        if ((model.Name != null) && (model.Name.HasValue))
        {
          result.Name = model.Name.Value;
        }
        
        if ((model.OnlyVisible != null) && (model.OnlyVisible.HasValue))
        {
          result.OnlyVisible = model.OnlyVisible.Value;
        }
        
        if ((model.StartIdx != null) && (model.StartIdx.HasValue))
        {
          result.StartIdx = model.StartIdx.Value;
        }
        
        if ((model.EndIdx != null) && (model.EndIdx.HasValue))
        {
          result.EndIdx = model.EndIdx.Value;
        }
        
        if ((model.OrderParam != null) && (model.OrderParam.HasValue))
        {
          // OrderParam is read through two Value levels to reach the value stored on the contract.
          result.OrderParam = model.OrderParam.Value.Value;
        }
        
        if ((model.AllWords2Search != null) && (model.AllWords2Search.HasValue))
        {
          result.AllWords2Search = model.AllWords2Search.Value;
        }
      }
      
      return result;
    }
    
    /// <summary>
    /// Returns null when models is null or has no children; otherwise it produces one contract per
    /// child node, in order.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchQueryParametersModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract> result = null;
      if ((models != null) && (models.HasChildNodes))
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract>();
        foreach (BalancePointSearchQueryParametersModelValueNode node in models.ChildNodes)
        {
          result.Items.Add(Transform(node.Value));
        }
      }
      
      return result;
    }
    
    /// <summary>
    /// CompanyCode is copied unconditionally, but the other fields are copied only when the
    /// contract value is non-null. When the merge reuses an existing model, a null in dc therefore
    /// keeps that model's earlier Value and OriginalValue.
    /// </summary>
    public static BalancePointSearchQueryParametersModel Transform(BalancePointSearchQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new BalancePointSearchQueryParametersModel();
        
        model.InternalUID = dc.InternalUID;
        
        model.CompanyCode.Value = dc.CompanyCode;
        model.CompanyCode.OriginalValue = model.CompanyCode.Value;
        
        if (dc.Name != (string)null)
        {
          model.Name.Value = dc.Name;
          model.Name.OriginalValue = model.Name.Value;
        }
        
        if (dc.OnlyVisible != null)
        {
          model.OnlyVisible.Value = dc.OnlyVisible;
          model.OnlyVisible.OriginalValue = model.OnlyVisible.Value;
        }
        
        if (dc.StartIdx != null)
        {
          model.StartIdx.Value = dc.StartIdx;
          model.StartIdx.OriginalValue = model.StartIdx.Value;
        }
        
        if (dc.EndIdx != null)
        {
          model.EndIdx.Value = dc.EndIdx;
          model.EndIdx.OriginalValue = model.EndIdx.Value;
        }
        
        if (dc.OrderParam != null)
        {
          model.OrderParam.Value = dc.OrderParam;
          model.OrderParam.OriginalValue = model.OrderParam.Value;
        }
        
        if (dc.AllWords2Search != (string)null)
        {
          model.AllWords2Search.Value = dc.AllWords2Search;
          model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
        }
      }
      
      return model;
    }
    
    /// <summary>
    /// Same merge as for resource rows: a null or empty dcs returns the list as given; otherwise
    /// contracts are matched by InternalUID, updated in place or appended, and HasMoreChildNodes
    /// follows dcs.HasMoreEntities.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract> dcs)
    {
      if ((dcs != null) && (dcs.Count > 0))
      {
        if (list == null)
          list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchQueryParametersModelValueNode>();
        
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Throws if existing nodes share an InternalUID; repeated InternalUIDs inside dcs are
        // handled because each new model is added to this dictionary.
        var existingDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryParametersDataContract dc in dcs.Items)
        {
          if (!existingDic.ContainsKey(dc.InternalUID))
          {
            BalancePointSearchQueryParametersModel model = Transform(null, dc);
            list.AddChildNode(new BalancePointSearchQueryParametersModelValueNode(model));
            existingDic.Add(dc.InternalUID, model);
          }
          else
          {
            Transform(existingDic[dc.InternalUID], dc);
          }
        }
      }
      
      return list;
    }
    
    /// <summary>
    /// A null model gives null. Scalar fields are copied only when their wrappers exist and have a
    /// value. The child ServiceItems collection is converted as a whole whenever it is non-null,
    /// even if empty.
    /// </summary>
    public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract Transform(ServiceProvisionItemModel model)
    {
      Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract result = null;
      if (model != null)
      {
        result = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract();
        if (model != null)
          result.InternalUID = model.InternalUID;
        
        if ((model.Reference != null) && (model.Reference.HasValue))
        {
          result.Reference = model.Reference.Value;
        }
        
        if ((model.CompanyCode != null) && (model.CompanyCode.HasValue))
        {
          result.CompanyCode = model.CompanyCode.Value;
        }
        
        if ((model.UserCode != null) && (model.UserCode.HasValue))
        {
          result.UserCode = model.UserCode.Value;
        }
        
        if ((model.ResponsibleCompanyCode != null) && (model.ResponsibleCompanyCode.HasValue))
        {
          result.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
        }
        
        if ((model.ResponsibleUserCode != null) && (model.ResponsibleUserCode.HasValue))
        {
          result.ResponsibleUserCode = model.ResponsibleUserCode.Value;
        }
        
        if (model.ServiceItems != null)
        {
          // TransformToCUDList builds the contract's ServiceItems collection from the model's
          // child items.
          result.ServiceItems = TransformToCUDList(model.ServiceItems);
        }
        
        if ((model.HasExternalIntegration != null) && (model.HasExternalIntegration.HasValue))
        {
          // HasExternalIntegration, Action and Id are read through two Value levels, like
          // OrderParam in the search parameters.
          result.HasExternalIntegration = model.HasExternalIntegration.Value.Value;
        }
        
        if ((model.Action != null) && (model.Action.HasValue))
        {
          result.Action = model.Action.Value.Value;
        }
        
        if ((model.Id != null) && (model.Id.HasValue))
        {
          result.Id = model.Id.Value.Value;
        }
        
        // Audit data is copied from the model after all other fields are set, so it is the last
        // step before the contract is returned.
        Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
      }
      
      return result;
    }
    
    /// <summary>
    /// Returns null when models is null or has no children; otherwise each child node's model is
    /// converted in order, including its audit data and ServiceItems.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract> result = null;
      if ((models != null) && (models.HasChildNodes))
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemDataContract>();
        foreach (ServiceProvisionItemModelValueNode node in models.ChildNodes)
        {
          result.Items.Add(Transform(node.Value));
        }
      }
      
      return result;
    }
  }
}
