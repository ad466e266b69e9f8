namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

    public static partial class TsaproxyModelsAdapter
    {
		/// <summary>
		/// Transform CertificatesFieldModel model to CertificatesFieldDataContract data contract [ READ ]
		/// </summary>
		/// <param name="model">Transformed model entity</param>
		/// <returns>CertificatesFieldDataContract data contract</returns>
		public static CertificatesFieldDataContract Transform(CertificatesFieldModel model)
		{
			CertificatesFieldDataContract dc = null;

			if (model != null)
			{ 
				dc = new CertificatesFieldDataContract();

				if (model != null)
				    dc.InternalUID = model.InternalUID; // Model Base


				// Fields without a value stay at the contract's defaults, so an empty Id goes out
				// as the default Int64 rather than as null.
				if (model.Value != null && model.Value.HasValue)
				    dc.Value = model.Value.Value; // String.

				// Id holds a nullable inside a wrapper, so Value.Value unwraps both layers.
				// HasValue is checked first so the inner value exists.
				if (model.Id != null && model.Id.HasValue)
				    dc.Id = model.Id.Value.Value; // Int64.

				// Only the read contract carries audit data. The update and create contracts get
				// no audit fill.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Transform NodeBase of CertificatesFieldModelValueNode to CustomListDataContract<CertificatesFieldDataContract> data contract [ READ ]
		/// </summary>
		/// <param name="models">Transformed model custom list</param>
		/// <returns>CustomListDataContract<CertificatesFieldDataContract> data contract</returns>
		public static CustomListDataContract<CertificatesFieldDataContract> Transform(NodeBase<CertificatesFieldModelValueNode> models)
		{
			CustomListDataContract<CertificatesFieldDataContract> dcs = null;

			// A null list or a list without child nodes yields null rather than an empty contract
			// list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CertificatesFieldDataContract>();

				dcs.Items = new CustomList<CertificatesFieldDataContract>();

				// Items keep the order of the child nodes. A node whose Value is null adds a null
				// entry, because Transform returns null for a null model.
				foreach (var model in models.ChildNodes)
					dcs.Items.Add(Transform(model.Value));
			}

			return dcs;
		}

		/// <summary>
		/// Transform CertificatesFieldModel model to CertificatesFieldUpdateDataContract data contract [ UPDATE ]
		/// </summary>
		/// <param name="model">Transformed model entity</param>
		/// <returns>CertificatesFieldUpdateDataContract data contract</returns>
		public static CertificatesFieldUpdateDataContract TransformToUpdate(CertificatesFieldModel model)
		{
			CertificatesFieldUpdateDataContract dc = null;

			if (model != null)
			{ 
				dc = new CertificatesFieldUpdateDataContract();

				if (model != null)
				    dc.InternalUID = model.InternalUID; // Model Base


				if (model.Value != null && model.Value.HasValue)
				    dc.Value = model.Value.Value; // String.

				if (model.Id != null && model.Id.HasValue)
				    dc.Id = model.Id.Value.Value; // Int64.

				// VersionNumber is copied only into the update contract, which lets the service
				// match the version it receives against the stored one.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				    dc.VersionNumber = model.VersionNumber.Value.Value; // Int32.
			}

			return dc;
		}

		/// <summary>
		/// Transform NodeBase of CertificatesFieldModelValueNode to CustomListDataContract<CertificatesFieldUpdateDataContract> data contract [ UPDATE ]
		/// </summary>
		/// <param name="models">Transformed model custom list</param>
		/// <returns>CustomListDataContract<CertificatesFieldUpdateDataContract> data contract</returns>
		public static CustomListDataContract<CertificatesFieldUpdateDataContract> TransformToUpdate(NodeBase<CertificatesFieldModelValueNode> models)
		{
			CustomListDataContract<CertificatesFieldUpdateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CertificatesFieldUpdateDataContract>();

				dcs.Items = new CustomList<CertificatesFieldUpdateDataContract>();

				foreach (var model in models.ChildNodes)
					dcs.Items.Add(TransformToUpdate(model.Value));
			}

			return dcs;
		}

		/// <summary>
		/// Transform CertificatesFieldModel model to CertificatesFieldCreateDataContract data contract [ CREATE ]
		/// </summary>
		/// <param name="model">Transformed model entity</param>
		/// <returns>CertificatesFieldCreateDataContract data contract</returns>
		public static CertificatesFieldCreateDataContract TransformToCreate(CertificatesFieldModel model)
		{
			CertificatesFieldCreateDataContract dc = null;

			if (model != null)
			{ 
				dc = new CertificatesFieldCreateDataContract();

				if (model != null)
				    dc.InternalUID = model.InternalUID; // Model Base


				if (model.Value != null && model.Value.HasValue)
				    dc.Value = model.Value.Value; // String.

				if (model.Id != null && model.Id.HasValue)
				    dc.Id = model.Id.Value.Value; // Int64.
			}

			return dc;
		}

		/// <summary>
		/// Transform NodeBase of CertificatesFieldModelValueNode to CustomListDataContract<CertificatesFieldCreateDataContract> data contract [ CREATE ]
		/// </summary>
		/// <param name="models">Transformed model custom list</param>
		/// <returns>CustomListDataContract<CertificatesFieldCreateDataContract> data contract</returns>
		public static CustomListDataContract<CertificatesFieldCreateDataContract> TransformToCreate(NodeBase<CertificatesFieldModelValueNode> models)
		{
			CustomListDataContract<CertificatesFieldCreateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CertificatesFieldCreateDataContract>();

				dcs.Items = new CustomList<CertificatesFieldCreateDataContract>();

				foreach (var model in models.ChildNodes)
					dcs.Items.Add(TransformToCreate(model.Value));
			}

			return dcs;
		}
		/// <summary>
		/// Inject CertificatesFieldDataContract data contract to transform to CertificatesFieldModel model [ READ ]
		/// </summary>
		/// <param name="model">Model entity</param>
		/// <param name="dc">CertificatesFieldDataContract data contract to inject</param>
		public static CertificatesFieldModel Transform(CertificatesFieldModel model, CertificatesFieldDataContract dc)
		{
			if (dc != null)
			{
				// When no model is passed in, a new one is created, so callers must use the
				// returned reference.
				if (model == null)
				    model = new CertificatesFieldModel();

				model.InternalUID = dc.InternalUID;//Predefined model base
 
				// Id, Value and VersionNumber are dereferenced without a null check, so the model
				// must already have these field wrappers. A model created here relies on the
				// constructor to provide them.
				model.Id.Value = dc.Id;
				// OriginalValue is set to the loaded value so the field starts unchanged. Setting
				// Value alone would make freshly loaded data look edited.
				model.Id.OriginalValue = model.Id.Value; //Long

				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value; //String

				// Audit data is copied only on the read path. The update and create transforms
				// below leave the model's audit fields as they were.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Inject CustomListDataContract<CertificatesFieldDataContract> custom list data contract to transform to NodeBase of CertificatesFieldModelValueNode [ READ ]
		/// </summary>
        /// <param name="list">Model custom list</param>
		/// <param name="dcs">CustomListDataContract<CertificatesFieldDataContract> data contract to inject</param>
		public static NodeBase<CertificatesFieldModelValueNode> Transform(NodeBase<CertificatesFieldModelValueNode> list, CustomListDataContract<CertificatesFieldDataContract> dcs)
		{
			// A null or empty contract list returns the given list unchanged, which may be null,
			// and never allocates a new one.
			if (dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<CertificatesFieldModelValueNode>();
				
				// This is set only when the incoming list is non-empty, so an empty or null list
				// leaves the paging flag of an existing list unchanged.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The dictionary is keyed by InternalUID, so an incoming entry with the same
				// InternalUID as an existing node updates that node in place instead of adding a
				// second one. Existing nodes with duplicate InternalUIDs make ToDictionary throw
				// an ArgumentException.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						
						list.AddChildNode(new CertificatesFieldModelValueNode(model));
						// Registering the new model means a later entry with the same InternalUID
						// in this batch updates it instead of adding a duplicate node.
						dict.Add(dc.InternalUID, model);
					}
					else 
						Transform(dict[dc.InternalUID], dc);
				}
			}

			return list;
		}


		/// <summary>
		/// Inject CertificatesFieldUpdateDataContract data contract to transform to CertificatesFieldModel model [ UPDATE ]
		/// </summary>
		/// <param name="model">Model entity</param>
		/// <param name="dc">CertificatesFieldUpdateDataContract data contract to inject</param>
		public static CertificatesFieldModel Transform(CertificatesFieldModel model, CertificatesFieldUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				    model = new CertificatesFieldModel();

				model.InternalUID = dc.InternalUID;//Predefined model base
 
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value; //Long

				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value; //String

				// The version read back becomes both current and original, so the next update
				// sends the refreshed version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value; //Int
			}

			return model;
		}

		/// <summary>
		/// Inject CustomListDataContract<CertificatesFieldUpdateDataContract> custom list data contract to transform to NodeBase of CertificatesFieldModelValueNode [ UPDATE ]
		/// </summary>
        /// <param name="list">Model custom list</param>
		/// <param name="dcs">CustomListDataContract<CertificatesFieldUpdateDataContract> data contract to inject</param>
		public static NodeBase<CertificatesFieldModelValueNode> Transform(NodeBase<CertificatesFieldModelValueNode> list, CustomListDataContract<CertificatesFieldUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<CertificatesFieldModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						// New entries are built from a fresh model and appended after the existing
						// nodes.
						var model = Transform(null, dc);
						
						list.AddChildNode(new CertificatesFieldModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else 
						Transform(dict[dc.InternalUID], dc);
				}
			}

			return list;
		}


		/// <summary>
		/// Inject CertificatesFieldCreateDataContract data contract to transform to CertificatesFieldModel model [ CREATE ]
		/// </summary>
		/// <param name="model">Model entity</param>
		/// <param name="dc">CertificatesFieldCreateDataContract data contract to inject</param>
		public static CertificatesFieldModel Transform(CertificatesFieldModel model, CertificatesFieldCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				    model = new CertificatesFieldModel();

				model.InternalUID = dc.InternalUID;//Predefined model base
 
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value; //Long

				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value; //String
			}

			return model;
		}

		/// <summary>
		/// Inject CustomListDataContract<CertificatesFieldCreateDataContract> custom list data contract to transform to NodeBase of CertificatesFieldModelValueNode [ CREATE ]
		/// </summary>
        /// <param name="list">Model custom list</param>
		/// <param name="dcs">CustomListDataContract<CertificatesFieldCreateDataContract> data contract to inject</param>
		public static NodeBase<CertificatesFieldModelValueNode> Transform(NodeBase<CertificatesFieldModelValueNode> list, CustomListDataContract<CertificatesFieldCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<CertificatesFieldModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						
						list.AddChildNode(new CertificatesFieldModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else 
						Transform(dict[dc.InternalUID], dc);
				}
			}

			return list;
		}


    }
}
