/*
 * Converts between view models and service data contracts for three kinds of record: receipt
 * search result sets, supplier receipt search parameters and envelopes. The single-item Transform
 * overloads copy fields from a model into a new contract, reading each value wrapper only when it
 * exists and HasValue is true. The list overloads walk the child nodes of a NodeBase tree and send
 * each child's Value through the matching single-item overload. In the reverse direction, a
 * contract fills a new or existing model and sets each field's OriginalValue from its Value. The
 * two merges at the end match incoming contracts to existing child nodes by InternalUID.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using DTO = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Class which transforms Models to DataContracts and viceversa for Vortalreceiver
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// FenlalioReceiptSearchQueryResultSet
        /// </summary>
        public static DTO.FenlalioReceiptSearchQueryResultSetDataContract Transform ( FenlalioReceiptSearchQueryResultSetModel model )
        {
            // A null model yields a null contract, so callers can pass absent values straight
            // through.
            DTO.FenlalioReceiptSearchQueryResultSetDataContract dto = null;
            if ( model != null )
            {
                // ProviderName falls back to null when its wrapper is null or has no value.
                // InternalUID is copied as is, because it is the key the list merges below use to
                // match contracts back to models.
                dto = new DTO.FenlalioReceiptSearchQueryResultSetDataContract()
                {
                    InternalUID = model.InternalUID,
                    ProviderName = (model.ProviderName != null && model.ProviderName.HasValue ) ? model.ProviderName.Value : null

                };
            }
            return dto;
        }
        /// <summary>
        /// FenlalioReceiptSearchQueryResultSet
        /// </summary>
        
        public static CustomListDataContract<DTO.FenlalioReceiptSearchQueryResultSetDataContract> Transform ( NodeBase<FenlalioReceiptSearchQueryResultSetModelValueNode> models )
        {
            // The result stays null both for a null tree and for a root with no child nodes. For
            // example, a root with zero children gives null, not a contract whose Items count is
            // 0, so callers must treat null as "no items".
            CustomListDataContract<DTO.FenlalioReceiptSearchQueryResultSetDataContract> dtos = null;
            if ( models != null && models.HasChildNodes )
            {
                dtos = new CustomListDataContract<DTO.FenlalioReceiptSearchQueryResultSetDataContract>()
                {
                };
                // The initializer sets nothing, so Items must be created here before any Add.
                dtos.Items = new CustomList<DTO.FenlalioReceiptSearchQueryResultSetDataContract>();
                foreach ( var itemM in models.ChildNodes )
                {
                    // The single-item overload returns null for a null model, so a child with a
                    // null Value adds a null entry rather than being skipped.
                    dtos.Items.Add( Transform( itemM.Value ) );
                }
            }

            return dtos;
        }
        /// <summary>
        /// FenlalioReceiptSearchQueryResultSet
        /// </summary>
        public static FenlalioReceiptSearchQueryResultSetModel Transform (FenlalioReceiptSearchQueryResultSetModel model, DTO.FenlalioReceiptSearchQueryResultSetDataContract dc )
        {
            // A null contract leaves the model untouched and returns it as passed, which may
            // itself be null.
            if ( dc != null )
            {
                if ( model == null )
                {
                    // The list merge passes null here for contracts with no matching node, so a
                    // fresh model is built.
                    model = new FenlalioReceiptSearchQueryResultSetModel();
                }                
                model.InternalUID = dc.InternalUID;
                // The ProviderName wrapper is written without a null check, so a model passed in
                // must already carry that wrapper.
                model.ProviderName.Value = dc.ProviderName;
                // OriginalValue is read back from Value, so the field matches its original right
                // after loading.
                model.ProviderName.OriginalValue = model.ProviderName.Value;

            }
            return model;
        }

        /// <summary>
        /// SupplierReceiptSearchQueryParameters
        /// </summary>
        public static DTO.SupplierReceiptSearchQueryParametersDataContract Transform ( SupplierReceiptSearchQueryParametersModel model )
        {
            DTO.SupplierReceiptSearchQueryParametersDataContract dto = null;
            if ( model != null )
            {
                // Code and PPI fall back to null independently. For example, a model with Code set
                // and a PPI wrapper without a value yields a contract with Code filled and PPI
                // null.
                dto = new DTO.SupplierReceiptSearchQueryParametersDataContract()
                {
                    InternalUID = model.InternalUID,
                    Code = (model.Code != null && model.Code.HasValue ) ? model.Code.Value : null,
                    PPI = (model.PPI != null && model.PPI.HasValue ) ? model.PPI.Value : null

                };
            }
            return dto;
        }
        /// <summary>
        /// SupplierReceiptSearchQueryParameters
        /// </summary>
        
        public static CustomListDataContract<DTO.SupplierReceiptSearchQueryParametersDataContract> Transform ( NodeBase<SupplierReceiptSearchQueryParametersModelValueNode> models )
        {
            CustomListDataContract<DTO.SupplierReceiptSearchQueryParametersDataContract> dtos = null;
            // As with result sets, a null tree or a root without children returns null rather than
            // an empty list.
            if ( models != null && models.HasChildNodes )
            {
                dtos = new CustomListDataContract<DTO.SupplierReceiptSearchQueryParametersDataContract>()
                {
                };
                dtos.Items = new CustomList<DTO.SupplierReceiptSearchQueryParametersDataContract>();
                foreach ( var itemM in models.ChildNodes )
                {
                    // Each child goes through the model-to-contract overload, in child order.
                    dtos.Items.Add( Transform( itemM.Value ) );
                }
            }

            return dtos;
        }
        /// <summary>
        /// SupplierReceiptSearchQueryParameters
        /// </summary>
        public static SupplierReceiptSearchQueryParametersModel Transform (SupplierReceiptSearchQueryParametersModel model, DTO.SupplierReceiptSearchQueryParametersDataContract dc )
        {
            // A null contract returns the model unchanged, possibly null.
            if ( dc != null )
            {
                if ( model == null )
                {
                    model = new SupplierReceiptSearchQueryParametersModel();
                }                
                model.InternalUID = dc.InternalUID;
                // Each wrapper is written directly, then its OriginalValue is set from it, so both
                // fields load with matching current and original values.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;

            }
            return model;
        }

        /// <summary>
        /// Envelope
        /// </summary>
        public static DTO.EnvelopeDataContract Transform ( EnvelopeModel model )
        {
            DTO.EnvelopeDataContract dto = null;
            if ( model != null )
            {
                // Id is unwrapped twice to a plain long and falls back to 0 via default(long) when
                // absent. FenlalioPackageEnvelopesId stays a nullable long and falls back to null.
                // Documents go through DocumentsModelsAdapter.TransformToCUDList only when the
                // collection is non-null.
                dto = new DTO.EnvelopeDataContract()
                {
                    InternalUID = model.InternalUID,
                    Name = (model.Name != null && model.Name.HasValue ) ? model.Name.Value : null,
                    Description = (model.Description != null && model.Description.HasValue ) ? model.Description.Value : null,
                    Documents = model.Documents != null ? DocumentsModelsAdapter.TransformToCUDList( model.Documents ) : null,
                    Id = (model.Id != null && model.Id.HasValue ) ? model.Id.Value.Value : default(long),
                    FenlalioPackageEnvelopesId = (model.FenlalioPackageEnvelopesId != null && model.FenlalioPackageEnvelopesId.HasValue ) ? model.FenlalioPackageEnvelopesId.Value : default(long?)

                };
                // Audit data is filled only in this plain mapping; the update and create mappings
                // below do not call FillAuditData.
                ModelHelper.FillAuditData( dto, model );
            }
            return dto;
        }
        /// <summary>
        /// Envelope
        /// </summary>
        
        public static CustomListDataContract<DTO.EnvelopeDataContract> Transform ( NodeBase<EnvelopeModelValueNode> models )
        {
            CustomListDataContract<DTO.EnvelopeDataContract> dtos = null;
            // A null tree or a root without children returns null.
            if ( models != null && models.HasChildNodes )
            {
                dtos = new CustomListDataContract<DTO.EnvelopeDataContract>()
                {
                };
                dtos.Items = new CustomList<DTO.EnvelopeDataContract>();
                foreach ( var itemM in models.ChildNodes )
                {
                    // Children map through the plain envelope overload, so each item gets audit
                    // data.
                    dtos.Items.Add( Transform( itemM.Value ) );
                }
            }

            return dtos;
        }

        /// <summary>
        /// Envelope
        /// </summary>
        public static DTO.EnvelopeUpdateDataContract TransformToUpdate (EnvelopeModel model )
        {
            DTO.EnvelopeUpdateDataContract dto = null;
            if ( model != null )
            {
                // The update contract carries the same fields as the plain one plus VersionNumber,
                // which is unwrapped twice like Id and becomes 0 when the model has none.
                dto = new DTO.EnvelopeUpdateDataContract()
                {
                    InternalUID = model.InternalUID,
                    Name = (model.Name != null && model.Name.HasValue ) ? model.Name.Value : null,
                    Description = (model.Description != null && model.Description.HasValue ) ? model.Description.Value : null,
                    Documents = model.Documents != null ? DocumentsModelsAdapter.TransformToCUDList( model.Documents ) : null,
                    Id = (model.Id != null && model.Id.HasValue ) ? model.Id.Value.Value : default(long),
                    FenlalioPackageEnvelopesId = (model.FenlalioPackageEnvelopesId != null && model.FenlalioPackageEnvelopesId.HasValue ) ? model.FenlalioPackageEnvelopesId.Value : default(long?),
                    VersionNumber = (model.VersionNumber != null && model.VersionNumber.HasValue ) ? model.VersionNumber.Value.Value : default(int)

                };
            }
            return dto;
        }
        /// <summary>
        /// Envelope
        /// </summary>
        
        public static CustomListDataContract<DTO.EnvelopeUpdateDataContract> TransformToUpdate ( NodeBase<EnvelopeModelValueNode> models )
        {
            CustomListDataContract<DTO.EnvelopeUpdateDataContract> dtos = null;
            // A null tree or a root without children returns null.
            if ( models != null && models.HasChildNodes )
            {
                dtos = new CustomListDataContract<DTO.EnvelopeUpdateDataContract>()
                {
                };
                dtos.Items = new CustomList<DTO.EnvelopeUpdateDataContract>();
                foreach ( var itemM in models.ChildNodes )
                {
                    // Each child goes through TransformToUpdate, so every item carries its
                    // VersionNumber.
                    dtos.Items.Add( TransformToUpdate( itemM.Value ) );
                }
            }

            return dtos;
        }

        /// <summary>
        /// Envelope
        /// </summary>
        public static DTO.EnvelopeCreateDataContract TransformToCreate (EnvelopeModel model )
        {
            DTO.EnvelopeCreateDataContract dto = null;
            if ( model != null )
            {
                // The create contract has the update fields minus VersionNumber. Id still falls
                // back to 0 when the model has no Id.
                dto = new DTO.EnvelopeCreateDataContract()
                {
                    InternalUID = model.InternalUID,
                    Name = (model.Name != null && model.Name.HasValue ) ? model.Name.Value : null,
                    Description = (model.Description != null && model.Description.HasValue ) ? model.Description.Value : null,
                    Documents = model.Documents != null ? DocumentsModelsAdapter.TransformToCUDList( model.Documents ) : null,
                    Id = (model.Id != null && model.Id.HasValue ) ? model.Id.Value.Value : default(long),
                    FenlalioPackageEnvelopesId = (model.FenlalioPackageEnvelopesId != null && model.FenlalioPackageEnvelopesId.HasValue ) ? model.FenlalioPackageEnvelopesId.Value : default(long?)

                };
            }
            return dto;
        }
        /// <summary>
        /// Envelope
        /// </summary>        
        public static CustomListDataContract<DTO.EnvelopeCreateDataContract> TransformToCreate ( NodeBase<EnvelopeModelValueNode> models )
        {
            CustomListDataContract<DTO.EnvelopeCreateDataContract> dtos = null;
            // A null tree or a root without children returns null.
            if ( models != null && models.HasChildNodes )
            {
                dtos = new CustomListDataContract<DTO.EnvelopeCreateDataContract>()
                {
                };
                dtos.Items = new CustomList<DTO.EnvelopeCreateDataContract>();
                foreach ( var itemM in models.ChildNodes )
                {
                    // Each child goes through TransformToCreate, in child order.
                    dtos.Items.Add( TransformToCreate( itemM.Value ) );
                }
            }

            return dtos;
        }

        /// <summary>
        /// FenlalioReceiptSearchQueryResultSet
        /// </summary>
        public static NodeBase<FenlalioReceiptSearchQueryResultSetModelValueNode> Transform (NodeBase<FenlalioReceiptSearchQueryResultSetModelValueNode> list, CustomListDataContract<DTO.FenlalioReceiptSearchQueryResultSetDataContract> dcs )
        {
            // A null or empty contract list changes nothing. The given list, possibly null, is
            // returned as is, and HasMoreChildNodes keeps its previous value.
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<FenlalioReceiptSearchQueryResultSetModelValueNode>();
                }                
                // The paging flag is copied from the contract list on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID. ToDictionary throws on duplicate
                // keys, so the tree must not already hold two children with the same InternalUID.
                var existingModels = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

                foreach ( var dc in dcs.Items )
                {
                    // An unknown InternalUID builds a new model, appends it as a child and
                    // registers it. A later contract in the same batch with that InternalUID then
                    // updates this model instead of adding a second node. For example, existing
                    // {A} and incoming [A, B, B] updates A, adds B once, then updates B.
                    if(!existingModels.ContainsKey( dc.InternalUID ) )
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode( new FenlalioReceiptSearchQueryResultSetModelValueNode( model ) );
                        existingModels.Add( dc.InternalUID, model );
                    }
                    else
                    {
                        // Matches are updated in place, so existing nodes keep their position and
                        // new ones are appended at the end.
                        Transform( existingModels[dc.InternalUID], dc );
                    }
                    
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;SupplierReceiptSearchQueryParametersModelValueNode&gt;.</returns>
        public static NodeBase<SupplierReceiptSearchQueryParametersModelValueNode> Transform (NodeBase<SupplierReceiptSearchQueryParametersModelValueNode> list, CustomListDataContract<DTO.SupplierReceiptSearchQueryParametersDataContract> dcs )
        {
            // A null or empty contract list returns the list unchanged and leaves the paging flag
            // alone.
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<SupplierReceiptSearchQueryParametersModelValueNode>();
                }                
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index requires unique InternalUIDs among existing children.
                var existingModels = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

                foreach ( var dc in dcs.Items )
                {
                    // New InternalUIDs are appended and registered so that repeats within the
                    // batch update the same model.
                    if(!existingModels.ContainsKey( dc.InternalUID ) )
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode( new SupplierReceiptSearchQueryParametersModelValueNode( model ) );
                        existingModels.Add( dc.InternalUID, model );
                    }
                    else
                    {
                        // An existing model is refreshed in place, and its OriginalValue fields
                        // are reset to the incoming values.
                        Transform( existingModels[dc.InternalUID], dc );
                    }
                    
                }
            }

            return list;
        }
    }
}
