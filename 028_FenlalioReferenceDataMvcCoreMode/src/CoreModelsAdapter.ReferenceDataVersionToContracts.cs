using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    /// <summary>
	/// Convert and create model instance based on data contract instance.
	/// </summary>       
    public static partial class CoreModelsAdapter
    {

		#region  Public Methods

		/// <summary>
		/// Create and fill cultureRefData model instance based on cultureRefData data contract.
		/// </summary>
		/// <param name="model">Instance of cultureRefData to be filled.</param>
		/// <param name="dc">cultureRefData data contract instance used for filling model instance.</param>     
		/// <returns>Model instance filled with supplied data contract data.</returns> 
        public static CultureRefDataModel Transform(CultureRefDataModel model, Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract dc)
        {
			if (dc != null)
			{
				if (model == null)
				{
					model = new CultureRefDataModel();
				}
				model.InternalUID = dc.InternalUID;
				if (dc.Description != null && dc.Description != null)
				{
					foreach (var item in dc.Description)
					{
						// Each translated text is set per language; languages absent from the
						// contract keep whatever value the model already held, so reusing a model
						// can leave stale translations.
						model.Description.SetValueFromCulture(item.Language, item.Value);
					}
				}
				model.Code.Value = dc.Code;
				// Setting OriginalValue equal to Value marks the field as unchanged, so a freshly
				// loaded model does not report edits.
				model.Code.OriginalValue = model.Code.Value;
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				if (dc.HtmlCode != null && dc.HtmlCode != null)
				{
					foreach (var item in dc.HtmlCode)
					{
						model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
					}
				}
				// Version, Norm and Resources are copied only when present, so a null in the
				// contract leaves the model's previous value and OriginalValue in place rather
				// than clearing them.
				if (dc.Version != null)
				{
					model.Version.Value = dc.Version;
					model.Version.OriginalValue = model.Version.Value;
				}
				if (dc.Norm != null)
				{
					model.Norm.Value = dc.Norm;
					model.Norm.OriginalValue = model.Norm.Value;
				}
				if (dc.Resources != null)
				{
					foreach (var item in dc.Resources)
					{
						model.Resources.SetValueFromCulture(item.Language, item.Value);
					}
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

			}
			return model;
        }

		/// <summary>
		/// Create and fill cultureRefData collection model instance based on cultureRefData data contract collection.
		/// </summary>
		/// <param name="list">Instance of cultureRefData collection model to be filled.</param>
		/// <param name="dcs">cultureRefData data contract collection instance used for filling model instance collection.</param>
		/// <returns>Model collection instance filled with supplied data contract collection data.</returns> 
        public static NodeBase<CultureRefDataModelValueNode> Transform(NodeBase<CultureRefDataModelValueNode> list, CustomListDataContract<CultureRefDataUpdateDataContract> dcs)
		{
			// An empty or null contract list leaves the tree untouched and returns the passed list
			// as is, which may be null; HasMoreChildNodes is then not updated either.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CultureRefDataModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children are indexed by InternalUID so a contract that matches a node
				// already in the tree updates that model in place instead of adding a second node.
				// ToDictionary throws if the tree already holds two children with the same
				// InternalUID.
				Dictionary<Guid, CultureRefDataModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CultureRefDataModel dc;
				foreach (var item in dcs.Items)
				{
					if (dic.ContainsKey(item.InternalUID) == false)
					{
						dc = Transform((CultureRefDataModel)null, item);
						list.AddChildNode(new CultureRefDataModelValueNode(dc));
						// The new entry is added to the index so a duplicate InternalUID later in
						// the same contract list updates the node just created rather than adding
						// it twice; the last duplicate wins.
						dic.Add(item.InternalUID, dc);
						continue;
					}

					// Existing models are refilled in place, so node identity and position in the
					// tree are kept, and OriginalValue is reset to the incoming data, which clears
					// any pending edit state on those fields.
					Transform(dic[item.InternalUID], item);
				}
			}
			return list;
        }
        
		/// <summary>
		/// Transform model to data contract instance.
		/// </summary>
		/// <param name="model">Model instnace to be transformed.</param>
		/// <returns>Transformed model data contract instance.</returns>      
        public static ReferenceDataVersionDataContract Transform(ReferenceDataVersionModel model)
        {
            ReferenceDataVersionDataContract dc = null;
            if (model != null)
            {
                dc =  new ReferenceDataVersionDataContract();
                if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
                // Only fields that carry a value are copied; unset model fields leave the contract
                // property at its default instead of sending a null or empty value.
                if(model.ReferenceDataName != null && model.ReferenceDataName.HasValue == true)
				{
					dc.ReferenceDataName = model.ReferenceDataName.Value;
				}
                
                if(model.Version != null && model.Version.HasValue == true)
				{
					dc.Version = model.Version.Value;
				}
                
                if(model.Norm != null && model.Norm.HasValue == true)
				{
					dc.Norm = model.Norm.Value;
				}
                
                if(model.Id != null && model.Id.HasValue == true)
				{
					// Id is unwrapped twice, so the model value is itself nullable; HasValue is
					// checked on the wrapper, not on the inner nullable.
					dc.Id = model.Id.Value.Value;
				}
                
                if(model.CategoryTypeCode != null && model.CategoryTypeCode.HasValue == true)
				{
					dc.CategoryTypeCode = model.CategoryTypeCode.Value;
				}
                
				// Audit data is filled only for the plain contract; the create and update
				// contracts below carry no audit fields from the model.
				ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

		/// <summary>
		/// Transform model to data contract synchronization instance.
		/// </summary>
		/// <param name="models">Model instnaces to be transformed.</param>
		/// <returns>Transformed model data contract synchronization instance.</returns>  
        public static CustomListDataContract<ReferenceDataVersionDataContract> Transform(NodeBase<ReferenceDataVersionModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataVersionDataContract> dcs = null;
            // Without child nodes the result is null rather than an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<ReferenceDataVersionDataContract>();
                dcs.Items = new CustomList<ReferenceDataVersionDataContract>();

                foreach (ReferenceDataVersionModelValueNode child in models.ChildNodes)
                {
                    // A child whose Value is null produces a null entry in the list, since
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(child.Value));
                }
            }

            return dcs;
        }

		/// <summary>
		/// Transform model to data contract(create method purpose) instance.
		/// </summary>
		/// <param name="model">Model instnace to be transformed.</param>
		/// <returns>Transformed model data contract(create method purpose) instance.</returns>      
        public static ReferenceDataVersionCreateDataContract TransformToCreate(ReferenceDataVersionModel model)
        {
            ReferenceDataVersionCreateDataContract dc = null;
            if (model != null)
            {
                dc =  new ReferenceDataVersionCreateDataContract();
                if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
                if(model.ReferenceDataName != null && model.ReferenceDataName.HasValue == true)
				{
					dc.ReferenceDataName = model.ReferenceDataName.Value;
				}
                
                if(model.Version != null && model.Version.HasValue == true)
				{
					dc.Version = model.Version.Value;
				}
                
                if(model.Norm != null && model.Norm.HasValue == true)
				{
					dc.Norm = model.Norm.Value;
				}
                
                if(model.Id != null && model.Id.HasValue == true)
				{
					dc.Id = model.Id.Value.Value;
				}
                
                if(model.CategoryTypeCode != null && model.CategoryTypeCode.HasValue == true)
				{
					dc.CategoryTypeCode = model.CategoryTypeCode.Value;
				}
                
            }

            return dc;
        }


		/// <summary>
		/// Transform model to data contract synchronization instance(create method purpose).
		/// </summary>
		/// <param name="models">Model instnaces to be transformed.</param>
		/// <returns>Transformed model data contract synchronization instance(create method purpose).</returns>
        public static CustomListDataContract<ReferenceDataVersionCreateDataContract> TransformToCreate(NodeBase<ReferenceDataVersionModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataVersionCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<ReferenceDataVersionCreateDataContract>();
                dcs.Items = new CustomList<ReferenceDataVersionCreateDataContract>();
                
                foreach(ReferenceDataVersionModelValueNode child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(child.Value));
                }
            }

            return dcs;
        }

		/// <summary>
		/// Transform model to data contract(update method purpose) instance.
		/// </summary>
		/// <param name="model">Model instnace to be transformed.</param>
		/// <returns>Transformed model data contract(update method purpose) instance.</returns>      
        public static ReferenceDataVersionUpdateDataContract TransformToUpdate(ReferenceDataVersionModel model)
        {
            ReferenceDataVersionUpdateDataContract dc = null;
            if (model != null)
            {
                dc =  new ReferenceDataVersionUpdateDataContract();
                if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
                if(model.ReferenceDataName != null && model.ReferenceDataName.HasValue == true)
				{
					dc.ReferenceDataName = model.ReferenceDataName.Value;
				}
                
                if(model.Version != null && model.Version.HasValue == true)
				{
					dc.Version = model.Version.Value;
				}
                
                if(model.Norm != null && model.Norm.HasValue == true)
				{
					dc.Norm = model.Norm.Value;
				}
                
                if(model.Id != null && model.Id.HasValue == true)
				{
					dc.Id = model.Id.Value.Value;
				}
                
                if(model.CategoryTypeCode != null && model.CategoryTypeCode.HasValue == true)
				{
					dc.CategoryTypeCode = model.CategoryTypeCode.Value;
				}
                
                // VersionNumber is sent only on update, unlike the plain and create contracts.
                if(model.VersionNumber != null && model.VersionNumber.HasValue == true)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
                
            }

            return dc;
        }

		/// <summary>
		/// Transform model to data contract synchronization instance(update method purpose).
		/// </summary>
		/// <param name="models">Model instnaces to be transformed.</param>
		/// <returns>Transformed model data contract synchronization instance(update method purpose).</returns>
        public static CustomListDataContract<ReferenceDataVersionUpdateDataContract> TransformToUpdate(NodeBase<ReferenceDataVersionModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataVersionUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<ReferenceDataVersionUpdateDataContract>();
                dcs.Items = new CustomList<ReferenceDataVersionUpdateDataContract>();
                
                foreach(ReferenceDataVersionModelValueNode child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return dcs;
        }

		/// <summary>
		/// Create and fill referenceDataVersion model instance based on referenceDataVersion data contract.
		/// </summary>
		/// <param name="model">Instance of referenceDataVersion to be filled.</param>
		/// <param name="dc">referenceDataVersion data contract instance used for filling model instance.</param>     
		/// <returns>Model instance filled with supplied data contract data.</returns> 
        public static ReferenceDataVersionModel Transform(ReferenceDataVersionModel model, ReferenceDataVersionDataContract dc)
        {
			if (dc != null)
			{
				if (model == null)
				{
					model = new ReferenceDataVersionModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ReferenceDataName.Value = dc.ReferenceDataName;
				model.ReferenceDataName.OriginalValue = model.ReferenceDataName.Value;
				model.Version.Value = dc.Version;
				model.Version.OriginalValue = model.Version.Value;
				// Norm and CategoryTypeCode are optional in the contract; when null the model
				// keeps its earlier values, while Id, name and Version are always overwritten.
				if (dc.Norm != null)
				{
					model.Norm.Value = dc.Norm;
					model.Norm.OriginalValue = model.Norm.Value;
				}
				if (dc.CategoryTypeCode != null)
				{
					model.CategoryTypeCode.Value = dc.CategoryTypeCode;
					model.CategoryTypeCode.OriginalValue = model.CategoryTypeCode.Value;
				}
				// Audit fields are copied after the data fields.
				ModelAdapterHelper.FillModelAudit(model, dc);

			}
			return model;
        }

		/// <summary>
		/// Create and fill referenceDataVersion collection model instance based on referenceDataVersion data contract collection.
		/// </summary>
		/// <param name="list">Instance of referenceDataVersion collection model to be filled.</param>
		/// <param name="dcs">referenceDataVersion data contract collection instance used for filling model instance collection.</param>
		/// <returns>Model collection instance filled with supplied data contract collection data.</returns> 
        public static NodeBase<ReferenceDataVersionModelValueNode> Transform(NodeBase<ReferenceDataVersionModelValueNode> list, CustomListDataContract<ReferenceDataVersionDataContract> dcs)
		{
			// An empty or null contract list leaves the tree untouched and returns the passed list
			// as is, which may be null; HasMoreChildNodes is then not updated either.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ReferenceDataVersionModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children are indexed by InternalUID so a contract that matches a node
				// already in the tree updates that model in place instead of adding a second node.
				// ToDictionary throws if the tree already holds two children with the same
				// InternalUID.
				Dictionary<Guid, ReferenceDataVersionModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				ReferenceDataVersionModel dc;
				foreach (var item in dcs.Items)
				{
					if (dic.ContainsKey(item.InternalUID) == false)
					{
						dc = Transform((ReferenceDataVersionModel)null, item);
						list.AddChildNode(new ReferenceDataVersionModelValueNode(dc));
						// The new entry is added to the index so a duplicate InternalUID later in
						// the same contract list updates the node just created rather than adding
						// it twice; the last duplicate wins.
						dic.Add(item.InternalUID, dc);
						continue;
					}

					Transform(dic[item.InternalUID], item);
				}
			}
			return list;
        }
       
		#endregion  Public Methods
    }
}
