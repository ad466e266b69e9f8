/*
 * Converts POT search query result sets in both directions between logging entities and the
 * service data contracts sent across the service boundary, as static overloads on the shared
 * LoggingServiceAdapter partial class. Each single-item overload creates a new target object,
 * copies the fields one by one, and passes the nested ResultType to another Transform overload
 * chosen by that property's type. Entity-to-contract list overloads loop over the source and call
 * the matching single-item overload for each element. Contract-to-entity list overloads hand the
 * list and the Transform method group to the base helper TransformDataContractListToCustomList. No
 * state is kept between calls.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps one grid row of the V2 search to its contract; this grid shape carries
        /// EventTypeCode, EventTypeName, CompanyName and UserName but no EventDescription, so
        /// nothing of that kind reaches the caller from this overload.
        /// </summary>
        public static Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract Transform(Entities.Logging.POTSearchV2ForGridQueryResultSet customResultSet)
        {
            Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract dc = null;

            // A null entity yields a null contract rather than an empty one, so callers must check
            // the result for null.
            if (customResultSet != null)
            {
                dc = new Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract();
                dc.EventId = customResultSet.EventId;
                dc.EventTypeCode = customResultSet.EventTypeCode;
                dc.EventTypeName = customResultSet.EventTypeName;
                dc.EventDate = customResultSet.EventDate;
                dc.EventDateLocal = customResultSet.EventDateLocal;
                dc.BuyerProcessCode = customResultSet.BuyerProcessCode;
                dc.SupplierProcessCode = customResultSet.SupplierProcessCode;
                dc.DocUID = customResultSet.DocUID;
                dc.DocType = customResultSet.DocType;
                dc.CompanyCode = customResultSet.CompanyCode;
                dc.CompanyName = customResultSet.CompanyName;
                dc.UserCode = customResultSet.UserCode;
                dc.UserName = customResultSet.UserName;
                // ResultType is not copied by reference but sent through the Transform overload
                // that matches its type, so a null ResultType gives whatever that overload returns
                // for null.
                dc.ResultType = Transform(customResultSet.ResultType);
            }

            return dc;
        }

        /// <summary>
        /// Builds the wire list for grid rows: a null or empty input gives null, not an empty
        /// contract, so a caller cannot tell "no rows" apart from "no list" by this result alone.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Logging.POTSearchV2ForGridQueryResultSet> customResultSets)
        {
            CustomListDataContract<Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Logging.POTSearchV2ForGridQueryResultSetDataContract>();
                // HasMoreEntities is carried over unchanged, so paging information survives the
                // conversion; for example, a list of 3 rows with HasMoreEntities true becomes a
                // contract with 3 Items and HasMoreEntities true.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    // Order is kept, and a null element in the source becomes a null entry in
                    // Items, because the single-item overload returns null for null input.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Maps a first-version search result contract back to an entity, including the three IP
        /// fields, SessionId, UniqueId and FailureReason, which the V2 shapes in this file do not
        /// carry.
        /// </summary>
        public static Entities.Logging.POTSearchQueryResultSet Transform(Services.Contracts.Logging.POTSearchQueryResultSetDataContract dc)
        {
            Entities.Logging.POTSearchQueryResultSet customResultSet = null;

            // A null contract yields a null entity.
            if (dc != null)
            {
                customResultSet = new Entities.Logging.POTSearchQueryResultSet();
                customResultSet.EventId = dc.EventId;
                customResultSet.UniqueId = dc.UniqueId;
                customResultSet.SessionId = dc.SessionId;
                customResultSet.EventDescription = dc.EventDescription;
                customResultSet.EventType = dc.EventType;
                customResultSet.ProcessCodeBuyerSide = dc.ProcessCodeBuyerSide;
                customResultSet.ProcessCodeSupplierSide = dc.ProcessCodeSupplierSide;
                customResultSet.DocumentIdentifier = dc.DocumentIdentifier;
                customResultSet.DocumentType = dc.DocumentType;
                customResultSet.CompanyCode = dc.CompanyCode;
                customResultSet.UserCode = dc.UserCode;
                customResultSet.ClientIP = dc.ClientIP;
                customResultSet.FrontendIP = dc.FrontendIP;
                customResultSet.BackendIP = dc.BackendIP;
                customResultSet.EventDate = dc.EventDate;
                customResultSet.FailureReason = dc.FailureReason;

                // The nested ResultType converts in the contract-to-entity direction here, picked
                // by the contract type of dc.ResultType.
                customResultSet.ResultType = Transform(dc.ResultType);
            }

            return customResultSet;
        }

        public static Fenlalio.CommonLibrary.Collections.CustomList<Entities.Logging.POTSearchQueryResultSet> Transform(CustomListDataContract<Services.Contracts.Logging.POTSearchQueryResultSetDataContract> dcs)
        {
            // The explicit type arguments fix which Transform overload the method group binds to,
            // so each element is converted by the single-item contract-to-entity overload above.
            return TransformDataContractListToCustomList<Entities.Logging.POTSearchQueryResultSet, Services.Contracts.Logging.POTSearchQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity overload above: the same sixteen fields are copied in
        /// the opposite direction, so a field added to one side must be added to both to survive a
        /// round trip.
        /// </summary>
        public static Services.Contracts.Logging.POTSearchQueryResultSetDataContract Transform(Entities.Logging.POTSearchQueryResultSet customResultSet)
        {
            Services.Contracts.Logging.POTSearchQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new Services.Contracts.Logging.POTSearchQueryResultSetDataContract();
                dc.EventId = customResultSet.EventId;
                dc.UniqueId = customResultSet.UniqueId;
                dc.SessionId = customResultSet.SessionId;
                dc.EventDescription = customResultSet.EventDescription;
                dc.EventType = customResultSet.EventType;
                dc.ProcessCodeBuyerSide = customResultSet.ProcessCodeBuyerSide;
                dc.ProcessCodeSupplierSide = customResultSet.ProcessCodeSupplierSide;
                dc.DocumentIdentifier = customResultSet.DocumentIdentifier;
                dc.DocumentType = customResultSet.DocumentType;
                dc.CompanyCode = customResultSet.CompanyCode;
                dc.UserCode = customResultSet.UserCode;
                dc.ClientIP = customResultSet.ClientIP;
                dc.FrontendIP = customResultSet.FrontendIP;
                dc.BackendIP = customResultSet.BackendIP;
                dc.EventDate = customResultSet.EventDate;
                dc.FailureReason = customResultSet.FailureReason;

                // ResultType goes through the entity-to-contract overload for its own type.
                dc.ResultType = Transform(customResultSet.ResultType);
            }

            return dc;
        }

        /// <summary>
        /// Same list rule as the grid variant: null or empty input returns null, otherwise each
        /// element is converted in order and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.Logging.POTSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Logging.POTSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<Services.Contracts.Logging.POTSearchQueryResultSetDataContract> dcs = null;

            // The Count check means a zero-length list with HasMoreEntities set still returns
            // null, so that flag is lost for empty pages.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<Services.Contracts.Logging.POTSearchQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Logging.POTSearchQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Maps a count-only result contract to its entity; Count is the only field, so the result
        /// holds nothing besides the number.
        /// </summary>
        public static Entities.Logging.POTCountSearchQueryQueryResultSet Transform(Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract dc)
        {
            Entities.Logging.POTCountSearchQueryQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new Entities.Logging.POTCountSearchQueryQueryResultSet();
                // Count is copied as is; a contract whose Count is 0 still yields a non-null
                // entity with Count 0, unlike a null contract.
                customResultSet.Count = dc.Count;
            }

            return customResultSet;
        }

        /// <summary>
        /// Delegates to the shared base helper with this file's single-item count overload as the
        /// element converter.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Entities.Logging.POTCountSearchQueryQueryResultSet> Transform(CustomListDataContract<Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Entities.Logging.POTCountSearchQueryQueryResultSet, Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract direction for the count result; null in gives null out.
        /// </summary>
        public static Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract Transform(Entities.Logging.POTCountSearchQueryQueryResultSet customResultSet)
        {
            Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract();
                dc.Count = customResultSet.Count;
            }

            return dc;
        }

        /// <summary>
        /// A list of count results converts like the other lists here: for example, one entity with
        /// Count 42 gives a contract whose Items holds one entry with Count 42.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Logging.POTCountSearchQueryQueryResultSet> customResultSets)
        {
            CustomListDataContract<Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract> dcs = null;

            // Null or empty input returns null before any contract is created.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Logging.POTCountSearchQueryQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Maps a V2 search result contract to its entity; unlike the grid shape, this one carries
        /// EventDescription.
        /// </summary>
        public static Entities.Logging.POTSearchV2QueryResultSet Transform(Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract dc)
        {
            Entities.Logging.POTSearchV2QueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new Entities.Logging.POTSearchV2QueryResultSet();
                customResultSet.EventId = dc.EventId;
                customResultSet.EventTypeCode = dc.EventTypeCode;
                customResultSet.EventTypeName = dc.EventTypeName;
                // EventDescription is copied here; the grid overload at the top of the file has no
                // such field to copy.
                customResultSet.EventDescription = dc.EventDescription;
                customResultSet.EventDate = dc.EventDate;
                customResultSet.EventDateLocal = dc.EventDateLocal;
                customResultSet.BuyerProcessCode = dc.BuyerProcessCode;
                customResultSet.SupplierProcessCode = dc.SupplierProcessCode;
                customResultSet.DocUID = dc.DocUID;
                customResultSet.DocType = dc.DocType;
                customResultSet.CompanyCode = dc.CompanyCode;
                customResultSet.CompanyName = dc.CompanyName;
                customResultSet.UserCode = dc.UserCode;
                customResultSet.UserName = dc.UserName;

                // ResultType converts through the contract-to-entity overload for its type, as in
                // the first-version mapping.
                customResultSet.ResultType = Transform(dc.ResultType);
            }

            return customResultSet;
        }

        /// <summary>
        /// The V2 contract list converts through the base helper, with each element mapped by the
        /// single-item V2 overload just above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Entities.Logging.POTSearchV2QueryResultSet> Transform(CustomListDataContract<Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Entities.Logging.POTSearchV2QueryResultSet, Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract>(dcs, Transform);
        }
    }
}
