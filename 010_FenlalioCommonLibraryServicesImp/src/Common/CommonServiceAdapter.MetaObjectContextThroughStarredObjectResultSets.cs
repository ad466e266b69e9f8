/*
 * Converts query result sets between entity form and service data-contract form for seven result
 * types, each grouped in its own region. Every type except MetaObjectContextSearchQueryResultSet
 * has four static Transform overloads: a single item and a list in each direction.
 * MetaObjectContextSearchQueryResultSet has only the two entity-to-contract overloads. Single
 * items are copied field by field into a new object, and null input gives null output. Contract
 * lists coming in are handed to the shared TransformDataContractListToCustomList helper, while
 * entity lists going out are built inline. The overloads are stateless and told apart only by
 * parameter type, so call order does not matter.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
#region MetaObjectContextSearchQueryResultSet

     /// <summary>
     /// Builds a contract from a meta object context search row by copying Id, Name, FieldName,
     /// ObjectClassName and CreationDate directly. No overload here reads this contract back into
     /// an entity, so this type only travels outward.
     /// </summary>
     public static MetaObjectContextSearchQueryResultSetDataContract Transform (MetaObjectContextSearchQueryResultSet customResultSet)
            {
                MetaObjectContextSearchQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new MetaObjectContextSearchQueryResultSetDataContract();
                  result.Id = customResultSet.Id;
                  result.Name = customResultSet.Name;
                  result.FieldName = customResultSet.FieldName;
                  result.ObjectClassName = customResultSet.ObjectClassName;
                  result.CreationDate = customResultSet.CreationDate;
                  // ActivationState is not assigned as is. It goes through another Transform
                  // overload, which the compiler picks from the type of ActivationState, and that
                  // overload decides how a null state comes out.
                  result.ActivationState = Transform(customResultSet.ActivationState);
                }               
                return result;
            }

            /// <summary>
            /// Wraps a page of meta object context search rows for the wire, keeping the paging
            /// flag and converting each row with the overload above.
            /// </summary>
            public static CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> Transform (CustomList<MetaObjectContextSearchQueryResultSet> customResultSets)
            {
                CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> result = null;
                // A null list and a list with zero items both return null, not an empty contract.
                // An empty page therefore loses its HasMoreEntities value, and callers must read
                // null as "no rows".
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract>();
                   // Items gets a fresh list so the loop below has somewhere to add converted rows
                   // before the contract is returned.
                   result.Items = new CustomList<MetaObjectContextSearchQueryResultSetDataContract>();
                   // Copying the paging flag tells the receiver whether more rows exist beyond
                   // this page, even though only the current items are converted.
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   // Each element goes through the single-item overload in order, so output
                   // positions match input positions. A null element becomes a null entry and is
                   // not skipped. For example, three rows with the second one null give Items of
                   // length three with null in the middle.
                   foreach (MetaObjectContextSearchQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

#region GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet

     /// <summary>
     /// Turns an incoming starred-state contract back into an entity, copying only IsStarred; a
     /// null contract gives a null entity.
     /// </summary>
     public static GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet Transform (GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract dc)
            {
                GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet result = null;
                if (dc != null)
                {
                  result = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet();
                  result.IsStarred = dc.IsStarred;
                }               
                return result;
            }

            public static CustomList<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet> Transform (CustomListDataContract<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> dcs)
            {
                // The list is passed to the shared helper with Transform as a method group. The
                // compiler resolves it to the contract-to-entity overload that matches the
                // helper's delegate type, which is the one just above. How null or empty contract
                // lists come out in this direction is decided by the helper, not by the inline
                // null check used for outgoing lists.
                return TransformDataContractListToCustomList<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet, GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>(dcs, Transform);
            }

            /// <summary>
            /// Mirror of the inbound overload above. If a field is added to this result set, both
            /// single-item overloads must copy it or it will be lost on one leg of the round trip.
            /// </summary>
            public static GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract Transform (GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet customResultSet)
            {
                GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract();
                  result.IsStarred = customResultSet.IsStarred;
                }               
                return result;
            }

            public static CustomListDataContract<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> Transform (CustomList<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet> customResultSets)
            {
                CustomListDataContract<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract> result = null;
                // Same rule as the other outgoing lists: null or zero items give null, otherwise a
                // new contract holds one converted entry per element plus HasMoreEntities.
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
                   result.Items = new CustomList<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract>();
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   foreach (GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

#region GetCompanyCountersToBeUpdatedQueryResultSet

     /// <summary>
     /// Copies the counter count from a contract into a new entity. The value passes through with
     /// no range or sign check, so whatever number arrives, including zero, reaches the entity
     /// unchanged.
     /// </summary>
     public static GetCompanyCountersToBeUpdatedQueryResultSet Transform (GetCompanyCountersToBeUpdatedQueryResultSetDataContract dc)
            {
                GetCompanyCountersToBeUpdatedQueryResultSet result = null;
                if (dc != null)
                {
                  result = new GetCompanyCountersToBeUpdatedQueryResultSet();
                  result.NrCountersToUpdate = dc.NrCountersToUpdate;
                }               
                return result;
            }

            public static CustomList<GetCompanyCountersToBeUpdatedQueryResultSet> Transform (CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract> dcs)
            {
                // Reuses the single-item overload above through the shared helper, resolved by
                // delegate type as in the other inbound list conversions.
                return TransformDataContractListToCustomList<GetCompanyCountersToBeUpdatedQueryResultSet, GetCompanyCountersToBeUpdatedQueryResultSetDataContract>(dcs, Transform);
            }

            /// <summary>
            /// Outgoing counterpart, copying NrCountersToUpdate unchanged; a null entity gives a
            /// null contract.
            /// </summary>
            public static GetCompanyCountersToBeUpdatedQueryResultSetDataContract Transform (GetCompanyCountersToBeUpdatedQueryResultSet customResultSet)
            {
                GetCompanyCountersToBeUpdatedQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new GetCompanyCountersToBeUpdatedQueryResultSetDataContract();
                  result.NrCountersToUpdate = customResultSet.NrCountersToUpdate;
                }               
                return result;
            }

            public static CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract> Transform (CustomList<GetCompanyCountersToBeUpdatedQueryResultSet> customResultSets)
            {
                CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract> result = null;
                // An empty list yields null, so a receiver cannot tell "no counters to update"
                // apart from a missing result by this object alone.
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract>();
                   result.Items = new CustomList<GetCompanyCountersToBeUpdatedQueryResultSetDataContract>();
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   foreach (GetCompanyCountersToBeUpdatedQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

#region ContentItemSearchQueryResultSet

     /// <summary>
     /// Copies the five content item fields Id, Name, Description, Code and CreationDate from the
     /// contract into a new entity; a null contract gives null.
     /// </summary>
     public static ContentItemSearchQueryResultSet Transform (ContentItemSearchQueryResultSetDataContract dc)
            {
                ContentItemSearchQueryResultSet result = null;
                if (dc != null)
                {
                  result = new ContentItemSearchQueryResultSet();
                  result.Id = dc.Id;
                  result.Name = dc.Name;
                  result.Description = dc.Description;
                  result.Code = dc.Code;
                  result.CreationDate = dc.CreationDate;
                }               
                return result;
            }

            public static CustomList<ContentItemSearchQueryResultSet> Transform (CustomListDataContract<ContentItemSearchQueryResultSetDataContract> dcs)
            {
                // Inbound list conversion for content items, delegated to the shared helper with
                // the contract-to-entity overload.
                return TransformDataContractListToCustomList<ContentItemSearchQueryResultSet, ContentItemSearchQueryResultSetDataContract>(dcs, Transform);
            }

            /// <summary>
            /// Must copy the same five fields as the inbound overload above so that a content item
            /// survives a round trip unchanged.
            /// </summary>
            public static ContentItemSearchQueryResultSetDataContract Transform (ContentItemSearchQueryResultSet customResultSet)
            {
                ContentItemSearchQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new ContentItemSearchQueryResultSetDataContract();
                  result.Id = customResultSet.Id;
                  result.Name = customResultSet.Name;
                  result.Description = customResultSet.Description;
                  result.Code = customResultSet.Code;
                  result.CreationDate = customResultSet.CreationDate;
                }               
                return result;
            }

            public static CustomListDataContract<ContentItemSearchQueryResultSetDataContract> Transform (CustomList<ContentItemSearchQueryResultSet> customResultSets)
            {
                CustomListDataContract<ContentItemSearchQueryResultSetDataContract> result = null;
                // Null or zero-count input returns null; otherwise each item is converted in order
                // and HasMoreEntities is carried over.
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<ContentItemSearchQueryResultSetDataContract>();
                   result.Items = new CustomList<ContentItemSearchQueryResultSetDataContract>();
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   foreach (ContentItemSearchQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

#region GlobalViewSearchQueryResultSet

     /// <summary>
     /// Copies Id and ObjectId directly. ObjectVersion is copied only when present.
     /// </summary>
     public static GlobalViewSearchQueryResultSet Transform (GlobalViewSearchQueryResultSetDataContract dc)
            {
                GlobalViewSearchQueryResultSet result = null;
                if (dc != null)
                {
                  result = new GlobalViewSearchQueryResultSet();
                  result.Id = dc.Id;
                  result.ObjectId = dc.ObjectId;
                  // Both ObjectVersion properties are nullable, since HasValue is read on one side
                  // and the same value is assigned to the other. When there is no value, the
                  // assignment is skipped and the new entity keeps whatever ObjectVersion its
                  // constructor or initializer gives it.
                  if (dc.ObjectVersion.HasValue) result.ObjectVersion = dc.ObjectVersion;
                }               
                return result;
            }

            public static CustomList<GlobalViewSearchQueryResultSet> Transform (CustomListDataContract<GlobalViewSearchQueryResultSetDataContract> dcs)
            {
                // Inbound global view list, converted item by item through the shared helper with
                // the overload above.
                return TransformDataContractListToCustomList<GlobalViewSearchQueryResultSet, GlobalViewSearchQueryResultSetDataContract>(dcs, Transform);
            }

            public static GlobalViewSearchQueryResultSetDataContract Transform (GlobalViewSearchQueryResultSet customResultSet)
            {
                GlobalViewSearchQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new GlobalViewSearchQueryResultSetDataContract();
                  result.Id = customResultSet.Id;
                  result.ObjectId = customResultSet.ObjectId;
                  // Same guard in the outgoing direction: a version without a value is not
                  // assigned, so the contract keeps its own initial ObjectVersion.
                  if (customResultSet.ObjectVersion.HasValue) result.ObjectVersion = customResultSet.ObjectVersion;
                }               
                return result;
            }

            public static CustomListDataContract<GlobalViewSearchQueryResultSetDataContract> Transform (CustomList<GlobalViewSearchQueryResultSet> customResultSets)
            {
                CustomListDataContract<GlobalViewSearchQueryResultSetDataContract> result = null;
                // Empty or null global view lists produce null rather than a contract with zero
                // items.
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<GlobalViewSearchQueryResultSetDataContract>();
                   result.Items = new CustomList<GlobalViewSearchQueryResultSetDataContract>();
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   foreach (GlobalViewSearchQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

#region LastStarredObjectsQueryResultSet

     /// <summary>
     /// Copies ClassName, Id and Name for a recently starred object; a null contract gives a null
     /// entity.
     /// </summary>
     public static LastStarredObjectsQueryResultSet Transform (LastStarredObjectsQueryResultSetDataContract dc)
            {
                LastStarredObjectsQueryResultSet result = null;
                if (dc != null)
                {
                  result = new LastStarredObjectsQueryResultSet();
                  result.ClassName = dc.ClassName;
                  result.Id = dc.Id;
                  result.Name = dc.Name;
                }               
                return result;
            }

            public static CustomList<LastStarredObjectsQueryResultSet> Transform (CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> dcs)
            {
                // Inbound list of recently starred objects, mapped through the shared helper using
                // the single-item overload above.
                return TransformDataContractListToCustomList<LastStarredObjectsQueryResultSet, LastStarredObjectsQueryResultSetDataContract>(dcs, Transform);
            }

            /// <summary>
            /// Outgoing copy of the same three fields; keep it in step with the inbound overload
            /// when fields change.
            /// </summary>
            public static LastStarredObjectsQueryResultSetDataContract Transform (LastStarredObjectsQueryResultSet customResultSet)
            {
                LastStarredObjectsQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new LastStarredObjectsQueryResultSetDataContract();
                  result.ClassName = customResultSet.ClassName;
                  result.Id = customResultSet.Id;
                  result.Name = customResultSet.Name;
                }               
                return result;
            }

            public static CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> Transform (CustomList<LastStarredObjectsQueryResultSet> customResultSets)
            {
                CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> result = null;
                // Returns null for a null or empty list; a non-empty list keeps its element order
                // and paging flag.
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<LastStarredObjectsQueryResultSetDataContract>();
                   result.Items = new CustomList<LastStarredObjectsQueryResultSetDataContract>();
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   foreach (LastStarredObjectsQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

#region StarredObjectSearchQueryResultSet

     /// <summary>
     /// Only Code is carried across for starred object search rows; any other data on the contract
     /// is not read.
     /// </summary>
     public static StarredObjectSearchQueryResultSet Transform (StarredObjectSearchQueryResultSetDataContract dc)
            {
                StarredObjectSearchQueryResultSet result = null;
                if (dc != null)
                {
                  result = new StarredObjectSearchQueryResultSet();
                  result.Code = dc.Code;
                }               
                return result;
            }

            public static CustomList<StarredObjectSearchQueryResultSet> Transform (CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> dcs)
            {
                // Delegates inbound list conversion to the shared helper, reusing the Code-only
                // copy above for each element.
                return TransformDataContractListToCustomList<StarredObjectSearchQueryResultSet, StarredObjectSearchQueryResultSetDataContract>(dcs, Transform);
            }

            /// <summary>
            /// Builds a contract holding just Code from the entity; a null entity gives a null
            /// contract.
            /// </summary>
            public static StarredObjectSearchQueryResultSetDataContract Transform (StarredObjectSearchQueryResultSet customResultSet)
            {
                StarredObjectSearchQueryResultSetDataContract result = null;
                if (customResultSet != null)
                {
                  result = new StarredObjectSearchQueryResultSetDataContract();
                  result.Code = customResultSet.Code;
                }               
                return result;
            }

            /// <summary>
            /// Last outgoing list wrapper. Like the others it returns null for empty input and
            /// otherwise holds one converted entry per element.
            /// </summary>
            public static CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> Transform (CustomList<StarredObjectSearchQueryResultSet> customResultSets)
            {
                CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> result = null;
                if (customResultSets != null && customResultSets.Count > 0)
                {
                   result = new CustomListDataContract<StarredObjectSearchQueryResultSetDataContract>();
                   result.Items = new CustomList<StarredObjectSearchQueryResultSetDataContract>();
                   result.HasMoreEntities = customResultSets.HasMoreEntities;
                   // Each search row is converted independently, so a null row becomes a null
                   // entry in Items rather than stopping the loop.
                   foreach (StarredObjectSearchQueryResultSet customResultSet in customResultSets)
                      result.Items.Add(Transform(customResultSet));
                }
                return result;
            }
#endregion

    }
}
