/*
 * Converts query-builder custom query models into service data contracts of three shapes: a
 * general contract, a create contract and an update contract. Each shape has a single-model method
 * and a list method that reads the child nodes of a tree node. The single-model methods copy each
 * optional wrapped field only when it is present. They hand column and rule collections to
 * TransformToCUDList and the order-by value to another Transform overload. Only the general form
 * fills audit data, and only the update form copies a version number; no state is kept between
 * calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise builds a new contract. Any field whose wrapper
        /// is null or reports no value keeps the contract's default. For example, a model with a
        /// valued Name and a null Description yields a contract with Name set and Description
        /// untouched.
        /// </summary>
        public static CustomQueryDataContract Transform(CustomQueryModel model)
        {
            CustomQueryDataContract contract = null;

            if (model != null)
            {
                contract = new CustomQueryDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a presence check, so it is set whenever the
                    // model itself is non-null.
                    contract.InternalUID = model.InternalUID;
                }

                // Both checks are needed: the wrapper object may be absent, or present but empty,
                // and reading Value is only attempted once both pass.
                if (model.Name != null && model.Name.HasValue)
                {
                    contract.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                if (model.QueryNQL != null && model.QueryNQL.HasValue)
                {
                    contract.QueryNQL = model.QueryNQL.Value;
                }

                if (model.QuerySQL != null && model.QuerySQL.HasValue)
                {
                    contract.QuerySQL = model.QuerySQL.Value;
                }

                // Collections are tested only for null, not for HasValue, and are passed whole to
                // TransformToCUDList, whose result replaces the contract's list.
                if (model.SelectedColumns != null)
                {
                    contract.SelectedColumns = TransformToCUDList(model.SelectedColumns);
                }

                if (model.ResultColumns != null)
                {
                    contract.ResultColumns = TransformToCUDList(model.ResultColumns);
                }

                if (model.MainBomName != null && model.MainBomName.HasValue)
                {
                    contract.MainBomName = model.MainBomName.Value;
                }

                if (model.Rules != null)
                {
                    contract.Rules = TransformToCUDList(model.Rules);
                }

                if (model.OrderBy != null && model.OrderBy.HasValue)
                {
                    // The unwrapped order-by value goes through a separate Transform overload
                    // rather than being assigned directly.
                    contract.OrderBy = QuerybuilderModelsAdapter.Transform(model.OrderBy.Value);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's value is unwrapped a second time, so Id is the inner value of
                    // what the model holds.
                    contract.Id = model.Id.Value.Value;
                }

                if (model.FolderQueryId != null && model.FolderQueryId.HasValue)
                {
                    contract.FolderQueryId = model.FolderQueryId.Value;
                }

                // Audit fields are filled from the model last, after all query fields are copied;
                // the create and update variants skip this step.
                ModelHelper.FillAuditData(contract, model);
            }

            return contract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's Value is transformed in order, and a null Value adds the null that
        /// Transform returns for it.
        /// </summary>
        public static CustomListDataContract<CustomQueryDataContract> Transform(NodeBase<CustomQueryModelValueNode> models)
        {
            CustomListDataContract<CustomQueryDataContract> contractToReturn = null;

            if (models != null && models.HasChildNodes)
            {
                contractToReturn = new CustomListDataContract<CustomQueryDataContract>();
                contractToReturn.Items = new Collections.CustomList<CustomQueryDataContract>();

                foreach (CustomQueryModelValueNode item in models.ChildNodes)
                {
                    contractToReturn.Items.Add(QuerybuilderModelsAdapter.Transform(item.Value));
                }
            }

            return contractToReturn;
        }

        /// <summary>
        /// Mirrors the general Transform field by field into a create contract. It applies the same
        /// null and HasValue rules, including the second unwrap of Id, but fills no audit data.
        /// </summary>
        public static CustomQueryCreateDataContract TransformToCreate(CustomQueryModel model)
        {
            CustomQueryCreateDataContract contract = null;

            if (model != null)
            {
                contract = new CustomQueryCreateDataContract();

                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    contract.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                if (model.QueryNQL != null && model.QueryNQL.HasValue)
                {
                    contract.QueryNQL = model.QueryNQL.Value;
                }

                if (model.QuerySQL != null && model.QuerySQL.HasValue)
                {
                    contract.QuerySQL = model.QuerySQL.Value;
                }

                if (model.SelectedColumns != null)
                {
                    contract.SelectedColumns = TransformToCUDList(model.SelectedColumns);
                }

                if (model.ResultColumns != null)
                {
                    contract.ResultColumns = TransformToCUDList(model.ResultColumns);
                }

                if (model.MainBomName != null && model.MainBomName.HasValue)
                {
                    contract.MainBomName = model.MainBomName.Value;
                }

                if (model.Rules != null)
                {
                    contract.Rules = TransformToCUDList(model.Rules);
                }

                if (model.OrderBy != null && model.OrderBy.HasValue)
                {
                    contract.OrderBy = QuerybuilderModelsAdapter.Transform(model.OrderBy.Value);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }

                if (model.FolderQueryId != null && model.FolderQueryId.HasValue)
                {
                    contract.FolderQueryId = model.FolderQueryId.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// Returns null when the node is null or childless. Otherwise it converts each child's
        /// Value through TransformToCreate, keeping child order.
        /// </summary>
        public static CustomListDataContract<CustomQueryCreateDataContract> TransformToCreate(NodeBase<CustomQueryModelValueNode> models)
        {
            CustomListDataContract<CustomQueryCreateDataContract> contractToReturn = null;

            if (models != null && models.HasChildNodes)
            {
                contractToReturn = new CustomListDataContract<CustomQueryCreateDataContract>();
                contractToReturn.Items = new Collections.CustomList<CustomQueryCreateDataContract>();

                foreach (CustomQueryModelValueNode item in models.ChildNodes)
                {
                    contractToReturn.Items.Add(QuerybuilderModelsAdapter.TransformToCreate(item.Value));
                }
            }

            return contractToReturn;
        }

        /// <summary>
        /// Copies the same fields as the create form into an update contract, then adds
        /// VersionNumber. No audit data is filled.
        /// </summary>
        public static CustomQueryUpdateDataContract TransformToUpdate(CustomQueryModel model)
        {
            CustomQueryUpdateDataContract contract = null;

            if (model != null)
            {
                contract = new CustomQueryUpdateDataContract();

                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    contract.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                if (model.QueryNQL != null && model.QueryNQL.HasValue)
                {
                    contract.QueryNQL = model.QueryNQL.Value;
                }

                if (model.QuerySQL != null && model.QuerySQL.HasValue)
                {
                    contract.QuerySQL = model.QuerySQL.Value;
                }

                if (model.SelectedColumns != null)
                {
                    contract.SelectedColumns = TransformToCUDList(model.SelectedColumns);
                }

                if (model.ResultColumns != null)
                {
                    contract.ResultColumns = TransformToCUDList(model.ResultColumns);
                }

                if (model.MainBomName != null && model.MainBomName.HasValue)
                {
                    contract.MainBomName = model.MainBomName.Value;
                }

                if (model.Rules != null)
                {
                    contract.Rules = TransformToCUDList(model.Rules);
                }

                if (model.OrderBy != null && model.OrderBy.HasValue)
                {
                    contract.OrderBy = QuerybuilderModelsAdapter.Transform(model.OrderBy.Value);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }

                if (model.FolderQueryId != null && model.FolderQueryId.HasValue)
                {
                    contract.FolderQueryId = model.FolderQueryId.Value;
                }

                // VersionNumber, like Id, is unwrapped twice: the wrapper's Value is itself read
                // through Value before assignment.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    contract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// A null or childless node yields null. Otherwise each child's Value goes through
        /// TransformToUpdate and is appended in child order.
        /// </summary>
        public static CustomListDataContract<CustomQueryUpdateDataContract> TransformToUpdate(NodeBase<CustomQueryModelValueNode> models)
        {
            CustomListDataContract<CustomQueryUpdateDataContract> contractToReturn = null;

            if (models != null && models.HasChildNodes)
            {
                contractToReturn = new CustomListDataContract<CustomQueryUpdateDataContract>();
                contractToReturn.Items = new Collections.CustomList<CustomQueryUpdateDataContract>();

                foreach (CustomQueryModelValueNode item in models.ChildNodes)
                {
                    contractToReturn.Items.Add(QuerybuilderModelsAdapter.TransformToUpdate(item.Value));
                }
            }

            return contractToReturn;
        }
    }
}
