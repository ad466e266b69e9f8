/*
 * Converts search-parameter objects between service data contracts and entity-side query types, in
 * both directions, and turns create/update/delete list contracts into entity lists. Each
 * single-object Transform returns null for null input; otherwise it builds a new target and copies
 * fields across. Nested values such as document type, event type, order parameter and package
 * purpose go through other Transform overloads, which the compiler picks by argument type. The
 * list and CUD overloads delegate to generic helpers and pass a single-item Transform as a method
 * group. Because all of these share the name Transform, adding an overload with a compatible
 * parameter type can change which one a call or method group binds to.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region REGION: TransformDataContract - Auto gen
        #region ReceiptSearchQueryParametersDataContract
        /// <summary>
        /// Code is copied even when null, while every other field is copied only when non-null. A
        /// null source field therefore leaves the target at the value a new
        /// ReceiptSearchQueryParameters starts with, rather than overwriting it. For example, a
        /// contract with AllWords2Search null and ExactPhrase2Search set to a phrase yields a
        /// result whose ExactPhrase2Search holds that phrase and whose AllWords2Search keeps its
        /// initial value.
        /// </summary>
        public static ReceiptSearchQueryParameters Transform(ReceiptSearchQueryParametersDataContract dc)
        {
            ReceiptSearchQueryParameters result = null;

            if (dc != null)
            {
                result = new ReceiptSearchQueryParameters();


                result.Code = dc.Code;
                if (dc.AllWords2Search != null)
                    result.AllWords2Search = dc.AllWords2Search;
                if (dc.ExactPhrase2Search != null)
                    result.ExactPhrase2Search = dc.ExactPhrase2Search;
                if (dc.OneOrMoreWords2Search != null)
                    result.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                if (dc.WordsToExclude2Search != null)
                    result.WordsToExclude2Search = dc.WordsToExclude2Search;
                if (dc.UniqueIdentifier != null)
                    result.UniqueIdentifier = dc.UniqueIdentifier;
                // DocumentType and EventType are converted by the overloads for their own types,
                // so the result holds new objects, not the contract's instances.
                if (dc.DocumentType != null)
                    result.DocumentType = Transform(dc.DocumentType);
                if (dc.DocumentReference != null)
                    result.DocumentReference = dc.DocumentReference;
                if (dc.DocumentDescription != null)
                    result.DocumentDescription = dc.DocumentDescription;
                if (dc.EventType != null)
                    result.EventType = Transform(dc.EventType);
                // These four values are passed through unchanged. Nothing here checks that
                // DateFrom precedes DateTo or that StartIdx is below EndIdx, so any such rule must
                // be enforced by the caller or the query.
                if (dc.DateFrom != null) result.DateFrom = dc.DateFrom;
                if (dc.DateTo != null) result.DateTo = dc.DateTo;
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                // OrderParam is converted through its own Transform overload, matched by its
                // declared type.
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);

            }

            return result;
        }

        /// <summary>
        /// Transform is passed as a method group, and the compiler binds it to the overload whose
        /// parameter matches the delegate's input type: the single-item
        /// ReceiptSearchQueryParametersDataContract version above. Null and empty-list handling is
        /// left to the helper.
        /// </summary>
        public static CustomList<ReceiptSearchQueryParameters> Transform(CustomListDataContract<ReceiptSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<ReceiptSearchQueryParameters, ReceiptSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity conversion, with the same field set and the same null
        /// rules. A round trip therefore keeps every field listed here, and Code is again copied
        /// even when null.
        /// </summary>
        public static ReceiptSearchQueryParametersDataContract Transform(ReceiptSearchQueryParameters queryParams)
        {
            ReceiptSearchQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new ReceiptSearchQueryParametersDataContract();


                result.Code = queryParams.Code;
                if (queryParams.AllWords2Search != null)
                    result.AllWords2Search = queryParams.AllWords2Search;
                if (queryParams.ExactPhrase2Search != null)
                    result.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                if (queryParams.OneOrMoreWords2Search != null)
                    result.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                if (queryParams.WordsToExclude2Search != null)
                    result.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                if (queryParams.UniqueIdentifier != null)
                    result.UniqueIdentifier = queryParams.UniqueIdentifier;
                if (queryParams.DocumentType != null)
                    result.DocumentType = Transform(queryParams.DocumentType);
                if (queryParams.DocumentReference != null)
                    result.DocumentReference = queryParams.DocumentReference;
                if (queryParams.DocumentDescription != null)
                    result.DocumentDescription = queryParams.DocumentDescription;
                if (queryParams.EventType != null)
                    result.EventType = Transform(queryParams.EventType);
                if (queryParams.DateFrom != null) result.DateFrom = queryParams.DateFrom;
                if (queryParams.DateTo != null) result.DateTo = queryParams.DateTo;
                if (queryParams.StartIdx != null) result.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) result.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) result.OrderParam = Transform(queryParams.OrderParam);

            }

            return result;
        }
        #endregion  // ReceiptSearchQueryParametersDataContract

        #region FenlalioPackageSearchQueryParametersDataContract
        /// <summary>
        /// RequestUniqueIdentifier, OwnerCode and PackagePurpose are copied without a null check.
        /// PackagePurpose is handed straight to its Transform overload, so when it is null, that
        /// overload's own null handling decides what the result holds. The paging, ordering and
        /// audit-flag fields keep the target's initial value when the source is null.
        /// </summary>
        public static FenlalioPackageSearchQueryParameters Transform(FenlalioPackageSearchQueryParametersDataContract dc)
        {
            FenlalioPackageSearchQueryParameters result = null;

            if (dc != null)
            {
                result = new FenlalioPackageSearchQueryParameters();


                result.RequestUniqueIdentifier = dc.RequestUniqueIdentifier;

                result.OwnerCode = dc.OwnerCode;
                result.PackagePurpose = Transform(dc.PackagePurpose);
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);
                // GetAuditFields exists only on the full package search. The simple package search
                // below lacks it, so it is lost when converting to or from that type.
                if (dc.GetAuditFields != null) result.GetAuditFields = dc.GetAuditFields;

            }

            return result;
        }

        /// <summary>
        /// Same delegation pattern as the receipt list: the method group resolves to the
        /// single-item FenlalioPackageSearchQueryParametersDataContract overload.
        /// </summary>
        public static CustomList<FenlalioPackageSearchQueryParameters> Transform(CustomListDataContract<FenlalioPackageSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<FenlalioPackageSearchQueryParameters, FenlalioPackageSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse direction, copying the same fields in the same way. PackagePurpose is again
        /// converted without a null check before the call.
        /// </summary>
        public static FenlalioPackageSearchQueryParametersDataContract Transform(FenlalioPackageSearchQueryParameters queryParams)
        {
            FenlalioPackageSearchQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new FenlalioPackageSearchQueryParametersDataContract();


                result.RequestUniqueIdentifier = queryParams.RequestUniqueIdentifier;

                result.OwnerCode = queryParams.OwnerCode;
                result.PackagePurpose = Transform(queryParams.PackagePurpose);
                if (queryParams.StartIdx != null) result.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) result.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) result.OrderParam = Transform(queryParams.OrderParam);
                if (queryParams.GetAuditFields != null) result.GetAuditFields = queryParams.GetAuditFields;

            }

            return result;
        }
        #endregion  // FenlalioPackageSearchQueryParametersDataContract

        #region FenlalioPackageSimpleSearchQueryParametersDataContract
        /// <summary>
        /// Same conversion as the full package search except for GetAuditFields, which this type
        /// does not carry.
        /// </summary>
        public static FenlalioPackageSimpleSearchQueryParameters Transform(FenlalioPackageSimpleSearchQueryParametersDataContract dc)
        {
            FenlalioPackageSimpleSearchQueryParameters result = null;

            if (dc != null)
            {
                result = new FenlalioPackageSimpleSearchQueryParameters();


                result.RequestUniqueIdentifier = dc.RequestUniqueIdentifier;

                result.OwnerCode = dc.OwnerCode;
                result.PackagePurpose = Transform(dc.PackagePurpose);
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);

            }

            return result;
        }

        public static CustomList<FenlalioPackageSimpleSearchQueryParameters> Transform(CustomListDataContract<FenlalioPackageSimpleSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<FenlalioPackageSimpleSearchQueryParameters, FenlalioPackageSimpleSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract direction for the simple package search, with
        /// RequestUniqueIdentifier, OwnerCode and PackagePurpose always assigned.
        /// </summary>
        public static FenlalioPackageSimpleSearchQueryParametersDataContract Transform(FenlalioPackageSimpleSearchQueryParameters queryParams)
        {
            FenlalioPackageSimpleSearchQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new FenlalioPackageSimpleSearchQueryParametersDataContract();


                result.RequestUniqueIdentifier = queryParams.RequestUniqueIdentifier;

                result.OwnerCode = queryParams.OwnerCode;
                result.PackagePurpose = Transform(queryParams.PackagePurpose);
                if (queryParams.StartIdx != null) result.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) result.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) result.OrderParam = Transform(queryParams.OrderParam);

            }

            return result;
        }
        #endregion  // FenlalioPackageSimpleSearchQueryParametersDataContract

        #region BuyerReceiptSearchQueryParametersDataContract
        /// <summary>
        /// Only two fields, Code and PPI, are copied, both unconditionally, so nulls pass through
        /// as nulls. No nested conversion is involved.
        /// </summary>
        public static BuyerReceiptSearchQueryParameters Transform(BuyerReceiptSearchQueryParametersDataContract dc)
        {
            BuyerReceiptSearchQueryParameters result = null;

            if (dc != null)
            {
                result = new BuyerReceiptSearchQueryParameters();


                result.Code = dc.Code;

                result.PPI = dc.PPI;

            }

            return result;
        }

        public static CustomList<BuyerReceiptSearchQueryParameters> Transform(CustomListDataContract<BuyerReceiptSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<BuyerReceiptSearchQueryParameters, BuyerReceiptSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the buyer receipt conversion, copying the same two fields unconditionally.
        /// </summary>
        public static BuyerReceiptSearchQueryParametersDataContract Transform(BuyerReceiptSearchQueryParameters queryParams)
        {
            BuyerReceiptSearchQueryParametersDataContract result = null;

            if (queryParams != null)
            {
                result = new BuyerReceiptSearchQueryParametersDataContract();


                result.Code = queryParams.Code;

                result.PPI = queryParams.PPI;

            }

            return result;
        }
        #endregion  // BuyerReceiptSearchQueryParametersDataContract
        #endregion // #region REGION: TransformDataContract - Auto gen

        #region REGION: TransformCUDDataContract - Auto gen

        #region FenlalioPackageDestinationCUDListDataContract
        /// <summary>
        /// The helper receives two Transform method groups. The compiler binds the first to the
        /// overload taking FenlalioPackageDestinationCreateDataContract and the second to the one
        /// taking FenlalioPackageDestinationUpdateDataContract, matching the helper's generic
        /// delegate parameters. Both overloads must exist with those parameter types, or binding
        /// fails.
        /// </summary>
        public static EntityList<FenlalioPackageDestination> Transform(FenlalioPackageDestinationCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<FenlalioPackageDestinationCUDListDataContract, FenlalioPackageDestinationCreateDataContract, FenlalioPackageDestinationUpdateDataContract, FenlalioPackageDestination>(dc, Transform, Transform);
        }

        /// <summary>
        /// For the entity-to-contract direction, the helper gets only
        /// TransformToUpdateAttributeGroup as its converter, not a create/update pair. How each
        /// entity is split into create, update or delete entries is decided by the helper.
        /// </summary>
        public static FenlalioPackageDestinationCUDListDataContract Transform(EntityList<FenlalioPackageDestination> list)
        {
            return TransformEntityListToCUDDataContractList<FenlalioPackageDestinationCUDListDataContract, FenlalioPackageDestinationCreateDataContract, FenlalioPackageDestinationUpdateDataContract, FenlalioPackageDestination>(list, TransformToUpdateAttributeGroup);
        }
        #endregion  // FenlalioPackageDestinationCUDListDataContract

        #region FenlalioReceiptCUDListDataContract
        /// <summary>
        /// Only the contract-to-entity direction is provided for receipts here. As with package
        /// destinations, the two Transform method groups bind to the create and update contract
        /// overloads in that order.
        /// </summary>
        public static EntityList<FenlalioReceipt> Transform(FenlalioReceiptCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<FenlalioReceiptCUDListDataContract, FenlalioReceiptCreateDataContract, FenlalioReceiptUpdateDataContract, FenlalioReceipt>(dc, Transform, Transform);
        }
        #endregion  // FenlalioReceiptCUDListDataContract
        #endregion  // #region REGION: TransformCUDDataContract - Auto gen
    }
}
