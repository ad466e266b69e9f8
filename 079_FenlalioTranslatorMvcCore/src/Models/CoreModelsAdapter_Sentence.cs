using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Helpers;



using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
		
		/// <summary>
		/// Transforms list of SentenceGetAllByLanguageAndGroupQueryResultSetDataContract objects to Model nodes
		/// </summary>
		/// <param name="list">SentenceGetAllByLanguageAndGroupQueryResultSetModel tree</param>
		/// <param name="dcs">List of SentenceGetAllByLanguageAndGroupQueryResultSetDataContract objects to transform</param>
		/// <returns>SentenceGetAllByLanguageAndGroupQueryResultSetModel tree</returns>
      	public static NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode> Transform(NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode> list, CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> dcs)
        {
            // A null or empty batch returns the incoming tree unchanged, which may itself be null;
            // HasMoreChildNodes keeps its previous value in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode>();
                }
                // This reflects only the latest batch, so a final page with HasMoreEntities false
                // turns paging off for the whole tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID so a repeated page or refresh updates
                // the models in place instead of appending duplicates. Two existing nodes with the
                // same InternalUID make ToDictionary throw.
                Dictionary<Guid, SentenceGetAllByLanguageAndGroupQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceGetAllByLanguageAndGroupQueryResultSetModel entityModel;
                foreach (SentenceGetAllByLanguageAndGroupQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        entityModel = Transform(null, dc);
                        list.AddChildNode(new SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode(entityModel));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in the same batch updates this node rather than adding
                        // another.
                        dict.Add(dc.InternalUID, entityModel);
                    }
                    else
                    {
                        // The model is updated in place, so the node already in the tree sees the
                        // new values without being replaced.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

      	/// <summary>
		/// Transforms SentenceValueModel object to SentenceValueDataContract object
		/// Model is a DC. When using a query, its possible to set only those properties you need.
		/// Used to transform query model to DC
		/// </summary>
		/// <param name="model">Model to be transformed</param>
		/// <returns>SentenceValueDataContract</returns>
      	public static SentenceValueDataContract Transform(SentenceValueModel model)
		{				
			SentenceValueDataContract dc = null;
			
			if (model != null)
			{
				dc = new SentenceValueDataContract();
			    
			    if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
																							
				// Only properties that were set on the model are copied, so a query can send a
				// partial contract and the rest keep the contract's defaults.
				if (model.Value != null && model.Value.HasValue)
				{
					dc.Value = model.Value.Value;
				}					
				if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue)
				{
					dc.CreatedFromImport = model.CreatedFromImport.Value.Value;
				}					
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}					
				if (model.LanguageId != null && model.LanguageId.HasValue)
				{
					dc.LanguageId = model.LanguageId.Value;
				}					
				if (model.SentenceId != null && model.SentenceId.HasValue)
				{
					dc.SentenceId = model.SentenceId.Value;
				}
																																				
				// Audit data is copied only for this general contract; the create and update
				// contracts below never receive it.
				ModelHelper.FillAuditData(dc, model);
			}
			
																																																																																	
			return dc;
		}

		/// <summary>
		/// Transforms list of SentenceValueModel objects to SentenceValueDataContract objects
		/// </summary>
		/// <param name="models">List of ASP.NET MVC models to transform</param>
		/// <returns>List of DC objects</returns>
      	public static CustomListDataContract<SentenceValueDataContract> Transform(NodeBase<SentenceValueModelValueNode> models)
		{			
			CustomListDataContract<SentenceValueDataContract> listDC = null;

			// A null tree or one without child nodes yields null rather than an empty list, so
			// callers must check for null.
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<SentenceValueDataContract>();
				listDC.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceValueDataContract>();
				
				foreach (SentenceValueModelValueNode modelNode in models.ChildNodes)
				{
					// Each node's Value is cast to SentenceValueModel, so a node holding another
					// model type throws InvalidCastException.
					listDC.Items.Add(Transform((SentenceValueModel)modelNode.Value));
				}
			}
			
			return listDC;
		}
			
		/// <summary>
		/// Transforms SentenceValueModel object to SentenceValueCreateDataContract object
		/// </summary>
		/// <param name="model">Model to be transformed</param>
		/// <returns>SentenceValueCreateDataContract</returns>
      	public static SentenceValueCreateDataContract TransformToCreate(SentenceValueModel model)
		{				
			SentenceValueCreateDataContract dcCreate = null;
			
			if (model != null)
			{
				dcCreate = new SentenceValueCreateDataContract();
			    
			    if (model != null)
				{
					dcCreate.InternalUID = model.InternalUID;
				}
																							
				if (model.Value != null && model.Value.HasValue)
				{
					dcCreate.Value = model.Value.Value;
				}					
				if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue)
				{
					dcCreate.CreatedFromImport = model.CreatedFromImport.Value.Value;
				}					
				if (model.Id != null && model.Id.HasValue)
				{
					dcCreate.Id = model.Id.Value.Value;
				}					
				if (model.LanguageId != null && model.LanguageId.HasValue)
				{
					dcCreate.LanguageId = model.LanguageId.Value;
				}					
				if (model.SentenceId != null && model.SentenceId.HasValue)
				{
					dcCreate.SentenceId = model.SentenceId.Value;
				}
																																																			
			}
																																																																																	
			return dcCreate;
		}

		/// <summary>
		/// Transforms list of SentenceValueModel objects to SentenceValueCreateDataContract objects
		/// </summary>
		/// <param name="models">List of ASP.NET MVC models to transform</param>
		/// <returns>List of DCCreate objects</returns>
      	public static CustomListDataContract<SentenceValueCreateDataContract> TransformToCreate(NodeBase<SentenceValueModelValueNode> models)
		{			
			CustomListDataContract<SentenceValueCreateDataContract> listDCCreate = null;

			if (models != null && models.HasChildNodes)
			{
				listDCCreate = new CustomListDataContract<SentenceValueCreateDataContract>();
				listDCCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceValueCreateDataContract>();
				
				foreach (SentenceValueModelValueNode modelNode in models.ChildNodes)
				{
					listDCCreate.Items.Add(TransformToCreate((SentenceValueModel)modelNode.Value));
				}
			}
			
			return listDCCreate;
		}
			
		/// <summary>
		/// Transforms SentenceValueModel object to SentenceValueUpdateDataContract object
		/// </summary>
		/// <param name="model">Model to be transformed</param>
		/// <returns>SentenceValueUpdateDataContract</returns>
      	public static SentenceValueUpdateDataContract TransformToUpdate(SentenceValueModel model)
		{				
			SentenceValueUpdateDataContract dcUpdate = null;
			
			if (model != null)
			{
				dcUpdate = new SentenceValueUpdateDataContract();
			    
			    if (model != null)
				{
					dcUpdate.InternalUID = model.InternalUID;
				}
																							
				if (model.Value != null && model.Value.HasValue)
				{
					dcUpdate.Value = model.Value.Value;
				}					
				if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue)
				{
					dcUpdate.CreatedFromImport = model.CreatedFromImport.Value.Value;
				}					
				if (model.Id != null && model.Id.HasValue)
				{
					dcUpdate.Id = model.Id.Value.Value;
				}					
				if (model.LanguageId != null && model.LanguageId.HasValue)
				{
					dcUpdate.LanguageId = model.LanguageId.Value;
				}					
				if (model.SentenceId != null && model.SentenceId.HasValue)
				{
					dcUpdate.SentenceId = model.SentenceId.Value;
				}
																																				
				// VersionNumber is copied only into the update contract, since the service needs
				// it to match the stored version; create and general contracts never carry it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dcUpdate.VersionNumber = model.VersionNumber.Value.Value;
				}					
			}
																																																																																	
			return dcUpdate;
		}

		/// <summary>
		/// Transforms list of SentenceValueModel objects to SentenceValueUpdateDataContract objects
		/// </summary>
		/// <param name="models">List of ASP.NET MVC models to transform</param>
		/// <returns>List of DCUpdate objects</returns>
      	public static CustomListDataContract<SentenceValueUpdateDataContract> TransformToUpdate(NodeBase<SentenceValueModelValueNode> models)
		{			
			CustomListDataContract<SentenceValueUpdateDataContract> listDCUpdate = null;

			if (models != null && models.HasChildNodes)
			{
				listDCUpdate = new CustomListDataContract<SentenceValueUpdateDataContract>();
				listDCUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceValueUpdateDataContract>();
				
				foreach (SentenceValueModelValueNode modelNode in models.ChildNodes)
				{
					listDCUpdate.Items.Add(TransformToUpdate((SentenceValueModel)modelNode.Value));
				}
			}
			
			return listDCUpdate;
		}
			
		/// <summary>
		/// Updates SentenceValueModel object from SentenceValueDataContract object
		/// Used for updating to model from DC.
		/// Model is a DC. When using a query, its possible to set only those properties you need.
		/// </summary>
		/// <param name="model">Model (tree) to be updated</param>
		/// <param name="dc">DC to take data from</param>
		/// <returns>SentenceValueModel</returns>
      	public static SentenceValueModel Transform(SentenceValueModel model, SentenceValueDataContract dc)
		{			
			if (dc != null)
			{
				if (model == null)
				{
					model = new SentenceValueModel();
			    }
				
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value marks the freshly loaded data as unchanged,
				// so later edits can be detected by comparing the two.
				model.Id.OriginalValue = model.Id.Value;
				// A null Value from the contract leaves the model's existing text and its original
				// untouched, unlike Id and CreatedFromImport, which are always overwritten.
				if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}				
				model.CreatedFromImport.Value = dc.CreatedFromImport;
				model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;
				
				// LanguageId and SentenceId are only copied when present, so a partial contract
				// does not clear references the model already holds.
				long? LanguageId = dc.LanguageId;
				if (LanguageId.HasValue)
				{
					model.LanguageId.Value = dc.LanguageId;
					model.LanguageId.OriginalValue = model.LanguageId.Value;
				}
				if (dc.SentenceId.HasValue)
				{
					model.SentenceId.Value = dc.SentenceId;
					model.SentenceId.OriginalValue = model.SentenceId.Value;
				}
				
				// Audit fields are filled last, after all data properties and their originals are
				// set.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			
			return model;
		}
		
		/// <summary>
		/// Updates list of SentenceValueModel nodes from SentenceValueDataContract objects
		/// </summary>
		/// <param name="list">SentenceValueModel tree to be updated</param>
		/// <param name="dcs">List of DC objects to take data from</param>
		/// <returns>SentenceValueModel tree</returns>
      	public static NodeBase<SentenceValueModelValueNode> Transform(NodeBase<SentenceValueModelValueNode> list, CustomListDataContract<SentenceValueDataContract> dcs)
        {
            // Same merge rules as the query result tree: existing nodes are matched by InternalUID
            // and updated in place, new ones are appended.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceValueModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing nodes make ToDictionary throw before
                // any contract is merged.
                Dictionary<Guid, SentenceValueModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceValueModel entityModel;
                foreach (SentenceValueDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        entityModel = Transform(null, dc);
                        list.AddChildNode(new SentenceValueModelValueNode(entityModel));
                        dict.Add(dc.InternalUID, entityModel);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

      	/// <summary>
		/// Updates SentenceValueModel object from SentenceValueCreateDataContract object
		/// Used for updating to model from DC.
		/// Model is a DC. When using a query, its possible to set only those properties you need.
		/// </summary>
		/// <param name="model">Model (tree) to be updated</param>
		/// <param name="dc">DC to take data from</param>
		/// <returns>SentenceValueModel</returns>
      	public static SentenceValueModel Transform(SentenceValueModel model, SentenceValueCreateDataContract dc)
		{			
			if (dc != null)
			{
				if (model == null)
				{
					model = new SentenceValueModel();
			    }
				
				// Unlike the general contract overload, no audit data is filled here, so audit
				// fields on an existing model keep their earlier values.
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}				
				model.CreatedFromImport.Value = dc.CreatedFromImport;
				model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;
				
				long? LanguageId = dc.LanguageId;
				if (LanguageId.HasValue)
				{
					model.LanguageId.Value = dc.LanguageId;
					model.LanguageId.OriginalValue = model.LanguageId.Value;
				}
				if (dc.SentenceId.HasValue)
				{
					model.SentenceId.Value = dc.SentenceId;
					model.SentenceId.OriginalValue = model.SentenceId.Value;
				}
			}
			
			return model;
		}
		
		
	}
}
