/*
 * Converts between tree-node models and service data contracts for two query result sets: page
 * configuration by id, and platform resource meta actions by company code. Model-to-contract
 * overloads copy a field only when its node exists and HasValue, and the list overloads call the
 * single-item overload for each child node. The page configuration contract-to-model overloads
 * write every field and set OriginalValue equal to Value. The list merge matches items by
 * InternalUID, updating matching models in place and appending new nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
   public static partial class AppProfilesModelsAdapter {
        /// <summary>
        /// Returns null for a null model; otherwise builds a contract field by field. A field whose
        /// node is null or has no value is skipped, so the contract keeps its default for that
        /// field (null for strings, 0 for ids and Order). Each node is cast to ValueNodeBase with
        /// the exact value type, so a node of another type throws InvalidCastException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract Transform(GetPageConfigurationByIdQueryResultSetModel model)
        {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract dc = null;
			if (model != null) { 
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;

                if (model.DPScreenCode != null && ((ValueNodeBase<string, INode>)model.DPScreenCode).HasValue) dc.DPScreenCode = ((ValueNodeBase<string, INode>)model.DPScreenCode).Value;
                if (model.DPAName != null && ((ValueNodeBase<string, INode>)model.DPAName).HasValue) dc.DPAName = ((ValueNodeBase<string, INode>)model.DPAName).Value;
                if (model.DIName != null && ((ValueNodeBase<string, INode>)model.DIName).HasValue) dc.DIName = ((ValueNodeBase<string, INode>)model.DIName).Value;
                // The node holds a long?, so Value.Value unwraps it to the contract's long once
                // HasValue has been checked.
                if (model.DP_Id != null && ((ValueNodeBase<long? , INode>)model.DP_Id).HasValue) dc.DP_Id = ((ValueNodeBase<long? , INode>)model.DP_Id).Value.Value;
                if (model.DPA_Id != null && ((ValueNodeBase<long? , INode>)model.DPA_Id).HasValue) dc.DPA_Id = ((ValueNodeBase<long? , INode>)model.DPA_Id).Value.Value;
                if (model.DI_Id != null && ((ValueNodeBase<long? , INode>)model.DI_Id).HasValue) dc.DI_Id = ((ValueNodeBase<long? , INode>)model.DI_Id).Value.Value;
                // Order is stored as int? in the node and unwrapped with an explicit cast rather
                // than .Value.
                if (model.Order != null && ((ValueNodeBase<int? , INode>)model.Order).HasValue) dc.Order = (int)((ValueNodeBase<int? , INode>)model.Order).Value;
                
			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children, so callers must
		/// handle null. Items follow ChildNodes order, and each child's Value goes through the
		/// single-item overload; a child with a null Value yields a null entry.
		/// </summary>
		public static CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract> Transform(NodeBase<GetPageConfigurationByIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetPageConfigurationByIdQueryResultSetDataContract>();

				foreach (var node in models.ChildNodes)
					dcs.Items.Add(Transform(((ValueNodeBase<GetPageConfigurationByIdQueryResultSetModel, INode>)node).Value));
			}

			return dcs;
		}

		/// <summary>
		/// A null dc returns the model untouched, which may be null. A null model is replaced by a
		/// new one, and the casts below dereference every node property, so the model's nodes must
		/// already be set.
		/// </summary>
		public static GetPageConfigurationByIdQueryResultSetModel Transform(GetPageConfigurationByIdQueryResultSetModel model, GetPageConfigurationByIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetPageConfigurationByIdQueryResultSetModel();

				// Every field is overwritten, including with null or 0, unlike the
				// model-to-contract direction. Copying each Value into OriginalValue right after
				// setting it leaves the two equal, so the loaded contract becomes the model's
				// baseline.
				model.InternalUID = dc.InternalUID;

                ((ValueNodeBase<string, INode>)model.DPScreenCode).Value =  dc.DPScreenCode;
                ((ValueNodeBase<string, INode>)model.DPScreenCode).OriginalValue = ((ValueNodeBase<string, INode>)model.DPScreenCode).Value;

                ((ValueNodeBase<string, INode>)model.DPAName).Value =  dc.DPAName;
                ((ValueNodeBase<string, INode>)model.DPAName).OriginalValue = ((ValueNodeBase<string, INode>)model.DPAName).Value;

                ((ValueNodeBase<string, INode>)model.DIName).Value =  dc.DIName;
                ((ValueNodeBase<string, INode>)model.DIName).OriginalValue = ((ValueNodeBase<string, INode>)model.DIName).Value;

                ((ValueNodeBase<long? , INode>)model.DP_Id).Value = (long?)dc.DP_Id;
                ((ValueNodeBase<long? , INode>)model.DP_Id).OriginalValue = ((ValueNodeBase<long? , INode>)model.DP_Id).Value;

                ((ValueNodeBase<long? , INode>)model.DPA_Id).Value = (long?)dc.DPA_Id;
                ((ValueNodeBase<long? , INode>)model.DPA_Id).OriginalValue = ((ValueNodeBase<long? , INode>)model.DPA_Id).Value;

                ((ValueNodeBase<long? , INode>)model.DI_Id).Value = (long?)dc.DI_Id;
                ((ValueNodeBase<long? , INode>)model.DI_Id).OriginalValue = ((ValueNodeBase<long? , INode>)model.DI_Id).Value;

                ((ValueNodeBase<int? , INode>)model.Order).Value = (int?)dc.Order;
                ((ValueNodeBase<int? , INode>)model.Order).OriginalValue = ((ValueNodeBase<int? , INode>)model.Order).Value;
                
			}

			return model;
		}

		/// <summary>
		/// Merges a page of contracts into an existing node list. A null or empty dcs returns the
		/// list unchanged, which can be null.
		/// </summary>
		public static NodeBase<GetPageConfigurationByIdQueryResultSetModelValueNode> Transform(NodeBase<GetPageConfigurationByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<GetPageConfigurationByIdQueryResultSetModelValueNode>();

				// Carries the service's paging flag onto the list so the caller can tell whether
				// more entities remain.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes existing models by InternalUID. Two existing nodes with the same
				// InternalUID make ToDictionary throw ArgumentException.
				var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				// Example: the list holds A and B, and dcs holds B and C. B is updated in place, C
				// is appended, and A stays, because the merge never removes nodes.
				foreach (var dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the contract-to-model overload create a fresh model.
						var entity = AppProfilesModelsAdapter.Transform(null, dc);

						list.AddChildNode(new GetPageConfigurationByIdQueryResultSetModelValueNode(entity));

						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a duplicate node.
						dic.Add(dc.InternalUID, entity);
					}
					else
					{
						// Updates the existing model object in place, so every holder of that
						// model sees the new values.
						AppProfilesModelsAdapter.Transform(dic[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
    
        /// <summary>
        /// Same pattern as the page configuration overload. The nullable enum and long nodes are
        /// unwrapped with Value.Value only after HasValue is checked, and skipped fields keep the
        /// contract's defaults.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract Transform(PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel model)
        {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract dc = null;
			if (model != null) { 
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;

                if (model.Event != null && ((ValueNodeBase<EventActionDataContract? , INode>)model.Event).HasValue) dc.Event = ((ValueNodeBase<EventActionDataContract? , INode>)model.Event).Value.Value;
                if (model.EventLevel != null && ((ValueNodeBase<EventLevelDataContract? , INode>)model.EventLevel).HasValue) dc.EventLevel = ((ValueNodeBase<EventLevelDataContract? , INode>)model.EventLevel).Value.Value;
                if (model.ActionOrder != null && ((ValueNodeBase<ActionOrderDataContract? , INode>)model.ActionOrder).HasValue) dc.ActionOrder = ((ValueNodeBase<ActionOrderDataContract? , INode>)model.ActionOrder).Value.Value;
                if (model.MetaUserAttribute != null && ((ValueNodeBase<long? , INode>)model.MetaUserAttribute).HasValue) dc.MetaUserAttribute = ((ValueNodeBase<long? , INode>)model.MetaUserAttribute).Value.Value;
                if (model.MVCViewName != null && ((ValueNodeBase<string, INode>)model.MVCViewName).HasValue) dc.MVCViewName = ((ValueNodeBase<string, INode>)model.MVCViewName).Value;
                if (model.CompanyCode != null && ((ValueNodeBase<string, INode>)model.CompanyCode).HasValue) dc.CompanyCode = ((ValueNodeBase<string, INode>)model.CompanyCode).Value;
                if (model.MVCViewActionName != null && ((ValueNodeBase<string, INode>)model.MVCViewActionName).HasValue) dc.MVCViewActionName = ((ValueNodeBase<string, INode>)model.MVCViewActionName).Value;
                if (model.EventTarget != null && ((ValueNodeBase<string, INode>)model.EventTarget).HasValue) dc.EventTarget = ((ValueNodeBase<string, INode>)model.EventTarget).Value;
                if (model.AssemblyLocation != null && ((ValueNodeBase<string, INode>)model.AssemblyLocation).HasValue) dc.AssemblyLocation = ((ValueNodeBase<string, INode>)model.AssemblyLocation).Value;
                if (model.AssemblyClass != null && ((ValueNodeBase<string, INode>)model.AssemblyClass).HasValue) dc.AssemblyClass = ((ValueNodeBase<string, INode>)model.AssemblyClass).Value;
                if (model.AssemblyMethod != null && ((ValueNodeBase<string, INode>)model.AssemblyMethod).HasValue) dc.AssemblyMethod = ((ValueNodeBase<string, INode>)model.AssemblyMethod).Value;
                if (model.Id != null && ((ValueNodeBase<long? , INode>)model.Id).HasValue) dc.Id = ((ValueNodeBase<long? , INode>)model.Id).Value.Value;
                
			}

			return dc;
		}

		/// <summary>
		/// Same as the page configuration list overload: null is returned when there is nothing to
		/// convert, and item order follows ChildNodes.
		/// </summary>
		public static CustomListDataContract<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetDataContract>();

				foreach (var node in models.ChildNodes)
					dcs.Items.Add(Transform(((ValueNodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel, INode>)node).Value));
			}

			return dcs;
		}

    }
}
