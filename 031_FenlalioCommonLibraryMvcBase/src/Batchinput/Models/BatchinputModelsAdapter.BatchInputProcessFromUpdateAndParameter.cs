/*
 * Converts batch input processes and their parameters between view models and service data
 * contracts, in both directions. Contract-to-model overloads copy each field into the model and
 * then set its OriginalValue to the same value, so a freshly loaded field has matching current and
 * original values. The list overloads merge contracts into a node tree keyed by InternalUID: nodes
 * already present are updated in place and unknown ones are appended. Model-to-contract overloads
 * build plain, create or update parameter contracts, copying only fields that report a value. Of
 * these, only the update contract receives VersionNumber and only the plain contract receives
 * audit data.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Linq;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public static partial class BatchinputModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model as passed, even when that is null. Otherwise a null model is
        /// replaced by a new one, and the incoming values overwrite the existing ones.
        /// </summary>
        public static BatchInputProcessModel Transform(BatchInputProcessModel model, BatchInputProcessUpdateDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new BatchInputProcessModel();
				}
				model.InternalUID = dc.InternalUID;
				

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                // A null Description in the contract leaves the model's current Description and
                // its OriginalValue untouched instead of clearing them.
                if(dc.Description != null) 
				{
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
				}

                model.BatchInputFileId.Value = dc.BatchInputFileId;
                model.BatchInputFileId.OriginalValue = model.BatchInputFileId.Value;
                
                // The parameters are passed, together with the model's existing parameter value,
                // to another Transform overload, so a null Parameters list keeps whatever the
                // model already holds.
                if(dc.Parameters != null) 
				{
                    model.Parameters.Value = Transform(model.Parameters.Value, dc.Parameters);
                    model.Parameters.OriginalValue = model.Parameters.Value;
				}
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
        }

		/// <summary>
		/// A null or empty dcs returns list unchanged, which may be null. Example: the list holds
		/// UIDs A and B and dcs holds B and C; B is updated in place, C is appended as a new node,
		/// and A stays because nothing is removed.
		/// </summary>
		public static NodeBase<BatchInputProcessModelValueNode> Transform(NodeBase<BatchInputProcessModelValueNode> list, CustomListDataContract<BatchInputProcessUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<BatchInputProcessModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws on a repeated key, so the existing child nodes must have
				// distinct InternalUIDs.
				var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					BatchInputProcessModel model;
					if(!modelsDict.ContainsKey(dc.InternalUID)) 
					{
						model = Transform((BatchInputProcessModel)null, dc);
						
						list.AddChildNode(new BatchInputProcessModelValueNode(model));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this model instead of adding a second node.
						modelsDict.Add(dc.InternalUID, model);
					}
					else 
					{
						// The model is already in the tree, and Transform with a non-null model
						// writes into that same instance, so the node needs no replacement.
						model = Transform(modelsDict[dc.InternalUID], dc);
						
					}
				}
			}

			return list;
		}

		#region ParameterModel

        /// <summary>
        /// A null model yields null. Fields whose HasValue is false are not written and keep the
        /// contract's defaults.
        /// </summary>
        public static ParameterDataContract Transform(ParameterModel model)
        {
            ParameterDataContract dc = null;

			if(model!=null)
			{
				dc = new ParameterDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
                if(model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
                if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
                if(model.BatchInputProcessParameterPermittedValuesId != null && model.BatchInputProcessParameterPermittedValuesId.HasValue)
					dc.BatchInputProcessParameterPermittedValuesId = model.BatchInputProcessParameterPermittedValuesId.Value;

                // Audit fields are copied only for this plain contract; the create and update
                // variants do not call ModelHelper.
                ModelHelper.FillAuditData(dc, model);

			}

			return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items follow
        /// ChildNodes order, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<ParameterDataContract> Transform(NodeBase<ParameterModelValueNode> models)
        {
            CustomListDataContract<ParameterDataContract> dcs = null;
            if(models!=null && models.HasChildNodes)
			{
                dcs = new CustomListDataContract<ParameterDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ParameterDataContract>();

                foreach(var model in models.ChildNodes)
				{
                    dcs.Items.Add(Transform(model.Value));
				}
			}

            return dcs;
        }

        /// <summary>
        /// Copies the same four fields as the plain Transform, with no audit data, for a create
        /// request.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract TransformToCreate(ParameterModel model)
        {
			Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract dc = null;

			if(model!=null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
                if(model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
                if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
                if(model.BatchInputProcessParameterPermittedValuesId != null && model.BatchInputProcessParameterPermittedValuesId.HasValue)
					dc.BatchInputProcessParameterPermittedValuesId = model.BatchInputProcessParameterPermittedValuesId.Value;


			}

			return dc;
        }

        /// <summary>
        /// Same null-or-childless rule as the plain list overload, with each child converted
        /// through TransformToCreate.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract> TransformToCreate(NodeBase<ParameterModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract> dcs = null;
            if(models!=null && models.HasChildNodes)
			{
                dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract>();

                foreach(var model in models.ChildNodes)
				{
                    dcs.Items.Add(TransformToCreate(model.Value));
				}
			}

            return dcs;
        }

        /// <summary>
        /// Like the create variant, but it also carries VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract TransformToUpdate(ParameterModel model)
        {
			Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract dc = null;

			if(model!=null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;

                if(model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
                if(model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
                if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
                if(model.BatchInputProcessParameterPermittedValuesId != null && model.BatchInputProcessParameterPermittedValuesId.HasValue)
					dc.BatchInputProcessParameterPermittedValuesId = model.BatchInputProcessParameterPermittedValuesId.Value;
                // VersionNumber is unwrapped only when present; otherwise the contract keeps its
                // default.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;


			}

			return dc;
        }

        /// <summary>
        /// Same null-or-childless rule as the plain list overload, with each child converted
        /// through TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract> TransformToUpdate(NodeBase<ParameterModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract> dcs = null;
            if(models!=null && models.HasChildNodes)
			{
                dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract>();

                foreach(var model in models.ChildNodes)
				{
                    dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}

            return dcs;
        }

        /// <summary>
        /// Mirrors the process overload. Id, Name and Value are always overwritten, even with
        /// nulls, while the permitted-values id is written only when the contract holds one.
        /// </summary>
        public static ParameterModel Transform(ParameterModel model, ParameterDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new ParameterModel();
				}
				model.InternalUID = dc.InternalUID;
				

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                
                if(dc.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
                    model.BatchInputProcessParameterPermittedValuesId.Value = dc.BatchInputProcessParameterPermittedValuesId;
                    model.BatchInputProcessParameterPermittedValuesId.OriginalValue = model.BatchInputProcessParameterPermittedValuesId.Value;
				}

                // Copies the contract's audit fields into the model, the reverse of the
                // ModelHelper call in the model-to-contract overload.
                ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
        }

		/// <summary>
		/// Same merge rules as the process list overload: an empty batch leaves the list unchanged,
		/// known UIDs are updated in place, unknown UIDs are appended, and existing children must
		/// have unique InternalUIDs.
		/// </summary>
		public static NodeBase<ParameterModelValueNode> Transform(NodeBase<ParameterModelValueNode> list, CustomListDataContract<ParameterDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<ParameterModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					ParameterModel model;
					if(!modelsDict.ContainsKey(dc.InternalUID)) 
					{
						model = Transform((ParameterModel)null, dc);
						
						list.AddChildNode(new ParameterModelValueNode(model));
						modelsDict.Add(dc.InternalUID, model);
					}
					else 
					{
						model = Transform(modelsDict[dc.InternalUID], dc);
						
					}
				}
			}

			// When nothing was merged, this is the list exactly as it was passed in, including
			// null.
			return list;
		}

		#endregion

    }
}
