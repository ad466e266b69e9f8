using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// The ErrorsImportModel related adapters.
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region ErrorsImportModel Adapters

        /// <summary>
        /// Transforms the ErrorsImportDataContract into ErrorsImportModel.
        /// </summary>
        /// <param name="model">The model to fill-up, if null a new one will be created.</param>
        /// <param name="dc">The data contract with the data to transform.</param>
        /// <returns>The filled-up model.</returns>
        public static ErrorsImportModel Transform(ErrorsImportModel model, ErrorsImportDataContract dc)
        {
            // A null contract returns the model unchanged, which is null when none was passed in.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ErrorsImportModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly loaded value makes Value and OriginalValue
                // start out equal, so the field begins as unedited. The same pairing follows for
                // each field.
                model.Id.OriginalValue = model.Id.Value;
                model.IdError.Value = dc.IdError;
                model.IdError.OriginalValue = model.IdError.Value;
                model.ErrorValue.Value = dc.ErrorValue;
                model.ErrorValue.OriginalValue = model.ErrorValue.Value;

                // Only this overload copies the audit data from the contract.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges or creates a new list of models from a custom list of ErrorsImportDataContracts.
        /// </summary>
        /// <param name="list">The list of models to update, if null a new one will be created.</param>
        /// <param name="dcs">The data contracts with the data to add/update, suppresses the existence duplicates.</param>
        /// <returns>The updated list of models.</returns>
        public static NodeBase<ErrorsImportModelValueNode> Transform(NodeBase<ErrorsImportModelValueNode> list, CustomListDataContract<ErrorsImportDataContract> dcs)
        {
            // With a null or empty dcs, the list comes back untouched, and it may still be null.
            // HasMoreChildNodes keeps its old value in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ErrorsImportModelValueNode>();
                }

                // This is overwritten on every non-empty merge, so it reflects only the last batch
                // merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Two existing nodes with the same InternalUID make ToDictionary throw an
                // ArgumentException, so the list passed in must already be free of such
                // duplicates.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A contract whose InternalUID is already in the list updates that model in
                    // place and adds no second node. Later duplicates within dcs update the model
                    // the first one created, so the last one wins. Nodes absent from dcs are kept
                    // unchanged.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ErrorsImportModelValueNode(model));
                        // The new model is registered right away so that a repeat of the same
                        // InternalUID later in dcs reaches the else branch instead of adding
                        // another node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the ErrorsImportCreateDataContract into ErrorsImportModel.
        /// </summary>
        /// <param name="model">The model to fill-up, if null a new one will be created.</param>
        /// <param name="dc">The data contract with the data to transform.</param>
        /// <returns>The filled-up model.</returns>
        public static ErrorsImportModel Transform(ErrorsImportModel model, ErrorsImportCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ErrorsImportModel();
                }

                // Unlike the plain overload, this one copies no audit data. Any audit values
                // already on a passed-in model are left as they were.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.IdError.Value = dc.IdError;
                model.IdError.OriginalValue = model.IdError.Value;
                model.ErrorValue.Value = dc.ErrorValue;
                model.ErrorValue.OriginalValue = model.ErrorValue.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges or creates a new list of models from a custom list of ErrorsImportCreateDataContracts.
        /// </summary>
        /// <param name="list">The list of models to update, if null a new one will be created.</param>
        /// <param name="dcs">The data contracts with the data to add/update, suppresses the existence duplicates.</param>
        /// <returns>The updated list of models.</returns>
        public static NodeBase<ErrorsImportModelValueNode> Transform(NodeBase<ErrorsImportModelValueNode> list, CustomListDataContract<ErrorsImportCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ErrorsImportModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Two existing nodes with the same InternalUID make ToDictionary throw, as in the
                // plain-contract merge.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Known InternalUIDs update the existing model in place. Unknown ones get a
                    // new node and are registered so that later repeats in dcs update it.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ErrorsImportModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the ErrorsImportUpdateDataContract into ErrorsImportModel.
        /// </summary>
        /// <param name="model">The model to fill-up, if null a new one will be created.</param>
        /// <param name="dc">The data contract with the data to transform.</param>
        /// <returns>The filled-up model.</returns>
        public static ErrorsImportModel Transform(ErrorsImportModel model, ErrorsImportUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ErrorsImportModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.IdError.Value = dc.IdError;
                model.IdError.OriginalValue = model.IdError.Value;
                model.ErrorValue.Value = dc.ErrorValue;
                model.ErrorValue.OriginalValue = model.ErrorValue.Value;
                // Only the update contract carries VersionNumber. The other overloads leave it as
                // it was on the model.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges or creates a new list of models from a custom list of ErrorsImportUpdateDataContracts.
        /// </summary>
        /// <param name="list">The list of models to update, if null a new one will be created.</param>
        /// <param name="dcs">The data contracts with the data to add/update, suppresses the existence duplicates.</param>
        /// <returns>The updated list of models.</returns>
        public static NodeBase<ErrorsImportModelValueNode> Transform(NodeBase<ErrorsImportModelValueNode> list, CustomListDataContract<ErrorsImportUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ErrorsImportModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Two existing nodes with the same InternalUID make ToDictionary throw, as in the
                // plain-contract merge.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Known InternalUIDs update the existing model in place. Unknown ones get a
                    // new node and are registered so that later repeats in dcs update it.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ErrorsImportModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region FolderModel Adapters
        /// <summary>
        /// Transforms the Model into Folder Data Contract.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns>The transformation result.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract Transform(FolderModel model)
        {
            // The result stays null when the model is null.
            Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract folderDataContract = null;

            if (model != null)
            {
                folderDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract();

                if (model != null)
                {
                    folderDataContract.InternalUID = model.InternalUID;
                }

                // A field that is null or has no value is skipped, so the contract keeps its
                // default for it. The same rule holds for each field below.
                if (model.Name != null && model.Name.HasValue)
                {
                    folderDataContract.Name = model.Name.Value;
                }

                if (model.Label != null && model.Label.HasValue)
                {
                    folderDataContract.Label = model.Label.Value;
                }

                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                {
                    folderDataContract.ScreenCode = model.ScreenCode.Value;
                }

                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                {
                    folderDataContract.SentenceCode = model.SentenceCode.Value;
                }

                if (model.FolderCode != null && model.FolderCode.HasValue)
                {
                    folderDataContract.FolderCode = model.FolderCode.Value;
                }

                if (model.Owner != null && model.Owner.HasValue)
                {
                    // The owner goes through the Transform overload that matches the type of
                    // Owner.Value.
                    folderDataContract.Owner = Transform(model.Owner.Value);
                }

                // Arguments needs no HasValue check. When present, the whole collection is
                // converted into a create/update/delete list.
                if (model.Arguments != null)
                {
                    folderDataContract.Arguments = TransformToCUDList(model.Arguments);
                }

                if (model.FolderType != null && model.FolderType.HasValue)
                {
                    // HasValue is checked on the wrapper only. The inner Value is read directly,
                    // so it must hold a value when HasValue is true.
                    folderDataContract.FolderType = model.FolderType.Value.Value;
                }

                if (model.Query != null && model.Query.HasValue)
                {
                    // The saved query is converted by the query builder adapter.
                    folderDataContract.Query = QuerybuilderModelsAdapter.Transform(model.Query.Value);
                }

                if (model.Icon != null && model.Icon.HasValue)
                {
                    folderDataContract.Icon = model.Icon.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // As with FolderType, the inner Id is read directly once the wrapper reports a
                    // value.
                    folderDataContract.Id = model.Id.Value.Value;
                }

                // Audit data is copied last, after all the field values.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(folderDataContract, model);
            }
            return folderDataContract;
        }

        /// <summary>
        /// Transforms Model List into folder Data Contracts.
        /// </summary>
        /// <param name="models">The models to transform</param>
        /// <returns>The transformation result.</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> Transform(NodeBase<FolderModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> dataContracts = null;

            // A null model list, or one without child nodes, yields null rather than an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract>();
                dataContracts.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child becomes one contract, in child order, through the single-model
                    // Transform.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }
        #endregion
    }
}
