namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    using Fenlalio.Receiver.Services.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Linq;
    using System;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// If needs to be extended, do note that call can come from 2 different places, from child tree, and from normal model.
        /// When values are for children, list is not null, otherwise you create new [NodeBase&lt;..&gt;] instance for tree, optional to duplicate nodes also.
        /// </summary>		
		public static NodeBase<BusinessCertificateReceiverModelValueNode> Transform(NodeBase<BusinessCertificateReceiverModelValueNode> list, CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> dcs)
		{
			// Null or empty input returns the list unchanged, which may be null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<BusinessCertificateReceiverModelValueNode>();
				}

				// Overwritten on every non-empty merge, so it reflects only the most recent page
				// received.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keyed by InternalUID so incoming records update the matching existing node
                // instead of adding a duplicate; ToDictionary throws if the existing tree already
                // holds two nodes with the same InternalUID.
                var listNonTransformed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(BusinessCertificateReceiverUpdateDataContract dc in dcs.Items) {
                    if (!listNonTransformed.ContainsKey(dc.InternalUID))
                    {
                        var obj = Transform(null, dc);
                        list.AddChildNode(new BusinessCertificateReceiverModelValueNode(obj));
                        // Registering the new model here means a later record in the same batch
                        // with the same InternalUID updates this node rather than adding a second
                        // one.
                        listNonTransformed.Add(dc.InternalUID, obj);
                    }
                    else
                    {
                        Transform(listNonTransformed[dc.InternalUID], dc);
                    }
				}
			}

			return list;
		}
        /// <summary>
        /// The Transform method
        /// </summary>
        /// <param name="model">A model that transforms to date-contract.</param>
        /// <returns>A new CertificateDriversDataContract instance created from input model.</returns>
		public static CertificateDriversDataContract Transform(CertificateDriversModel model)
		{
			// Returns null for a null model.
			CertificateDriversDataContract dc = null;
			if (model != null) {

				dc = new CertificateDriversDataContract();

				// Each optional field is copied only when the model holds a value, so unset fields
				// keep the contract's defaults.
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
				if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
				if (model.Driver != null && model.Driver.HasValue) { dc.Driver = model.Driver.Value; }
				// Double Value unwraps the model field and then its nullable, and runs only after
				// HasValue confirms a value.
				if (model.OperatingSystem != null && model.OperatingSystem.HasValue) { dc.OperatingSystem = model.OperatingSystem.Value.Value; }
				if (model.ManualPassword != null && model.ManualPassword.HasValue) { dc.ManualPassword = model.ManualPassword.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.RecognizedCertificateDriversId != null && model.RecognizedCertificateDriversId.HasValue) { dc.RecognizedCertificateDriversId = model.RecognizedCertificateDriversId.Value; }

				// Only this read contract gets audit data; the create and update contracts built
				// below do not.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}		
		/// <summary>
        /// The Transform method
        /// </summary>
        /// <param name="models">A TreeModel that transforms to CertificateDriversModel-data-contract list.</param>
        /// <returns>A new CertificateDriversDataContract-list instance transformed from a tree object.</returns>
		public static CustomListDataContract<CertificateDriversDataContract> Transform(NodeBase<CertificateDriversModelValueNode> models)
		{
			// Null or childless input yields null, not an empty list, so callers must check for
			// null.
			CustomListDataContract<CertificateDriversDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<CertificateDriversDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateDriversDataContract>();
				foreach(CertificateDriversModelValueNode node in models.ChildNodes) {
					// Child order is kept, one contract per node.
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}
		/// <summary>		
        /// The TransformToCreate method
        /// </summary>
        /// <param name="model">A model that transforms to create-date-contract.</param>
        /// <returns>A new CertificateDriversCreateDataContract instance created from input model.</returns>
		public static CertificateDriversCreateDataContract TransformToCreate(CertificateDriversModel model)
		{
			CertificateDriversCreateDataContract dc = null;
			if (model != null) {

				dc = new CertificateDriversCreateDataContract();

				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
				if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
				if (model.Driver != null && model.Driver.HasValue) { dc.Driver = model.Driver.Value; }
				if (model.OperatingSystem != null && model.OperatingSystem.HasValue) { dc.OperatingSystem = model.OperatingSystem.Value.Value; }
				if (model.ManualPassword != null && model.ManualPassword.HasValue) { dc.ManualPassword = model.ManualPassword.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.RecognizedCertificateDriversId != null && model.RecognizedCertificateDriversId.HasValue) { dc.RecognizedCertificateDriversId = model.RecognizedCertificateDriversId.Value; }
			}
			return dc;

		}		
		/// <summary>		
        /// The TransformToCreate method
        /// </summary>
        /// <param name="models">A TreeModel that transforms to CertificateDriversModel-create-data-contract list.</param>
        /// <returns>A new CertificateDriversCreateDataContract-list instance transformed from a tree object.</returns>
		public static CustomListDataContract<CertificateDriversCreateDataContract> TransformToCreate(NodeBase<CertificateDriversModelValueNode> models)
		{
			// Null or childless input yields null, not an empty list.
			CustomListDataContract<CertificateDriversCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<CertificateDriversCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateDriversCreateDataContract>();
				foreach(CertificateDriversModelValueNode node in models.ChildNodes) {
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dcs;
		}
		/// <summary>		
        /// The TransformToUpdate method
        /// </summary>
        /// <param name="model">A model that transforms to update-date-contract.</param>
        /// <returns>A new CertificateDriversUpdateDataContract instance created from input model.</returns>
		public static CertificateDriversUpdateDataContract TransformToUpdate(CertificateDriversModel model)
		{
			CertificateDriversUpdateDataContract dc = null;
			if (model != null) {

				dc = new CertificateDriversUpdateDataContract();

				// Identical to the create mapping except that VersionNumber is also copied below.
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
				if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
				if (model.Driver != null && model.Driver.HasValue) { dc.Driver = model.Driver.Value; }
				if (model.OperatingSystem != null && model.OperatingSystem.HasValue) { dc.OperatingSystem = model.OperatingSystem.Value.Value; }
				if (model.ManualPassword != null && model.ManualPassword.HasValue) { dc.ManualPassword = model.ManualPassword.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.RecognizedCertificateDriversId != null && model.RecognizedCertificateDriversId.HasValue) { dc.RecognizedCertificateDriversId = model.RecognizedCertificateDriversId.Value; }
				// VersionNumber is copied only for updates; the create and read contracts do not
				// receive it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
			}

			return dc;
		}		

		/// <summary>		
        /// The TransformToUpdate method
        /// </summary>
        /// <param name="models">A TreeModel that transforms to CertificateDriversModel-update-data-contract list.</param>
        /// <returns>A new CertificateDriversUpdateDataContract-list instance transformed from a tree object.</returns>
		public static CustomListDataContract<CertificateDriversUpdateDataContract> TransformToUpdate(NodeBase<CertificateDriversModelValueNode> models)
		{
			// Null or childless input yields null, not an empty list.
			CustomListDataContract<CertificateDriversUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<CertificateDriversUpdateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateDriversUpdateDataContract>();
				foreach(CertificateDriversModelValueNode node in models.ChildNodes) {
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return dcs;

		}		
		/// <summary>
        /// The Transform method
        /// </summary>
		/// <param name="model">Instance of a model that will be transformed.</param>
		/// <param name="dc">Transform data-contract object to model-object.</param>
		/// <returns>Returns transformed model object.</returns>
		public static CertificateDriversModel Transform(CertificateDriversModel model, CertificateDriversDataContract dc)
		{
			if (dc != null) {
				// When no target model is given a new one is created; otherwise the given one is
				// updated in place and returned.
				if (model == null) {
					model = new CertificateDriversModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value marks the field as unchanged, so a freshly
				// loaded model starts clean.
				model.Id.OriginalValue = model.Id.Value;
				// A null Code leaves the model's current Code and OriginalValue as they were
				// instead of clearing them; Name and Driver below are always overwritten, even
				// with null.
				if (dc.Code != null) {
					model.Code.Value = dc.Code; //System.String
					model.Code.OriginalValue = model.Code.Value;
				}
				model.Name.Value = dc.Name; //System.String
				model.Name.OriginalValue = model.Name.Value;
				model.Driver.Value = dc.Driver; //System.String
				model.Driver.OriginalValue = model.Driver.Value;
				model.OperatingSystem.Value = dc.OperatingSystem;
				model.OperatingSystem.OriginalValue = model.OperatingSystem.Value;
				model.ManualPassword.Value = dc.ManualPassword;
				model.ManualPassword.OriginalValue = model.ManualPassword.Value;
				// Same rule as Code: a record without a recognized id keeps whatever id the
				// existing model had, e.g. an existing 5 stays 5 when the record carries null.
				if (dc.RecognizedCertificateDriversId.HasValue) {
					model.RecognizedCertificateDriversId.Value = dc.RecognizedCertificateDriversId; //System.Nullable<System.Int64>
					model.RecognizedCertificateDriversId.OriginalValue = model.RecognizedCertificateDriversId.Value;
				}

				// Audit fields come from the record after the value fields are set.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);

			}

			return model;
		}		

		/// <summary>
        /// The Transform method
        /// </summary>
		/// <param name="list">Tree of model-nodes that needs to be transform-ed.</param>
		/// <param name="dcs">Transforms typed collection of CertificateDriversDataContract data-contracts to tree node targeted for CertificateDriversModel.</param>
        /// <returns>A tree list of CertificateDriversModel instances receiver CertificateDriversModel tree-node.</returns>
		public static NodeBase<CertificateDriversModelValueNode> Transform(NodeBase<CertificateDriversModelValueNode> list, CustomListDataContract<CertificateDriversDataContract> dcs)
		{
			// Null or empty input returns the list unchanged, which may be null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<CertificateDriversModelValueNode>();
				}

				// Overwritten on every non-empty merge, so it reflects only the most recent page
				// received.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keyed by InternalUID so incoming records update the matching existing node in
                // place instead of adding a duplicate; ToDictionary throws if the existing tree
                // already holds two nodes with the same InternalUID.
                var listNonTransformed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(CertificateDriversDataContract dc in dcs.Items) {
                    if (!listNonTransformed.ContainsKey(dc.InternalUID))
                    {
                        var obj = Transform(null, dc);
                        list.AddChildNode(new CertificateDriversModelValueNode(obj));
                        // Registering the new model here means a later record in the same batch
                        // with the same InternalUID updates this node rather than adding a second
                        // one.
                        listNonTransformed.Add(dc.InternalUID, obj);
                    }
                    else
                    {
                        // Existing node: the model is refreshed in place and its Value and
                        // OriginalValue are reset from the record, so any unsaved edits on that
                        // node are overwritten.
                        Transform(listNonTransformed[dc.InternalUID], dc);
                    }
				}
			}

			return list;
		}
    }
}
