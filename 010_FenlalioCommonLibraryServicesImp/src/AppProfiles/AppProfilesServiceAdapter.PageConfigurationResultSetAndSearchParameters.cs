/*
 * Converts between service data contracts and entity or repository objects for three shapes:
 * page-configuration result rows, point-activity-detail search parameters and
 * application-user-profile search parameters. Every method is a static overload named Transform,
 * and C# overload resolution picks the right one from the argument type. Conversions from a
 * contract list pass a single-item Transform method group to
 * ServiceAdapterBase.TransformDataContractListToCustomList, while the entity-to-contract list is
 * built here item by item. Each single-item conversion returns null for null input. It creates a
 * new target object and copies optional fields only when they are set, so unset fields keep the
 * target's defaults.
 */
using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{
        
        #region GetPageConfigurationByIdQueryResultSetDataContract


        /// <summary>
        /// Converts a list contract into a CustomList of result-set entities by handing the
        /// per-item conversion to the base-class helper. The Transform method group is bound to the
        /// overload that takes one GetPageConfigurationByIdQueryResultSetDataContract, chosen from
        /// the helper's generic arguments, so handling of a null or empty list is up to that
        /// helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetPageConfigurationByIdQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetPageConfigurationByIdQueryResultSet, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies all seven fields with no null checks, so nulls and defaults pass through
        /// unchanged. Reference-typed values are assigned, not cloned, so the contract and entity
        /// share them.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.GetPageConfigurationByIdQueryResultSet customResultSet)
        {
            // Stays null when the input is null, so callers get null back rather than an empty
            // contract.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract dc = null;
            if (customResultSet != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract();

                dc.DPScreenCode = customResultSet.DPScreenCode;
                dc.DPAName = customResultSet.DPAName;
                dc.DIName = customResultSet.DIName;
                dc.DP_Id = customResultSet.DP_Id;
                dc.DPA_Id = customResultSet.DPA_Id;
                dc.DI_Id = customResultSet.DI_Id;
                dc.Order = customResultSet.Order;
            }
            return dc;
        }

        /// <summary>
        /// Builds the contract-side list directly, keeping the input order and the paging flag. A
        /// null list and an empty list both give null, not an empty container, so callers must
        /// check for null before reading Items.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract>
         Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.GetPageConfigurationByIdQueryResultSet> customResultSets)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract> dc = null;
            // The Count check is what makes an empty input return null; removing it would return a
            // container with zero Items instead.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract>();
                // Carries the paging marker across so the client can tell whether more rows
                // follow; it is copied only when there is at least one item.
                dc.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (Fenlalio.CommonLibrary.Entities.AppProfiles.GetPageConfigurationByIdQueryResultSet customResultSet in customResultSets)
                {
                    // Each element goes through the single-item overload above, so a null element
                    // becomes a null entry rather than being skipped. For example, three entities
                    // with HasMoreEntities true give a container with three Items and the flag
                    // true.
                    dc.Items.Add(Transform(customResultSet));
                }
            }
            return dc;
        }


        #endregion


        #region PointActivityDetailSearchQueryParametersDataContract

        /// <summary>
        /// Builds repository search parameters from the incoming contract. CompanyCode and
        /// BalancePointId are always copied; every other field is copied only when non-null or set.
        /// An omitted filter therefore leaves whatever default the new
        /// PointActivityDetailSearchQueryParameters gives it.
        /// </summary>
        public static Fenlalio.CommonLibrary.Repositories.PointActivityDetailSearchQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryParametersDataContract dc)
        {
            Fenlalio.CommonLibrary.Repositories.PointActivityDetailSearchQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new Fenlalio.CommonLibrary.Repositories.PointActivityDetailSearchQueryParameters();
                // The four word-search strings are guarded one by one, so any mix of them can be
                // supplied; an empty string is non-null and is still copied.
                if (dc.AllWords2Search != null)
                {
                    queryParams.AllWords2Search = dc.AllWords2Search;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    queryParams.ExactPhrase2Search = dc.ExactPhrase2Search;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    queryParams.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    queryParams.WordsToExclude2Search = dc.WordsToExclude2Search;
                }
                // These two are copied even when empty or default, unlike the guarded fields
                // around them.
                queryParams.CompanyCode = dc.CompanyCode;
                queryParams.BalancePointId = dc.BalancePointId;
                // The value is read into a local for the HasValue test; the assignment then reads
                // the property again.
                long? tmpCreditQueueId = dc.CreditQueueId;
                if (tmpCreditQueueId.HasValue)
                {
                    queryParams.CreditQueueId = dc.CreditQueueId;
                }
                // The two date bounds are checked separately, so a request with only
                // TransactionDateFrom set yields parameters with only that bound set.
                DateTime? tmpTransactionDateFrom = dc.TransactionDateFrom;
                if (tmpTransactionDateFrom.HasValue)
                {
                    queryParams.TransactionDateFrom = dc.TransactionDateFrom;
                }
                if (dc.TransactionDateTo.HasValue)
                {
                    queryParams.TransactionDateTo = dc.TransactionDateTo;
                }
                
                if (dc.UserToDisplayName != null)
                {
                    queryParams.UserToDisplayName = dc.UserToDisplayName;
                }
                if (dc.Events != null)
                {
                    queryParams.Events = dc.Events;
                }
                if (dc.Reference != null)
                {
                    queryParams.Reference = dc.Reference;
                }
                // TransactionType is not assigned directly but passed through the Transform
                // overload that matches its type. It is checked with a null comparison here and
                // with HasValue in the reverse method.
                if (dc.TransactionType != null)
                {
                    queryParams.TransactionType = Transform(dc.TransactionType);
                }

                
                // ValueFrom and ValueTo are copied separately, like the date bounds, so a
                // one-sided value range passes through as given.
                long? tmpValueFrom = dc.ValueFrom;
                if(tmpValueFrom.HasValue)
                {
                    queryParams.ValueFrom = dc.ValueFrom;
                }


                long? tmpValueTo = dc.ValueTo;
                if (tmpValueTo.HasValue)
                {
                    queryParams.ValueTo = dc.ValueTo;
                }

                if (dc.NotChargedTransaction.HasValue)
                {
                    queryParams.NotChargedTransaction = dc.NotChargedTransaction;
                }


                // StartIdx and EndIdx form the paging window and are copied separately; no check
                // is made here that StartIdx is at most EndIdx.
                long? tmpStartIdx = dc.StartIdx;
                if (tmpStartIdx.HasValue)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }


                if (dc.EndIdx.HasValue)
                {
                    queryParams.EndIdx = dc.EndIdx;
                }

				// The sort order also goes through its own Transform overload, and only when the
				// contract supplies one.
				if (dc.OrderParam != null) 
				{
                	 queryParams.OrderParam = Transform(dc.OrderParam);
				}
            }
            return queryParams;
        }

        /// <summary>
        /// List form of the contract-to-parameters conversion. It uses the overload above through
        /// the base-class helper, which sets the behaviour for null and empty lists.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Repositories.PointActivityDetailSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryParametersDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Repositories.PointActivityDetailSearchQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryParametersDataContract>(dcs, Transform);
        }

		/// <summary>
		/// Reverse of the contract-to-parameters mapping, field for field and with the same guards.
		/// A round trip of a fully set object keeps every value that the TransactionType and
		/// OrderParam conversions keep.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Repositories.PointActivityDetailSearchQueryParameters queryParams)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryParametersDataContract();
                if (queryParams.AllWords2Search != null)
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.ExactPhrase2Search != null)
                {
                    dc.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                }
                if (queryParams.OneOrMoreWords2Search != null)
                {
                    dc.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                }
                if (queryParams.WordsToExclude2Search != null)
                {
                    dc.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                }
                // Always copied, so a null or default CompanyCode or BalancePointId reaches the
                // contract unchanged.
                dc.CompanyCode = queryParams.CompanyCode;
                dc.BalancePointId = queryParams.BalancePointId;
                long? tmpCreditQueueId = queryParams.CreditQueueId;
                if (tmpCreditQueueId.HasValue)
                {
                    dc.CreditQueueId = queryParams.CreditQueueId;
                }
                DateTime? tmpTransactionDateFrom = queryParams.TransactionDateFrom;
                if (tmpTransactionDateFrom.HasValue)
                {
                    dc.TransactionDateFrom = queryParams.TransactionDateFrom;
                }
                if (queryParams.TransactionDateTo.HasValue)
                {
                    dc.TransactionDateTo = queryParams.TransactionDateTo;
                }
                
                if (queryParams.UserToDisplayName != null)
                {
                    dc.UserToDisplayName = queryParams.UserToDisplayName;
                }
                if (queryParams.Events != null)
                {
                    dc.Events = queryParams.Events;
                }
                if (queryParams.Reference != null)
                {
                    dc.Reference = queryParams.Reference;
                }
                // On the repository side TransactionType is tested with HasValue before its own
                // Transform overload converts it for the contract.
                if (queryParams.TransactionType.HasValue)
                {
                    dc.TransactionType = Transform(queryParams.TransactionType);
                }

                
                long? tmpValueFrom = queryParams.ValueFrom;
                if(tmpValueFrom.HasValue)
                {
                    dc.ValueFrom = queryParams.ValueFrom;
                }


                long? tmpValueTo = queryParams.ValueTo;
                if (tmpValueTo.HasValue)
                {
                    dc.ValueTo = queryParams.ValueTo;
                }

                // NotChargedTransaction is a nullable flag; only a set value, true or false, is
                // copied, so false is not confused with unset.
                if (queryParams.NotChargedTransaction.HasValue)
                {
                    dc.NotChargedTransaction = queryParams.NotChargedTransaction;
                }


                long? tmpStartIdx = queryParams.StartIdx;
                if (tmpStartIdx.HasValue)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }


                if (queryParams.EndIdx.HasValue)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }

				// OrderParam is likewise tested with HasValue and then converted by the overload
				// that matches its type.
				if (queryParams.OrderParam.HasValue) 
				{
                	 dc.OrderParam = Transform(queryParams.OrderParam);
				}
            }
            return dc;
        }

        #endregion


        #region ApplicationUserProfileSearchQueryParameters

        /// <summary>
        /// Maps the user-profile search contract to its entity parameters. InAdminMode and
        /// CompanyCode are always copied; the text filters, owner codes, paging bounds, sort order
        /// and AllWords2Search are copied only when supplied.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryParameters Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryParameters();
                queryParams.InAdminMode = dc.InAdminMode;
                if (dc.Description != null)
                {
                    queryParams.Description = dc.Description;
                }
                if (dc.MainApplicationProfileName != null)
                {
                    queryParams.MainApplicationProfileName = dc.MainApplicationProfileName;
                }
                queryParams.CompanyCode = dc.CompanyCode;
                if (dc.OwnerCode != null)
                {
                    queryParams.OwnerCode = dc.OwnerCode;
                }
                // OwnerType is tested with HasValue and converted through its own Transform
                // overload instead of being assigned.
                if (dc.OwnerType.HasValue)
                {
                    queryParams.OwnerType = Transform(dc.OwnerType);
                }
                if (dc.BUOwnerCode != null)
                {
                    queryParams.BUOwnerCode = dc.BUOwnerCode;
                }
                if (dc.UserOwnerCode != null)
                {
                    queryParams.UserOwnerCode = dc.UserOwnerCode;
                }
                
                
                // The paging bounds are copied separately; setting only StartIdx leaves EndIdx at
                // the entity's default.
                long? tmpStartIdx = dc.StartIdx;
                if (tmpStartIdx.HasValue)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }


                if (dc.EndIdx.HasValue)
                {
                    queryParams.EndIdx = dc.EndIdx;
                }

                // A supplied sort order is converted; otherwise OrderParam keeps its default.
                if (dc.OrderParam != null) 
                {
                     queryParams.OrderParam = Transform(dc.OrderParam);
                }



                // The free-text filter is handled last but follows the same rule: copied only when
                // non-null.
                if (dc.AllWords2Search != null)
                {
                    queryParams.AllWords2Search = dc.AllWords2Search;
                }
            }
            return queryParams;
        }

        /// <summary>
        /// List form of the contract-to-entity conversion for user-profile search parameters, done
        /// through the shared base-class helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryParameters, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity mapping, with InAdminMode and CompanyCode always copied
        /// and every other field copied only when set.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileSearchQueryParameters queryParams)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract();
                dc.InAdminMode = queryParams.InAdminMode;
                if (queryParams.Description != null)
                {
                    dc.Description = queryParams.Description;
                }
                if (queryParams.MainApplicationProfileName != null)
                {
                    dc.MainApplicationProfileName = queryParams.MainApplicationProfileName;
                }
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.OwnerCode != null)
                {
                    dc.OwnerCode = queryParams.OwnerCode;
                }
                // OwnerType goes through the matching Transform overload for the contract, as in
                // the other direction.
                if (queryParams.OwnerType.HasValue)
                {
                    dc.OwnerType = Transform(queryParams.OwnerType);
                }
                if (queryParams.BUOwnerCode != null)
                {
                    dc.BUOwnerCode = queryParams.BUOwnerCode;
                }
                if (queryParams.UserOwnerCode != null)
                {
                    dc.UserOwnerCode = queryParams.UserOwnerCode;
                }

                
                long? tmpStartIdx = queryParams.StartIdx;
                if (tmpStartIdx.HasValue)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }


                if (queryParams.EndIdx.HasValue)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }

                // OrderParam is tested with HasValue on the entity side, whereas the contract side
                // is tested with a null comparison.
                if (queryParams.OrderParam.HasValue) 
                {
                     dc.OrderParam = Transform(queryParams.OrderParam);
                }


                if (queryParams.AllWords2Search != null)
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
            }
            return dc;
        }


        #endregion


    }

}
