/*
 * Converts PET query result sets and outbox search parameters between the service's own entity
 * types and their data contract types, in both directions. Every single-item Transform returns
 * null for null input. Otherwise it builds a new object and copies properties across, handing the
 * nullable enum-like fields to other Transform overloads chosen by argument type. The list
 * overloads wrap the single-item ones. Entity-to-contract lists are built inline and carry
 * HasMoreEntities across. Contract-to-entity lists are handed, with a Transform method group, to
 * TransformDataContractListToCustomList. All converters share one name, so the compiler picks each
 * one by the static type of its argument; a new type needs its own pair of overloads.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications {
    /// ----------------------------------------------------------------------
    /// The CommunicationsServiceAdapter class.
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase {
        #region Functions

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the custom result set into a data contract.
        /// </summary>
        public static PETSearchQueryResultSetDataContract Transform(PETSearchQueryResultSet customResultSet) {
            // Stays null when the input is null, so callers get null back rather than an empty
            // contract.
            PETSearchQueryResultSetDataContract dataResultSet = null;

            if (customResultSet != null) {
                dataResultSet = new PETSearchQueryResultSetDataContract();
                dataResultSet.UniqueIdentifier = customResultSet.UniqueIdentifier;
                // ExternalId and InternalId are assigned only when non-null, so a null source
                // leaves the new contract's own initial value in place instead of writing null
                // over it.
                if (customResultSet.ExternalId != null) {
                    dataResultSet.ExternalId = customResultSet.ExternalId;
                }
                if (customResultSet.InternalId != null) {
                    dataResultSet.InternalId = customResultSet.InternalId;
                }
                // EventType is nullable; the nullable itself is passed on, so overload resolution
                // picks the Transform that accepts that nullable type. When it has no value the
                // destination's EventType is left untouched.
                if (customResultSet.EventType.HasValue) {
                    dataResultSet.EventType = Transform(customResultSet.EventType);
                }
                // The remaining fields are copied unconditionally, nulls included.
                dataResultSet.Origin = customResultSet.Origin;
                dataResultSet.Destination = customResultSet.Destination;
                dataResultSet.UserCode = customResultSet.UserCode;
                dataResultSet.UserName = customResultSet.UserName;
                dataResultSet.CompanyCode = customResultSet.CompanyCode;
                dataResultSet.CompanyName = customResultSet.CompanyName;
                dataResultSet.EventDate = customResultSet.EventDate;
                dataResultSet.ResultType = customResultSet.ResultType;
                // ItemId and IsPlatformExternalItem exist only on the search result set; the
                // full-detail converters below do not copy them.
                dataResultSet.ItemId = customResultSet.ItemId;
                dataResultSet.IsPlatformExternalItem = customResultSet.IsPlatformExternalItem;
            }

            return dataResultSet;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the custom result set list into a data contract list
        /// </summary>
        public static CustomListDataContract<PETSearchQueryResultSetDataContract> Transform(CustomList<PETSearchQueryResultSet> customResultSets) {
            CustomListDataContract<PETSearchQueryResultSetDataContract> dataResultSets = null;
            // A null list and an empty list both produce null, not an empty contract. For example,
            // a CustomList with Count 0 returns null, so callers must null-check the result before
            // reading Items.
            if (customResultSets != null && customResultSets.Count > 0) {
                dataResultSets = new CustomListDataContract<PETSearchQueryResultSetDataContract>();
                dataResultSets.Items = new CustomList<PETSearchQueryResultSetDataContract>();
                // HasMoreEntities is carried over so the paging flag on the source list survives
                // the conversion.
                dataResultSets.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (PETSearchQueryResultSet customResultSet in customResultSets) {
                    // Each element goes through the single-item overload above, keeping the source
                    // order and count; a null element is passed to Add as null.
                    dataResultSets.Items.Add(Transform(customResultSet));
                }
            }
            return dataResultSets;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the data contract into a custom result set.
        /// </summary>
        public static PETFullDetailQueryResultSet Transform(PETFullDetailQueryResultSetDataContract dc) {
            // This is the contract-to-entity direction for full-detail results, with the same null
            // handling as the search converter.
            PETFullDetailQueryResultSet customResultSet = null;

            if (dc != null) {
                customResultSet = new PETFullDetailQueryResultSet();
                customResultSet.UniqueIdentifier = dc.UniqueIdentifier;
                // The same guard as in the search converter applies: a null id on the contract
                // leaves the entity's initial value instead of overwriting it.
                if (dc.ExternalId != null) {
                    customResultSet.ExternalId = dc.ExternalId;
                }
                if (dc.InternalId != null) {
                    customResultSet.InternalId = dc.InternalId;
                }
                if (dc.EventType.HasValue) {
                    customResultSet.EventType = Transform(dc.EventType);
                }
                customResultSet.Origin = dc.Origin;
                customResultSet.Destination = dc.Destination;
                customResultSet.UserCode = dc.UserCode;
                customResultSet.UserName = dc.UserName;
                customResultSet.CompanyCode = dc.CompanyCode;
                customResultSet.CompanyName = dc.CompanyName;
                customResultSet.EventDate = dc.EventDate;
                customResultSet.ResultType = dc.ResultType;
                // These four fields are specific to the full-detail shape and have no counterpart
                // in the search result set.
                customResultSet.EventDescription = dc.EventDescription;
                customResultSet.ErrorMessage = dc.ErrorMessage;
                customResultSet.Content = dc.Content;
                customResultSet.GlobalIdentifier = dc.GlobalIdentifier;
            }

            return customResultSet;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the data contract list into a custom result set list.
        /// </summary>
        public static CustomList<PETFullDetailQueryResultSet> Transform(CustomListDataContract<PETFullDetailQueryResultSetDataContract> dcs) {
            // The generic type arguments fix which Transform overload the method group binds to:
            // the one taking PETFullDetailQueryResultSetDataContract. How null or empty input is
            // treated is decided by the helper, not by this method.
            return TransformDataContractListToCustomList<PETFullDetailQueryResultSet, PETFullDetailQueryResultSetDataContract>(dcs, Transform);
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the custom result set into a data contract.
        /// </summary>
        public static PETFullDetailQueryResultSetDataContract Transform(PETFullDetailQueryResultSet customResultSet) {
            // This mirrors the contract-to-entity converter above field for field, so adding a
            // property to one side needs the matching line in both.
            PETFullDetailQueryResultSetDataContract dataResultSet = null;

            if (customResultSet != null) {
                dataResultSet = new PETFullDetailQueryResultSetDataContract();
                dataResultSet.UniqueIdentifier = customResultSet.UniqueIdentifier;
                if (customResultSet.ExternalId != null) {
                    dataResultSet.ExternalId = customResultSet.ExternalId;
                }
                if (customResultSet.InternalId != null) {
                    dataResultSet.InternalId = customResultSet.InternalId;
                }
                if (customResultSet.EventType.HasValue) {
                    dataResultSet.EventType = Transform(customResultSet.EventType);
                }
                dataResultSet.Origin = customResultSet.Origin;
                dataResultSet.Destination = customResultSet.Destination;
                dataResultSet.UserCode = customResultSet.UserCode;
                dataResultSet.UserName = customResultSet.UserName;
                dataResultSet.CompanyCode = customResultSet.CompanyCode;
                dataResultSet.CompanyName = customResultSet.CompanyName;
                dataResultSet.EventDate = customResultSet.EventDate;
                dataResultSet.ResultType = customResultSet.ResultType;
                dataResultSet.EventDescription = customResultSet.EventDescription;
                dataResultSet.ErrorMessage = customResultSet.ErrorMessage;
                dataResultSet.Content = customResultSet.Content;
                dataResultSet.GlobalIdentifier = customResultSet.GlobalIdentifier;
            }

            return dataResultSet;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the custom result set list into a data contract list
        /// </summary>
        public static CustomListDataContract<PETFullDetailQueryResultSetDataContract> Transform(CustomList<PETFullDetailQueryResultSet> customResultSets) {
            CustomListDataContract<PETFullDetailQueryResultSetDataContract> dataResultSets = null;
            // As with the search list, a null or empty list yields null, and HasMoreEntities is
            // copied onto the new contract.
            if (customResultSets != null && customResultSets.Count > 0) {
                dataResultSets = new CustomListDataContract<PETFullDetailQueryResultSetDataContract>();
                dataResultSets.Items = new CustomList<PETFullDetailQueryResultSetDataContract>();
                dataResultSets.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (PETFullDetailQueryResultSet customResultSet in customResultSets) {
                    // The element's static type selects the full-detail entity-to-contract
                    // overload defined just above.
                    dataResultSets.Items.Add(Transform(customResultSet));
                }
            }
            return dataResultSets;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the data contract into a custom query parameters
        /// </summary>
        public static OutboxItemSearchQueryParameters Transform(OutboxItemSearchQueryParametersDataContract dc) {
            // Every parameter field is nullable here and is copied only when it has a value, so an
            // absent field keeps the new object's own initial value.
            OutboxItemSearchQueryParameters queryParams = null;
            if (dc != null) {
                queryParams = new OutboxItemSearchQueryParameters();
                if (dc.OutboxState.HasValue) {
                    queryParams.OutboxState = Transform(dc.OutboxState);
                }
                // The index values are unwrapped with Value before assignment. For example,
                // StartIdx 0 with EndIdx null sets StartIdx to 0 and leaves EndIdx unset.
                if (dc.StartIdx.HasValue) {
                    queryParams.StartIdx = dc.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue) {
                    queryParams.EndIdx = dc.EndIdx.Value;
                }
                // OrderParam, like OutboxState, is passed as a nullable to the Transform overload
                // for its own type.
                if (dc.OrderParam.HasValue) {
                    queryParams.OrderParam = Transform(dc.OrderParam);
                }
                // GetAuditFields is a nullable flag; when it is absent, the entity's initial value
                // decides whether audit fields are requested.
                if (dc.GetAuditFields.HasValue) {
                    queryParams.GetAuditFields = dc.GetAuditFields.Value;
                }
            }

            return queryParams;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the data contract list into a custom query parameter list.
        /// </summary>
        public static CustomList<OutboxItemSearchQueryParameters> Transform(CustomListDataContract<OutboxItemSearchQueryParametersDataContract> dcs) {
            // This relies on the same helper and the same method-group binding as the full-detail
            // list conversion, now bound to the outbox parameters contract overload.
            return TransformDataContractListToCustomList<OutboxItemSearchQueryParameters, OutboxItemSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the custom query parameters into a data contract
        /// </summary>
        public static OutboxItemSearchQueryParametersDataContract Transform(OutboxItemSearchQueryParameters queryParams) {
            // This is the reverse of the converter above. The entity's fields are nullable too, so
            // the same HasValue guards keep unset values from being written.
            OutboxItemSearchQueryParametersDataContract dc = null;
            if (queryParams != null) {
                dc = new OutboxItemSearchQueryParametersDataContract();
                if (queryParams.OutboxState.HasValue) {
                    dc.OutboxState = Transform(queryParams.OutboxState);
                }
                // StartIdx and EndIdx are passed through as given; no ordering check between them
                // is made here.
                if (queryParams.StartIdx.HasValue) {
                    dc.StartIdx = queryParams.StartIdx.Value;
                }
                if (queryParams.EndIdx.HasValue) {
                    dc.EndIdx = queryParams.EndIdx.Value;
                }
                if (queryParams.OrderParam.HasValue) {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.GetAuditFields.HasValue) {
                    dc.GetAuditFields = queryParams.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the data contract into a custom query parameters
        /// </summary>
        public static OutboxItemDashboardSearchQueryParameters Transform(OutboxItemDashboardSearchQueryParametersDataContract dc) {
            // The dashboard parameters use the same five fields and the same guards as the plain
            // outbox parameters, so a field added to one shape needs adding to the other as well.
            OutboxItemDashboardSearchQueryParameters queryParams = null;
            if (dc != null) {
                queryParams = new OutboxItemDashboardSearchQueryParameters();
                if (dc.OutboxState.HasValue) {
                    queryParams.OutboxState = Transform(dc.OutboxState);
                }
                if (dc.StartIdx.HasValue) {
                    queryParams.StartIdx = dc.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue) {
                    queryParams.EndIdx = dc.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue) {
                    queryParams.OrderParam = Transform(dc.OrderParam);
                }
                if (dc.GetAuditFields.HasValue) {
                    queryParams.GetAuditFields = dc.GetAuditFields.Value;
                }
            }

            return queryParams;
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the data contract list into a custom query parameter list.
        /// </summary>
        public static CustomList<OutboxItemDashboardSearchQueryParameters> Transform(CustomListDataContract<OutboxItemDashboardSearchQueryParametersDataContract> dcs) {
            // This binds the method group to the dashboard contract overload through the generic
            // type arguments.
            return TransformDataContractListToCustomList<OutboxItemDashboardSearchQueryParameters, OutboxItemDashboardSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// ----------------------------------------------------------------------
        /// <summary>
        ///  Transform the custom query parameters into a data contract
        /// </summary>
        public static OutboxItemDashboardSearchQueryParametersDataContract Transform(OutboxItemDashboardSearchQueryParameters queryParams) {
            // This is the reverse of the dashboard converter above, with null in giving null out.
            OutboxItemDashboardSearchQueryParametersDataContract dc = null;
            if (queryParams != null) {
                dc = new OutboxItemDashboardSearchQueryParametersDataContract();
                if (queryParams.OutboxState.HasValue) {
                    dc.OutboxState = Transform(queryParams.OutboxState);
                }
                if (queryParams.StartIdx.HasValue) {
                    dc.StartIdx = queryParams.StartIdx.Value;
                }
                if (queryParams.EndIdx.HasValue) {
                    dc.EndIdx = queryParams.EndIdx.Value;
                }
                if (queryParams.OrderParam.HasValue) {
                    // As in every converter here, OrderParam is translated by a separate overload
                    // rather than assigned directly.
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.GetAuditFields.HasValue) {
                    dc.GetAuditFields = queryParams.GetAuditFields.Value;
                }
            }

            return dc;
        }

        #endregion
    }
}
