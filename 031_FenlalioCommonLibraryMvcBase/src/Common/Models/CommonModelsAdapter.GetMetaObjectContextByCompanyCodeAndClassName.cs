/*
 * Converts global view update contracts into tree models, and meta object context query result set
 * models into contracts. The single-item GlobalViewModel Transform copies each contract field into
 * the model's wrappers and makes that value the wrapper's original value too. The list overload
 * merges a contract list into an existing node tree keyed by InternalUID: it updates matching
 * models in place and appends nodes for new ones. The result set Transform copies only wrappers
 * that exist and hold a value, and its list overload maps each child node through it. Null or
 * empty input returns the given model or list unchanged, or a null contract.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class used whenever data is transfered from CommonModels to WCF DataContracts and vice-versa. It will receive
    /// a data contract or model and return a model or data contract respectively. Also, it will be able to receive both
    /// values or data contracts and models.
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region Model to DataContract

        #region GlobalViewModel

        /// <summary>
        /// Returns the same model instance it was given, filled in place, so callers holding a
        /// reference see the update. With a null dc the model comes back untouched, even if it is
        /// null. A new model is created only when a contract is present.
        /// </summary>
        public static GlobalViewModel Transform(GlobalViewModel model, GlobalViewUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GlobalViewModel();
                }
                
                // Each Value assignment is followed by OriginalValue = Value, so the loaded
                // contract becomes the wrapper's baseline and the model starts with value and
                // original equal.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ObjectType.Value = dc.ObjectType;
                model.ObjectType.OriginalValue = model.ObjectType.Value;
                model.ObjectId.Value = dc.ObjectId;
                model.ObjectId.OriginalValue = model.ObjectId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                // ObjectVersion and ViewDateTime are copied only when the contract carries them. A
                // null in the contract keeps whatever the model already held instead of clearing
                // it.
                if (dc.ObjectVersion.HasValue)
                {
                    model.ObjectVersion.Value = dc.ObjectVersion;
                    model.ObjectVersion.OriginalValue = model.ObjectVersion.Value;
                }
                if (dc.ViewDateTime.HasValue)
                {
                    model.ViewDateTime.Value = dc.ViewDateTime;
                    model.ViewDateTime.OriginalValue = model.ViewDateTime.Value;
                }
                // Unlike the two optional fields above, VersionNumber is always overwritten.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return (model);
        }

        /// <summary>
        /// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
        /// unchanged. Otherwise a null list is replaced by a new root.
        /// </summary>
        public static NodeBase<GlobalViewModelValueNode> Transform(NodeBase<GlobalViewModelValueNode> list,
            CustomListDataContract<GlobalViewUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GlobalViewModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID so each contract is matched
                // in constant time. ToDictionary throws ArgumentException if the tree already
                // holds two nodes with the same InternalUID.
                var auxList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GlobalViewUpdateDataContract dc in dcs.Items)
                {
                    if (!auxList.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-item overload; a bare null would match
                        // several Transform overloads.
                        GlobalViewModel model = Transform((GlobalViewModel) null, dc);
                        list.AddChildNode(new GlobalViewModelValueNode(model));
                        auxList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model object already referenced by its node, so the tree
                        // needs no re-add and the return value can be ignored.
                        Transform(auxList[dc.InternalUID], dc);
                    }
                }
            }

            return (list);
        }

        #endregion

        #region GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetViewModel

        /// <summary>
        /// A null model yields a null contract. Any wrapper that is null or has no value leaves the
        /// contract field at the default set by its constructor.
        /// </summary>
        public static GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract Transform(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel model)
        {
            GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Fields read with .Value.Value hold a nullable inside the wrapper. The second
                // .Value unwraps it to the contract's non-nullable type and would throw
                // InvalidOperationException if that nullable were empty.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    // Fields read with a single .Value are passed through as stored, with no
                    // unwrapping.
                    dc.Name = model.Name.Value;
                }

                if (model.Key != null && model.Key.HasValue)
                {
                    dc.Key = model.Key.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value;
                }

                if (model.Deleted != null && model.Deleted.HasValue)
                {
                    dc.Deleted = model.Deleted.Value.Value;
                }

                if (model.Text != null && model.Text.HasValue)
                {
                    dc.Text = model.Text.Value;
                }

                if (model.LimitedValues != null && model.LimitedValues.HasValue)
                {
                    dc.LimitedValues = model.LimitedValues.Value;
                }

                if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
                {
                    dc.IsMultiSelection = model.IsMultiSelection.Value.Value;
                }

                if (model.IsRequired != null && model.IsRequired.HasValue)
                {
                    dc.IsRequired = model.IsRequired.Value.Value;
                }

                if (model.EventLevel != null && model.EventLevel.HasValue)
                {
                    dc.EventLevel = model.EventLevel.Value.Value;
                }

                if (model.Event != null && model.Event.HasValue)
                {
                    dc.Event = model.Event.Value.Value;
                }

                if (model.EventTarget != null && model.EventTarget.HasValue)
                {
                    dc.EventTarget = model.EventTarget.Value;
                }

                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
                {
                    dc.AssemblyLocation = model.AssemblyLocation.Value;
                }

                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
                {
                    dc.AssemblyMethod = model.AssemblyMethod.Value;
                }

                if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
                {
                    dc.AssemblyClass = model.AssemblyClass.Value;
                }

                if (model.MetaObjectContextId != null && model.MetaObjectContextId.HasValue)
                {
                    dc.MetaObjectContextId = model.MetaObjectContextId.Value.Value;
                }

                if (model.MetaObjectContextName != null && model.MetaObjectContextName.HasValue)
                {
                    dc.MetaObjectContextName = model.MetaObjectContextName.Value;
                }

                if (model.MetaObjectContextFieldName != null && model.MetaObjectContextFieldName.HasValue)
                {
                    dc.MetaObjectContextFieldName = model.MetaObjectContextFieldName.Value;
                }

                if (model.MetaObjectContextValue != null && model.MetaObjectContextValue.HasValue)
                {
                    dc.MetaObjectContextValue = model.MetaObjectContextValue.Value;
                }

                if (model.MetaObjectContextOption != null && model.MetaObjectContextOption.HasValue)
                {
                    // MetaObjectContextOption is unwrapped like the other nullable fields.
                    dc.MetaObjectContextOption = model.MetaObjectContextOption.Value.Value;
                }

                if (model.PageIdentificationId != null && model.PageIdentificationId.HasValue)
                {
                    dc.PageIdentificationId = model.PageIdentificationId.Value.Value;
                }

                if (model.PageIdentificationName != null && model.PageIdentificationName.HasValue)
                {
                    dc.PageIdentificationName = model.PageIdentificationName.Value;
                }

                if (model.PageIdentificationDescription != null && model.PageIdentificationDescription.HasValue)
                {
                    dc.PageIdentificationDescription = model.PageIdentificationDescription.Value;
                }

                if (model.PageIdentificationPageId != null && model.PageIdentificationPageId.HasValue)
                {
                    // PageIdentificationPageId is copied directly, like the other single-.Value
                    // fields.
                    dc.PageIdentificationPageId = model.PageIdentificationPageId.Value;
                }

            }

            return (dc);
        }

        /// <summary>
        /// A null tree or one with no child nodes gives a null contract list, not an empty one, so
        /// callers must check for null before using Items.
        /// </summary>
        public static CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>
            Transform(
                NodeBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>
                dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>();
                // Items is assigned explicitly after construction before anything is added.
                dcs.Items =
                    new Collections.CustomList<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract>();
                // Contracts keep the order in which ChildNodes enumerates. A child whose Value is
                // null adds a null entry, since the single-item Transform returns null for it.
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        
        #endregion

        #endregion
    }
}
