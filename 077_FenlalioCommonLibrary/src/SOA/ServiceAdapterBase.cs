/*
 * Generic helpers that convert lists between entity form and WCF data contract form, each taking a
 * transformer delegate that maps one element or one sub-list. The plain list conversions map
 * element by element and carry HasMoreEntities across. The CUD conversions turn an entity list
 * into a create/update/delete contract and split such a contract back into an EntityList. Regular
 * and external integration variants mirror each other and differ only in the contract and entity
 * base types they accept. Null or empty input yields null from the plain converters, so callers
 * must test for null rather than for an empty list.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>
    /// Holds only static members; no instance state is shared between calls.
    /// </summary>
    public class ServiceAdapterBase
    {
        /// <summary>
        /// Returns null, not an empty contract, when ents is null or has no items; otherwise
        /// transformer is called once per entity in list order. Example: three entities with
        /// HasMoreEntities true give a contract holding three items with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<DC> TransformEntityListToDataContractList<DC, ENT>(CustomList<ENT> ents, Func<ENT, DC> transformer)
        {
            CustomListDataContract<DC> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<DC>();
                result.Items = new CustomList<DC>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    result.Items.Add(transformer(ent));
                }
            }
            return result;
        }

        /// <summary>
        /// Same as the method above, but builds a CustomListExternalIntegrationDataContract.
        /// </summary>
        public static CustomListExternalIntegrationDataContract<DC> TransformEntityListToExternalIntegrationDataContractList<DC, ENT>(CustomList<ENT> ents, Func<ENT, DC> transformer)
        {
            CustomListExternalIntegrationDataContract<DC> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListExternalIntegrationDataContract<DC>();
                result.Items = new CustomList<DC>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    result.Items.Add(transformer(ent));
                }
            }
            return result;
        }

        /// <summary>
        /// Emptiness is judged by dcs.Count while the items are read from dcs.Items; a null or
        /// empty contract gives null.
        /// </summary>
        public static CustomList<OBJ> TransformDataContractListToCustomList<OBJ, DC>(CustomListDataContract<DC> dcs, Func<DC, OBJ> transformer)
        {
            CustomList<OBJ> result = null;
            if (dcs != null && dcs.Count > 0)
            {
                result = new CustomList<OBJ>();
                result.HasMoreEntities = dcs.HasMoreEntities;
                foreach (var dc in dcs.Items)
                {
                    result.Add(transformer(dc));
                }
            }
            return result;
        }

        /// <summary>
        /// Same as above, but the result is an EntityList, so ENT must derive from BaseEntity.
        /// </summary>
        public static EntityList<ENT> TransformDataContractListToEntityList<ENT, DC>(CustomListDataContract<DC> dcs, Func<DC, ENT> transformer) where ENT : BaseEntity
        {      
            EntityList<ENT> result = null;
            if (dcs != null && dcs.Count > 0)
            {
                result = new EntityList<ENT>();
                result.HasMoreEntities = dcs.HasMoreEntities;
                foreach (var dc in dcs.Items)
                {
                    result.Add(transformer(dc));
                }
            }
            return result;
        }

        /// <summary>
        /// External integration counterpart, for entities derived from
        /// BaseExternalIntegrationEntity.
        /// </summary>
        public static EntityList<ENT> TransformDataContractListToEntityExternalIntegrationList<ENT, DC>(CustomListExternalIntegrationDataContract<DC> dcs, Func<DC, ENT> transformer) where ENT : BaseExternalIntegrationEntity
        {
            EntityList<ENT> result = null;
            if (dcs != null && dcs.Count > 0)
            {
                result = new EntityList<ENT>();
                result.HasMoreEntities = dcs.HasMoreEntities;
                foreach (var dc in dcs.Items)
                {
                    result.Add(transformer(dc));
                }
            }
            return result;
        }

        /// <summary>
        /// Every entity is treated as existing: each goes through transformer into
        /// ExistingEntities. NewEntities and DeletedEntities keep whatever CUD_DC's parameterless
        /// constructor gives them, and CREATE_DC appears only in the constraint. HasMoreEntities is
        /// not carried over. Example: two entities give a contract whose ExistingEntities holds two
        /// update items, while a null or empty list gives null.
        /// </summary>
        public static CUD_DC TransformEntityListToCUDDataContractList<CUD_DC, CREATE_DC, UPDATE_DC, ENT>(EntityList<ENT> list,
                                                                                                        Func<ENT, UPDATE_DC> transformer)
                                                    where CUD_DC : CUDListDataContract<CREATE_DC, UPDATE_DC>, new()
                                                    where ENT : BaseEntity
        {
            CUD_DC dataContractResult = null;
            if (list != null && list.Count > 0)
            {
                dataContractResult = new CUD_DC();
                dataContractResult.ExistingEntities = new CustomListDataContract<UPDATE_DC>();
                dataContractResult.ExistingEntities.Items = new CustomList<UPDATE_DC>();


                foreach (var entity in list)
                {
                    dataContractResult.ExistingEntities.Add(transformer(entity));
                }
            }
            return dataContractResult;
        }

        /// <summary>
        /// Mirror image for external integration: every entity is treated as new and goes through
        /// transformer into NewEntities. ExistingEntities and DeletedEntities stay as the
        /// constructor sets them.
        /// </summary>
        public static CUD_DC TransformEntityExternalIntegrationListToCUDDataContractList<CUD_DC, CREATE_DC, UPDATE_DC, ENT>(EntityList<ENT> list,
                                                                                                        Func<ENT, CREATE_DC> transformer)
                                                   where CUD_DC : CUDListExternalIntegrationDataContract<CREATE_DC, UPDATE_DC>, new()
                                                   where ENT : BaseExternalIntegrationEntity
        {
            CUD_DC dataContractResult = null;
            if (list != null && list.Count > 0)
            {
                dataContractResult = new CUD_DC();
                dataContractResult.NewEntities = new CustomListExternalIntegrationDataContract<CREATE_DC>();
                dataContractResult.NewEntities.Items = new CustomList<CREATE_DC>();


                foreach (var entity in list)
                {
                    dataContractResult.NewEntities.Add(transformer(entity));
                }
            }
            return dataContractResult;
        }

        /// <summary>
        /// A null dc gives null, but any non-null dc gives a list, possibly empty. The transformers
        /// take a whole sub-list, not one item. Created entities are added before updated ones, and
        /// deleted ids go into RemovedIds rather than into the items. Example: two new entities,
        /// one existing entity and one deleted id, with one-to-one transformers, give three
        /// entities in that order and one removed id.
        /// </summary>
        public static EntityList<ENT> TransformCUDDataContractListToEntityList<CUD_DC, CREATE_DC, UPDATE_DC, ENT>(CUD_DC dc,
                                                    Func<CustomListDataContract<CREATE_DC>, EntityList<ENT>> createTransformer,
                                                    Func<CustomListDataContract<UPDATE_DC>, EntityList<ENT>> updateTransformer)
                                                    where CUD_DC : CUDListDataContract<CREATE_DC, UPDATE_DC>, new()
                                                    where ENT : BaseEntity
        {
            EntityList<ENT> result = null;
            if (dc != null)
            {
                result = new EntityList<ENT>();
                // Each section is skipped when null or empty, so a transformer is never called
                // with a null or empty list.
                if (dc.NewEntities != null && dc.NewEntities.Count > 0)
                {
                    result.AddRange(createTransformer(dc.NewEntities));
                }
                if (dc.ExistingEntities != null && dc.ExistingEntities.Count > 0)
                {
                    result.AddRange(updateTransformer(dc.ExistingEntities));
                }
                if (dc.DeletedEntities != null && dc.DeletedEntities.Count > 0)
                {
                    result.RemovedIds.AddRange(dc.DeletedEntities.Items);
                }
            }
            return result;
        }

        /// <summary>
        /// Same splitting as above, for the external integration contracts and entity base type.
        /// </summary>
        public static EntityList<ENT> TransformCUDDataContractListToEntityExternalIntegrationList<CUD_DC, CREATE_DC, UPDATE_DC, ENT>(CUD_DC dc,
                                                    Func<CustomListExternalIntegrationDataContract<CREATE_DC>, EntityList<ENT>> createTransformer,
                                                    Func<CustomListExternalIntegrationDataContract<UPDATE_DC>, EntityList<ENT>> updateTransformer)
                                                    where CUD_DC : CUDListExternalIntegrationDataContract<CREATE_DC, UPDATE_DC>, new()
                                                    where ENT : BaseExternalIntegrationEntity
        {
            EntityList<ENT> result = null;
            if (dc != null)
            {
                result = new EntityList<ENT>();
                if (dc.NewEntities != null && dc.NewEntities.Count > 0)
                {
                    result.AddRange(createTransformer(dc.NewEntities));
                }
                if (dc.ExistingEntities != null && dc.ExistingEntities.Count > 0)
                {
                    result.AddRange(updateTransformer(dc.ExistingEntities));
                }
                if (dc.DeletedEntities != null && dc.DeletedEntities.Count > 0)
                {
                    result.RemovedIds.AddRange(dc.DeletedEntities.Items);
                }
            }
            return result;
        }

        /// <summary>
        /// Same splitting, but into a DynamicAttributeCollection, which also requires ENT to
        /// implement IDynamicAttribute.
        /// </summary>
        public static DynamicAttributeCollection<ENT> TransformCUDDataContractListToDynamicAttributeCollection<CUD_DC, CREATE_DC, UPDATE_DC, ENT>(CUD_DC dc,
                                            Func<CustomListDataContract<CREATE_DC>, EntityList<ENT>> createTransformer,
                                            Func<CustomListDataContract<UPDATE_DC>, EntityList<ENT>> updateTransformer)
                                            where CUD_DC : CUDListDataContract<CREATE_DC, UPDATE_DC>, new()
                                            where ENT : BaseEntity, IDynamicAttribute
        {
            DynamicAttributeCollection<ENT> result = null;
            if (dc != null)
            {
                result = new DynamicAttributeCollection<ENT>();
                if (dc.NewEntities != null && dc.NewEntities.Count > 0)
                {
                    result.AddRange(createTransformer(dc.NewEntities));
                }
                if (dc.ExistingEntities != null && dc.ExistingEntities.Count > 0)
                {
                    result.AddRange(updateTransformer(dc.ExistingEntities));
                }
                if (dc.DeletedEntities != null && dc.DeletedEntities.Count > 0)
                {
                    result.RemovedIds.AddRange(dc.DeletedEntities.Items);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the business transaction's outcome onto the response: success flag, stack trace,
        /// error code and both message lists. Neither argument is null-checked.
        /// </summary>
        public static void Fill(ResponseMessageExternalIntegrationDataContract dc, BusinessTransactionExternalIntegrationOutput btOutput)
        {
            dc.Success = btOutput.Success;
            dc.StackTrace = btOutput.StackTrace;
            dc.ErrorCode = btOutput.ErrorCode;
            dc.ErrorMessages = btOutput.ErrorMessages;
            dc.ErrorMessagesAdittional = btOutput.ErrorMessagesAdittional;
        }
    }
}
