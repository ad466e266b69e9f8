/*
 * Maps view-model value models to and from service data contracts in three variants (full, create
 * and update), for single items and for tree nodes whose children hold the models. The outbound
 * methods copy only wrapped fields that carry a value, and they return null for a null model or
 * for a node with no children. The inbound methods create the model when none is given. They then
 * write each field and set its original value to that same value. The list inbound methods merge
 * contracts into an existing node by InternalUID: they update matched models in place and append
 * new nodes. Only the full contract variant carries audit data, in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region : transformations :


        /// <summary>
        /// Returns null for a null model. InternalUID is copied unconditionally. Every other field
        /// is copied only when its wrapper exists and HasValue is set, so unset fields keep the
        /// contract's defaults. Id is unwrapped twice because the wrapper's Value has its own
        /// Value.
        /// </summary>
        public static ViewModelValueDataContract Transform(  ViewModelValueModel model )
        {
            ViewModelValueDataContract dc = null;

            if( model != null )
            {
                dc = new ViewModelValueDataContract();

                { dc.InternalUID = model.InternalUID; };
                if( model.PropertyName != null && model.PropertyName.HasValue ) { dc.PropertyName = model.PropertyName.Value;};
                if( model.PropertyValue != null && model.PropertyValue.HasValue ) { dc.PropertyValue = model.PropertyValue.Value;};
                if( model.PropertyValueId != null && model.PropertyValueId.HasValue ) { dc.PropertyValueId = model.PropertyValueId.Value;};
                if( model.Id != null && model.Id.HasValue ) { dc.Id = model.Id.Value.Value;};

                // audit fields
                ModelHelper.FillAuditData( dc, model );
            }

            return dc;
        }

        /// <summary>
        /// A null node or a node with no children yields null rather than an empty list, so callers
        /// must check for null. Each child's Value goes through the single-item Transform in
        /// ChildNodes order, so a child holding a null model adds a null item.
        /// </summary>
        public static CustomListDataContract<ViewModelValueDataContract> Transform(  NodeBase<ViewModelValueModelValueNode> models )
        {
            CustomListDataContract<ViewModelValueDataContract> dcs = null;

            if( models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<ViewModelValueDataContract>();
                dcs.Items = new CustomList<ViewModelValueDataContract>();

                foreach( ViewModelValueModelValueNode model in models.ChildNodes )
                {
                    dcs.Items.Add( Transform( model.Value ) );
                }
            }

            return dcs;
        }

        /// <summary>
        /// Uses the same field rules as Transform but produces the create contract and copies no
        /// audit data. Id is still copied when it is set.
        /// </summary>
        public static ViewModelValueCreateDataContract TransformToCreate(  ViewModelValueModel model )
        {
            ViewModelValueCreateDataContract dc = null;

            if( model != null )
            {
                dc = new ViewModelValueCreateDataContract();

                { dc.InternalUID = model.InternalUID; };
                if( model.PropertyName != null && model.PropertyName.HasValue ) { dc.PropertyName = model.PropertyName.Value;};
                if( model.PropertyValue != null && model.PropertyValue.HasValue ) { dc.PropertyValue = model.PropertyValue.Value;};
                if( model.PropertyValueId != null && model.PropertyValueId.HasValue ) { dc.PropertyValueId = model.PropertyValueId.Value;};
                if( model.Id != null && model.Id.HasValue ) { dc.Id = model.Id.Value.Value;};
            }

            return dc;
        }

        /// <summary>
        /// Like the full list transform, this returns null instead of an empty list when the node
        /// is null or childless.
        /// </summary>
        public static CustomListDataContract<ViewModelValueCreateDataContract> TransformToCreate(  NodeBase<ViewModelValueModelValueNode> models )
        {
            CustomListDataContract<ViewModelValueCreateDataContract> dcs = null;

            if( models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<ViewModelValueCreateDataContract>();
                dcs.Items = new CustomList<ViewModelValueCreateDataContract>();

                foreach( ViewModelValueModelValueNode model in models.ChildNodes )
                {
                    dcs.Items.Add( TransformToCreate( model.Value ) );
                }
            }

            return dcs;
        }

        /// <summary>
        /// Uses the same field rules as Transform but produces the update contract and adds no
        /// audit data.
        /// </summary>
        public static ViewModelValueUpdateDataContract TransformToUpdate(  ViewModelValueModel model )
        {
            ViewModelValueUpdateDataContract dc = null;

            if( model != null )
            {
                dc = new ViewModelValueUpdateDataContract();

                { dc.InternalUID = model.InternalUID; };
                if( model.PropertyName != null && model.PropertyName.HasValue ) { dc.PropertyName = model.PropertyName.Value;};
                if( model.PropertyValue != null && model.PropertyValue.HasValue ) { dc.PropertyValue = model.PropertyValue.Value;};
                if( model.PropertyValueId != null && model.PropertyValueId.HasValue ) { dc.PropertyValueId = model.PropertyValueId.Value;};
                if( model.Id != null && model.Id.HasValue ) { dc.Id = model.Id.Value.Value;};
                // VersionNumber is unwrapped twice like Id and is copied only when set.
                if( model.VersionNumber != null && model.VersionNumber.HasValue ) { dc.VersionNumber = model.VersionNumber.Value.Value;};
            }

            return dc;
        }

        /// <summary>
        /// Each child goes through the single-item TransformToUpdate, so every item carries its
        /// VersionNumber when the model has one.
        /// </summary>
        public static CustomListDataContract<ViewModelValueUpdateDataContract> TransformToUpdate(  NodeBase<ViewModelValueModelValueNode> models )
        {
            CustomListDataContract<ViewModelValueUpdateDataContract> dcs = null;

            if( models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<ViewModelValueUpdateDataContract>();
                dcs.Items = new CustomList<ViewModelValueUpdateDataContract>();

                foreach( ViewModelValueModelValueNode model in models.ChildNodes )
                {
                    dcs.Items.Add( TransformToUpdate( model.Value ) );
                }
            }

            return dcs;
        }

        /// <summary>
        /// When dc is null, the given model, which may be null, is returned untouched. Otherwise
        /// the model is created if needed and every field is overwritten from the contract.
        /// Assigning OriginalValue right after Value leaves Value and OriginalValue equal for each
        /// field written.
        /// </summary>
        public static ViewModelValueModel Transform(  ViewModelValueModel model, ViewModelValueDataContract dc )
        {
            if( dc != null )
            {
                if( model == null )
                {
                    model = new ViewModelValueModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; // here we override original value coming from db

                model.PropertyName.Value = dc.PropertyName;
                model.PropertyName.OriginalValue = model.PropertyName.Value; // here we override original value coming from db
                model.PropertyValue.Value = dc.PropertyValue;
                model.PropertyValue.OriginalValue = model.PropertyValue.Value; // here we override original value coming from db
                // PropertyValueId is written only when the contract has one. Otherwise the model
                // keeps its current value and original value, so a null id in the contract never
                // clears an existing one.
                if ( dc.PropertyValueId.HasValue )
                {
                    model.PropertyValueId.Value = dc.PropertyValueId;
                    model.PropertyValueId.OriginalValue = model.PropertyValueId.Value; // here we override original value coming from db
                }

                // Audit data comes back only through this full-contract overload; the create and
                // update overloads skip it.
                ModelAdapterHelper.FillModelAudit( model, dc );
            }

            return model;
        }

        /// <summary>
        /// Returns the list unchanged, possibly null, when dcs is null or empty; HasMoreChildNodes
        /// is then not touched. Existing nodes that are absent from dcs are kept, because nothing
        /// is removed. Example: the list holds A and dcs holds A, B, B. A is updated in place, a
        /// node for B is added and then updated by the second B, which leaves two nodes.
        /// </summary>
        public static NodeBase<ViewModelValueModelValueNode> Transform(  NodeBase<ViewModelValueModelValueNode> list, CustomListDataContract<ViewModelValueDataContract> dcs )
        {
            if( dcs != null && dcs.Count > 0 )
            {
                if( list == null )
                {
                    list = new NodeBase<ViewModelValueModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID, so that a contract for a
                // known item updates that model instead of adding a duplicate node.
                Dictionary<Guid, ViewModelValueModel> existsDic = list.ToDictionary( o => o.Value.InternalUID, o => o.Value ) as Dictionary<Guid, ViewModelValueModel>;
                foreach( ViewModelValueDataContract dc in dcs.Items )
                {
                    if( !existsDic.ContainsKey( dc.InternalUID ) )
                    {
                        var model = CommonModelsAdapter.Transform( null, dc );

                        list.AddChildNode( new ViewModelValueModelValueNode( model ) );
                        // Registering the new model here means a later contract in the same batch
                        // with the same InternalUID updates this node rather than appending
                        // another.
                        existsDic.Add( dc.InternalUID, model );
                    }
                    else
                    {
                        // The existing model is changed in place. The return value can be ignored
                        // because a non-null model is returned as the same instance.
                        Transform( existsDic[ dc.InternalUID ], dc );
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the full-contract inbound transform, including keeping PropertyValueId when the
        /// contract has none, but reads no audit data.
        /// </summary>
        public static ViewModelValueModel Transform(  ViewModelValueModel model, ViewModelValueCreateDataContract dc )
        {
            if( dc != null )
            {
                if( model == null )
                {
                    model = new ViewModelValueModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; // here we override original value coming from db

                model.PropertyName.Value = dc.PropertyName;
                model.PropertyName.OriginalValue = model.PropertyName.Value; // here we override original value coming from db
                model.PropertyValue.Value = dc.PropertyValue;
                model.PropertyValue.OriginalValue = model.PropertyValue.Value; // here we override original value coming from db
                if ( dc.PropertyValueId.HasValue )
                {
                    model.PropertyValueId.Value = dc.PropertyValueId;
                    model.PropertyValueId.OriginalValue = model.PropertyValueId.Value; // here we override original value coming from db
                }
            }

            return model;
        }

        /// <summary>
        /// Uses the same merge as the full-contract list overload. Contracts are matched by
        /// InternalUID against existing nodes and against nodes added earlier in the batch, and no
        /// node is removed.
        /// </summary>
        public static NodeBase<ViewModelValueModelValueNode> Transform(  NodeBase<ViewModelValueModelValueNode> list, CustomListDataContract<ViewModelValueCreateDataContract> dcs )
        {
            if( dcs != null && dcs.Count > 0 )
            {
                if( list == null )
                {
                    list = new NodeBase<ViewModelValueModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, ViewModelValueModel> existsDic = list.ToDictionary( o => o.Value.InternalUID, o => o.Value ) as Dictionary<Guid, ViewModelValueModel>;
                foreach( ViewModelValueCreateDataContract dc in dcs.Items )
                {
                    if( !existsDic.ContainsKey( dc.InternalUID ) )
                    {
                        // New models are built from a null start, so each one is created fresh by
                        // the single-item overload.
                        var model = CommonModelsAdapter.Transform( null, dc );

                        list.AddChildNode( new ViewModelValueModelValueNode( model ) );
                        existsDic.Add( dc.InternalUID, model );
                    }
                    else
                    {
                        // Matched models are refreshed in place through the create-contract
                        // overload, so their audit data is left as it was.
                        Transform( existsDic[ dc.InternalUID ], dc );
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the other inbound transforms and also writes VersionNumber, but reads no audit
        /// data.
        /// </summary>
        public static ViewModelValueModel Transform(  ViewModelValueModel model, ViewModelValueUpdateDataContract dc )
        {
            if( dc != null )
            {
                if( model == null )
                {
                    model = new ViewModelValueModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; // here we override original value coming from db

                model.PropertyName.Value = dc.PropertyName;
                model.PropertyName.OriginalValue = model.PropertyName.Value; // here we override original value coming from db
                model.PropertyValue.Value = dc.PropertyValue;
                model.PropertyValue.OriginalValue = model.PropertyValue.Value; // here we override original value coming from db
                if ( dc.PropertyValueId.HasValue )
                {
                    model.PropertyValueId.Value = dc.PropertyValueId;
                    model.PropertyValueId.OriginalValue = model.PropertyValueId.Value; // here we override original value coming from db
                }

                // Unlike PropertyValueId, VersionNumber is written unconditionally, so whatever
                // the contract holds replaces the model's current version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value; // here we override original value coming from db
            }

            return model;
        }

        #endregion : transformations :
    }
}
