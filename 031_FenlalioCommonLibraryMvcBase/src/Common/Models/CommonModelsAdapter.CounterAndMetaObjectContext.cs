/*
 * Maps between service data contracts and MVC model objects for counters and meta object contexts.
 * Counter create and update contracts flow into CounterModel, and each field gets both Value and
 * OriginalValue so a freshly loaded model starts at its loaded state. The list overloads merge
 * contracts into an existing NodeBase tree keyed by InternalUID: matching models are updated in
 * place and new ones are appended as nodes. MetaObjectContextModel flows the other way, into a
 * full or a create contract, copying only the fields that are present. The list overloads call the
 * single-object overloads once per child node, and nested PageIdentification and MetaUserAttribute
 * collections go through TransformToCUDList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Get the CounterModel Object from a CounterCreateDataContract.
        /// </summary>
        public static CounterModel Transform(CounterModel model, CounterCreateDataContract dc)
        {
            // A null contract returns the model argument untouched, so the result can be null when
            // both arguments are null.
            if ( dc != null )
            {
                if ( model == null )
                {
                    model = new CounterModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the value just assigned leaves the two equal, so the
                // field starts at the loaded state with no pending edit.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
            }

            return model;
        }

        /// <summary>
        /// Get the list of CounterModel from the CounterCreateDataContract list.
        /// </summary>
        public static NodeBase<CounterModelValueNode> Transform(NodeBase<CounterModelValueNode> list, CustomListDataContract<CounterCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as given, possibly null, and
            // leaves its HasMoreChildNodes flag unchanged.
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<CounterModelValueNode>();
                }

                // The flag is overwritten from each incoming page, so it reflects only the most
                // recent merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID; ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, CounterModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CounterModel newModel;
                foreach (CounterCreateDataContract dc in dcs.Items)
                {
                    // For example, if the list holds A and B and dcs holds B and C, B is refreshed
                    // in place and C is appended, giving A, B, C. Children missing from dcs are
                    // kept, not removed.
                    if ( !map.ContainsKey(dc.InternalUID) )
                    {
                        newModel = Transform(null, dc);
                        list.AddChildNode(new CounterModelValueNode(newModel));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model rather than adding a second node, so the last
                        // occurrence wins.
                        map.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is not needed here because the existing model instance
                        // is mutated directly.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Get the CounterModel Object from a CounterUpdateDataContract.
        /// </summary>
        public static CounterModel Transform(CounterModel model, CounterUpdateDataContract dc)
        {
            if ( dc != null )
            {
                if ( model == null )
                {
                    model = new CounterModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                // Unlike the create mapping, the update mapping also carries VersionNumber,
                // likewise marked as unchanged.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Get the list of CounterModel from the CounterUpdateDataContract list.
        /// </summary>
        public static NodeBase<CounterModelValueNode> Transform(NodeBase<CounterModelValueNode> list, CustomListDataContract<CounterUpdateDataContract> dcs)
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<CounterModelValueNode>();
                }

                // This follows the same merge rules as the create-list overload: matched
                // InternalUIDs are updated in place, unmatched ones are appended, and existing
                // children are never dropped.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CounterModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CounterModel newModel;
                foreach (CounterUpdateDataContract dc in dcs.Items)
                {
                    if ( !map.ContainsKey(dc.InternalUID) )
                    {
                        newModel = Transform(null, dc);
                        list.AddChildNode(new CounterModelValueNode(newModel));
                        map.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Get the MetaObjectContextDataContract Object from a MetaObjectContextModel.
        /// </summary>
        public static MetaObjectContextDataContract Transform(MetaObjectContextModel model)
        {
            // A null model yields a null contract, not an empty one.
            MetaObjectContextDataContract dc = null;
            if ( model != null )
            {
                dc = new MetaObjectContextDataContract();
                if(model != null)
                {
                     dc.InternalUID = model.InternalUID;
                }

                // Each optional field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract keeps its default for that property.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
                {
                    dc.ObjectClassName = model.ObjectClassName.Value;
                }

                if (model.FieldName != null && model.FieldName.HasValue)
                {
                    dc.FieldName = model.FieldName.Value;
                }

                if (model.MetaObjectContextOption != null && model.MetaObjectContextOption.HasValue)
                {
                    // The wrapper holds a nullable, so the second .Value unwraps it after the
                    // HasValue check.
                    dc.MetaObjectContextOption = model.MetaObjectContextOption.Value.Value;
                }

                if (model.Deleted != null && model.Deleted.HasValue)
                {
                    dc.Deleted = model.Deleted.Value;
                }

                if (model.Value != null && model.Value.HasValue)
                {
                    dc.Value = model.Value.Value;
                }

                if(model.PageIdentification != null)
                {
                    // The nested collections are converted whenever the model's reference is not
                    // null, even if they hold no entries.
                    dc.PageIdentification = TransformToCUDList(model.PageIdentification);
                }

                if(model.MetaUserAttribute != null)
                {
                    dc.MetaUserAttribute = TransformToCUDList(model.MetaUserAttribute);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id and ActivationState unwrap their inner nullable in the same way as
                    // MetaObjectContextOption.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                // Audit data is added only on this full contract; TransformToCreate does not call
                // FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Get the list of MetaObjectContextDataContract from the MetaObjectContextModel list.
        /// </summary>
        public static CustomListDataContract<MetaObjectContextDataContract> Transform(NodeBase<MetaObjectContextModelValueNode> models)
        {
            CustomListDataContract<MetaObjectContextDataContract> dcs = null;
            // A null tree or one without children returns null rather than an empty list, so
            // callers must check for null.
            if ( models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<MetaObjectContextDataContract>();
                dcs.Items = new CustomList<MetaObjectContextDataContract>();
                foreach ( MetaObjectContextModelValueNode node in models.ChildNodes )
                {
                    // Child order is preserved, and a node whose Value is null adds a null item,
                    // because the single-object Transform returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Get the MetaObjectContextCreateDataContract Object from a MetaObjectContextModel.
        /// </summary>
        public static MetaObjectContextCreateDataContract TransformToCreate(MetaObjectContextModel model)
        {
            // This applies the same field-by-field mapping as the full Transform but targets the
            // create contract and leaves out the audit fill.
            MetaObjectContextCreateDataContract dc = null;
            if ( model != null )
            {
                dc = new MetaObjectContextCreateDataContract();
                if(model != null)
                {
                     dc.InternalUID = model.InternalUID;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
                {
                    dc.ObjectClassName = model.ObjectClassName.Value;
                }

                if (model.FieldName != null && model.FieldName.HasValue)
                {
                    dc.FieldName = model.FieldName.Value;
                }

                if (model.MetaObjectContextOption != null && model.MetaObjectContextOption.HasValue)
                {
                    dc.MetaObjectContextOption = model.MetaObjectContextOption.Value.Value;
                }

                if (model.Deleted != null && model.Deleted.HasValue)
                {
                    dc.Deleted = model.Deleted.Value;
                }

                if (model.Value != null && model.Value.HasValue)
                {
                    dc.Value = model.Value.Value;
                }

                if(model.PageIdentification != null)
                {
                    // Nested collections are converted through TransformToCUDList exactly as in
                    // the full contract.
                    dc.PageIdentification = TransformToCUDList(model.PageIdentification);
                }

                if(model.MetaUserAttribute != null)
                {
                    dc.MetaUserAttribute = TransformToCUDList(model.MetaUserAttribute);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Get the list of MetaObjectContextCreateDataContract from the MetaObjectContextModel list.
        /// </summary>
        public static CustomListDataContract<MetaObjectContextCreateDataContract> TransformToCreate(NodeBase<MetaObjectContextModelValueNode> models)
        {
            CustomListDataContract<MetaObjectContextCreateDataContract> dcs = null;
            // Empty input returns null here too, matching the full-contract list overload.
            if ( models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<MetaObjectContextCreateDataContract>();
                dcs.Items = new CustomList<MetaObjectContextCreateDataContract>();
                foreach ( MetaObjectContextModelValueNode node in models.ChildNodes )
                {
                    // Each child node is mapped through the single-object TransformToCreate in
                    // tree order.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }
    }
}
