/*
 * Converts search query parameter objects between their service data contract form and their
 * library entity form, in both directions, for six query kinds. Each kind gets three static
 * Transform overloads: contract to entity, a list of contracts to a CustomList of entities, and
 * entity to contract. The single-item overloads create a fresh target and copy fields one by one,
 * and they hand back null when given null. Nested enum-like values such as OrderParam, State and
 * ObjectType are converted through other Transform overloads of this partial class. The list
 * overloads hand each element to ServiceAdapterBase.TransformDataContractListToCustomList together
 * with the matching single-item overload.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region StarredObjectSearchQueryParametersDataContract

        /// <summary>
        /// Builds a StarredObjectSearchQueryParameters from its contract: ClassName and CompanyCode
        /// are copied as they are, and UserCode is copied only when it is not null.
        /// </summary>
        public static StarredObjectSearchQueryParameters Transform(StarredObjectSearchQueryParametersDataContract dc)
        {
            // Starting from null means a null contract yields a null result rather than an empty
            // parameters object.
            StarredObjectSearchQueryParameters qParams = null;
            if (dc != null)
            {
                qParams = new StarredObjectSearchQueryParameters();
                qParams.ClassName = dc.ClassName;
                qParams.CompanyCode = dc.CompanyCode;
                // When UserCode is null, the assignment is skipped and the new object keeps
                // whatever UserCode it starts with.
                if (dc.UserCode != null)
                {
                    qParams.UserCode = dc.UserCode;
                }
            }
            return qParams;
        }

        /// <summary>
        /// The method group Transform resolves, by the delegate type the helper expects, to the
        /// contract-to-entity overload for this element type.
        /// </summary>
        public static CustomList<StarredObjectSearchQueryParameters> Transform(CustomListDataContract<StarredObjectSearchQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity overload above: the same three fields, with the same
        /// null guard on UserCode only.
        /// </summary>
        public static StarredObjectSearchQueryParametersDataContract Transform(StarredObjectSearchQueryParameters queryParams)
        {
            StarredObjectSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new StarredObjectSearchQueryParametersDataContract();
                dc.ClassName = queryParams.ClassName;
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.UserCode != null)
                {
                    dc.UserCode = queryParams.UserCode;
                }
            }
            return dc;
        }

        #endregion StarredObjectSearchQueryParametersDataContract

        #region ContentItemSearchQueryParametersDataContract

        /// <summary>
        /// Fills a ContentItemSearchQueryParameters field by field, copying each optional value
        /// only when it is present. For example, a contract with Name "x", Description null,
        /// StartIdx 0 and EndIdx null gives Name "x" and StartIdx 0, while Description and EndIdx
        /// keep their starting values.
        /// </summary>
        public static ContentItemSearchQueryParameters Transform(ContentItemSearchQueryParametersDataContract dc)
        {
            ContentItemSearchQueryParameters qParams = null;
            if (dc != null)
            {
                qParams = new ContentItemSearchQueryParameters();
                if (dc.Name != null)
                {
                    qParams.Name = dc.Name;
                }
                if (dc.Description != null)
                {
                    qParams.Description = dc.Description;
                }
                if (dc.Code != null)
                {
                    qParams.Code = dc.Code;
                }
                // For nullable values, HasValue is the test, so a zero or default date still
                // counts as present and is copied.
                if (dc.CreateDate.HasValue)
                {
                    qParams.CreateDate = dc.CreateDate;
                }
                // OrderParam is not copied directly; it passes through another Transform overload,
                // chosen by its type, which converts it between the contract and entity forms.
                if (dc.OrderParam.HasValue)
                {
                    qParams.OrderParam = Transform(dc.OrderParam);
                }
                if (dc.AllWords2Search != null)
                {
                    qParams.AllWords2Search = dc.AllWords2Search;
                }
                // StartIdx and EndIdx are checked independently, so one bound can be set without
                // the other.
                if (dc.StartIdx.HasValue) { qParams.StartIdx = dc.StartIdx; }
                if (dc.EndIdx.HasValue) { qParams.EndIdx = dc.EndIdx; }
            }
            return qParams;
        }

        /// <summary>
        /// The list overload resolves to the ContentItem contract-to-entity overload by element
        /// type.
        /// </summary>
        public static CustomList<ContentItemSearchQueryParameters> Transform(CustomListDataContract<ContentItemSearchQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the ContentItem overload above, with the same field set and presence checks.
        /// OrderParam again goes through its own overload rather than being assigned directly.
        /// </summary>
        public static ContentItemSearchQueryParametersDataContract Transform(ContentItemSearchQueryParameters queryParams)
        {
            ContentItemSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new ContentItemSearchQueryParametersDataContract();
                if (queryParams.Name != null)
                {
                    dc.Name = queryParams.Name;
                }
                if (queryParams.Description != null)
                {
                    dc.Description = queryParams.Description;
                }
                if (queryParams.Code != null)
                {
                    dc.Code = queryParams.Code;
                }
                if (queryParams.CreateDate.HasValue)
                {
                    dc.CreateDate = queryParams.CreateDate;
                }
                if (queryParams.OrderParam.HasValue)
                {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.AllWords2Search != null)
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.StartIdx.HasValue) { dc.StartIdx = queryParams.StartIdx; }
                if (queryParams.EndIdx.HasValue) { dc.EndIdx = queryParams.EndIdx; }
            }
            return dc;
        }

        #endregion ContentItemSearchQueryParametersDataContract

        #region MetaObjectContextSearchQueryParametersDataContract

        /// <summary>
        /// Builds a MetaObjectContextSearchQueryParameters from its contract. CompanyCode is copied
        /// with no check, while every other field is copied only when present.
        /// </summary>
        public static MetaObjectContextSearchQueryParameters Transform(MetaObjectContextSearchQueryParametersDataContract dc)
        {
            MetaObjectContextSearchQueryParameters qParams = null;
            if (dc != null)
            {
                qParams = new MetaObjectContextSearchQueryParameters();
                // The unguarded copy means a null or default CompanyCode on the contract is
                // carried across as it is.
                qParams.CompanyCode = dc.CompanyCode;
                if (dc.Name != null)
                {
                    qParams.Name = dc.Name;
                }
                if (dc.ObjectClassName != null)
                {
                    qParams.ObjectClassName = dc.ObjectClassName;
                }
                if (dc.FieldName != null)
                {
                    qParams.FieldName = dc.FieldName;
                }
                if (dc.CreateDate.HasValue)
                {
                    qParams.CreateDate = dc.CreateDate;
                }
                // State, like OrderParam, is converted through its own Transform overload, and
                // only when the contract carries a value.
                if (dc.State.HasValue)
                {
                    qParams.State = Transform(dc.State);
                }
                if (dc.OrderParam.HasValue)
                {
                    qParams.OrderParam = Transform(dc.OrderParam);
                }
                if (dc.AllWords2Search != null)
                {
                    qParams.AllWords2Search = dc.AllWords2Search;
                }
                if (dc.StartIdx.HasValue) { qParams.StartIdx = dc.StartIdx; }
                if (dc.EndIdx.HasValue) { qParams.EndIdx = dc.EndIdx; }
            }
            return qParams;
        }

        /// <summary>
        /// Element-wise conversion for MetaObjectContext query lists, delegating to the helper in
        /// ServiceAdapterBase.
        /// </summary>
        public static CustomList<MetaObjectContextSearchQueryParameters> Transform(CustomListDataContract<MetaObjectContextSearchQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the MetaObjectContext overload above, keeping the same order and guards, with
        /// CompanyCode copied unconditionally.
        /// </summary>
        public static MetaObjectContextSearchQueryParametersDataContract Transform(MetaObjectContextSearchQueryParameters queryParams)
        {
            MetaObjectContextSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new MetaObjectContextSearchQueryParametersDataContract();
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.Name != null)
                {
                    dc.Name = queryParams.Name;
                }
                if (queryParams.ObjectClassName != null)
                {
                    dc.ObjectClassName = queryParams.ObjectClassName;
                }
                if (queryParams.FieldName != null)
                {
                    dc.FieldName = queryParams.FieldName;
                }
                if (queryParams.CreateDate.HasValue)
                {
                    dc.CreateDate = queryParams.CreateDate;
                }
                // Both State and OrderParam depend on other Transform overloads, so changes to
                // those enum mappings affect this result too.
                if (queryParams.State.HasValue)
                {
                    dc.State = Transform(queryParams.State);
                }
                if (queryParams.OrderParam.HasValue)
                {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.AllWords2Search != null)
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.StartIdx.HasValue) { dc.StartIdx = queryParams.StartIdx; }
                if (queryParams.EndIdx.HasValue) { dc.EndIdx = queryParams.EndIdx; }
            }
            return dc;
        }

        #endregion MetaObjectContextSearchQueryParametersDataContract

        #region GlobalViewSearchQueryParametersDataContract

        /// <summary>
        /// Builds a GlobalViewSearchQueryParameters in which ObjectType and CompanyCode are always
        /// set, while UserCode and ObjectId are set only when present.
        /// </summary>
        public static GlobalViewSearchQueryParameters Transform(GlobalViewSearchQueryParametersDataContract dc)
        {
            GlobalViewSearchQueryParameters qParams = null;
            if (dc != null)
            {
                qParams = new GlobalViewSearchQueryParameters();
                // ObjectType is converted with no presence check, so the ObjectType overload
                // receives whatever value the contract holds.
                qParams.ObjectType = Transform(dc.ObjectType);
                qParams.CompanyCode = dc.CompanyCode;
                if (dc.UserCode != null)
                {
                    qParams.UserCode = dc.UserCode;
                }
                // ObjectId is nullable, and a value of zero is still copied because only HasValue
                // is tested.
                if (dc.ObjectId.HasValue)
                {
                    qParams.ObjectId = dc.ObjectId;
                }
            }
            return qParams;
        }

        /// <summary>
        /// List overload for GlobalView queries, resolved to the contract-to-entity overload by
        /// element type.
        /// </summary>
        public static CustomList<GlobalViewSearchQueryParameters> Transform(CustomListDataContract<GlobalViewSearchQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the GlobalView overload above, with the same guards.
        /// </summary>
        public static GlobalViewSearchQueryParametersDataContract Transform(GlobalViewSearchQueryParameters queryParams)
        {
            GlobalViewSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new GlobalViewSearchQueryParametersDataContract();
                // As in the other direction, ObjectType goes through its converting overload
                // unconditionally.
                dc.ObjectType = Transform(queryParams.ObjectType);
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.UserCode != null)
                {
                    dc.UserCode = queryParams.UserCode;
                }
                if (queryParams.ObjectId.HasValue)
                {
                    dc.ObjectId = queryParams.ObjectId;
                }
            }
            return dc;
        }

        #endregion GlobalViewSearchQueryParametersDataContract

        #region LastStarredObjectsByQueryParameters

        /// <summary>
        /// Builds a LastStarredObjectsQueryParameters with the paging bounds. Unlike the
        /// starred-object search, UserCode is copied here without a null check.
        /// </summary>
        public static LastStarredObjectsQueryParameters Transform(LastStarredObjectsQueryParametersDataContract dc)
        {
            LastStarredObjectsQueryParameters qParams = null;
            if (dc != null)
            {
                qParams = new LastStarredObjectsQueryParameters();
                qParams.CompanyCode = dc.CompanyCode;
                // A null UserCode on the contract therefore becomes null on the result,
                // overwriting any starting value.
                qParams.UserCode = dc.UserCode;
                if (dc.StartIdx.HasValue) { qParams.StartIdx = dc.StartIdx; }
                if (dc.EndIdx.HasValue) { qParams.EndIdx = dc.EndIdx; }
            }
            return qParams;
        }

        /// <summary>
        /// List overload for LastStarredObjects queries, using the same helper as the others.
        /// </summary>
        public static CustomList<LastStarredObjectsQueryParameters> Transform(CustomListDataContract<LastStarredObjectsQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the LastStarredObjects overload: both codes are copied directly, and the two
        /// bounds are copied only when they have values.
        /// </summary>
        public static LastStarredObjectsQueryParametersDataContract Transform(LastStarredObjectsQueryParameters queryParams)
        {
            LastStarredObjectsQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new LastStarredObjectsQueryParametersDataContract();
                dc.CompanyCode = queryParams.CompanyCode;
                dc.UserCode = queryParams.UserCode;
                if (queryParams.StartIdx.HasValue) { dc.StartIdx = queryParams.StartIdx; }
                if (queryParams.EndIdx.HasValue) { dc.EndIdx = queryParams.EndIdx; }
            }
            return dc;
        }

        #endregion LastStarredObjectsByQueryParameters

        #region GetOpportunityStarredObjectByDossierUniqueIdentifier

        /// <summary>
        /// Builds the dossier lookup parameters, copying each of the three reference fields only
        /// when it is not null; nothing here is nested or converted.
        /// </summary>
        public static GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc)
        {
            GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters qParams = null;
            if (dc != null)
            {
                qParams = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters();

                // With all three fields guarded, a contract whose fields are all null still yields
                // a new, non-null object that holds only its starting values.
                if (dc.DossierUniqueIdentifier != null)
                {
                    qParams.DossierUniqueIdentifier = dc.DossierUniqueIdentifier;
                }

                if (dc.CompanyCode != null)
                {
                    qParams.CompanyCode = dc.CompanyCode;
                }

                if (dc.UserCode != null)
                {
                    qParams.UserCode = dc.UserCode;
                }
            }
            return qParams;
        }

        /// <summary>
        /// List overload for dossier lookup queries, resolved to the single-item overload by
        /// element type.
        /// </summary>
        public static CustomList<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters> Transform(CustomListDataContract<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the dossier lookup overload above, with the same three null-guarded copies in
        /// the same order.
        /// </summary>
        public static GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters queryParams)
        {
            GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract();

                if (queryParams.DossierUniqueIdentifier != null)
                {
                    dc.DossierUniqueIdentifier = queryParams.DossierUniqueIdentifier;
                }

                if (queryParams.CompanyCode != null)
                {
                    dc.CompanyCode = queryParams.CompanyCode;
                }

                if (queryParams.UserCode != null)
                {
                    dc.UserCode = queryParams.UserCode;
                }
            }
            // The result is null only when queryParams was null; otherwise it is a new contract
            // instance.
            return dc;
        }

        #endregion GetOpportunityStarredObjectByDossierUniqueIdentifier
    }
}
