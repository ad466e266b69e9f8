#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Entities.AppProfiles;

    /// <summary>
    /// Provides helper transform functions that convert Business Transaction (BT) output data into Data Contract (DC) data.
    /// </summary>
    /// <remarks>
    /// Methods are organized into the groups:
    ///		- Transform BT output data into a response message.
    ///		- Fill (Update) an existing response message with BT output data.
    /// </remarks>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Transform BT output data into a response message

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(InitApplicationProfileManagementModelResponseMessage dc,
            Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.InitApplicationProfileManagementModelBusinessTransactionOuput btOutput)
        {
            // Each member is copied only when the business transaction supplied it. A null
            // reference or an empty nullable leaves whatever the data contract already held, so
            // this method updates an existing message rather than resetting it.
            if (btOutput.MatchingResult != null)
            {
                // This calls another Transform overload of this class, chosen by the static type
                // of MatchingResult. The shown Transform overloads return null for null input, but
                // the guard here keeps a null output from clearing an existing value.
                dc.MatchingResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.MatchingResult);
            }
            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.SearchCriteria);
            }
            // HasValue is checked so that an unset flag stays unset on the contract instead of
            // becoming false. Callers can then tell "not supplied" apart from an explicit false.
            if (btOutput.DisplayAdvancedParams.HasValue)
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            if (btOutput.SearchExecuted.HasValue)
                dc.SearchExecuted = btOutput.SearchExecuted;
            // The paging values PageNumber, StartIndex and EndIndex are copied one by one, each
            // under its own guard. The method never checks them against each other, so a partly
            // filled output gives a contract with only some paging fields changed.
            if (btOutput.PageNumber.HasValue)
                dc.PageNumber = btOutput.PageNumber;
            if (btOutput.StartIndex.HasValue)
                dc.StartIndex = btOutput.StartIndex;
            if (btOutput.EndIndex.HasValue)
                dc.EndIndex = btOutput.EndIndex;
            if (btOutput.CurrentPagingStyle.HasValue)
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            if (btOutput.CustomSearchMode.HasValue)
                dc.CustomSearchMode = btOutput.CustomSearchMode;
            // Folder and import-error members are converted by the Common adapter rather than this
            // class, because their types belong to that contract area.
            if (btOutput.SelectedFolder != null)
                dc.SelectedFolder = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            if (btOutput.ExtraFolders != null)
                dc.ExtraFolders = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            // Custom query members go through the Querybuilder adapter, which owns the conversion
            // of query-builder types.
            if (btOutput.CustomQueryResult != null)
                dc.CustomQueryResult = global::Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            if (btOutput.CustomQueryColumns != null)
                dc.CustomQueryColumns = global::Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            if (btOutput.ErrorsImportAttr != null)
                dc.ErrorsImportAttr = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ErrorsImportAttr);
            if (btOutput.AdministrativeModeSelectUserAlso.HasValue)
                dc.AdministrativeModeSelectUserAlso = btOutput.AdministrativeModeSelectUserAlso;
            if (btOutput.AdministrativeModeParametersFilled.HasValue)
                dc.AdministrativeModeParametersFilled = btOutput.AdministrativeModeParametersFilled;
            // String members are guarded against null only. An empty string is copied as is and
            // overwrites any earlier value.
            if (btOutput.AdministrativeModeSelectedCompanyCode != null)
                dc.AdministrativeModeSelectedCompanyCode = btOutput.AdministrativeModeSelectedCompanyCode;
            if (btOutput.AdministrativeModeSubmitActionScreenCode != null)
                dc.AdministrativeModeSubmitActionScreenCode = btOutput.AdministrativeModeSubmitActionScreenCode;
            if (btOutput.AdministrativeModeSubmitActionName != null)
                dc.AdministrativeModeSubmitActionName = btOutput.AdministrativeModeSubmitActionName;
            if (btOutput.AdministrativeModelFilterCompaniesByMarketCode.HasValue)
                dc.AdministrativeModelFilterCompaniesByMarketCode = btOutput.AdministrativeModelFilterCompaniesByMarketCode;
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static PageConfigurationElementDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementDeactivateBusinessTransactionOuput btOutput)
        {
            // Starting from null makes a null business-transaction output yield a null response
            // message instead of an empty one. Callers must handle a null return.
            PageConfigurationElementDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new PageConfigurationElementDeactivateResponseMessage();
                // A new message is built only when there is output, so Fill can rely on a non-null
                // btOutput here.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(PageConfigurationElementDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementDeactivateBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static PersistApplicationUserProfileResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PersistApplicationUserProfileBusinessTransactionOuput btOutput)
        {
            // A null output gives a null message, so Success and ApplicationUserProfileId are
            // never read from a missing object.
            PersistApplicationUserProfileResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new PersistApplicationUserProfileResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(PersistApplicationUserProfileResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PersistApplicationUserProfileBusinessTransactionOuput btOutput)
        {
            // Both members are assigned without a guard, so every call overwrites them. This Fill
            // must only receive a non-null btOutput, which the Transform above ensures.
            dc.Success = btOutput.Success;
	dc.ApplicationUserProfileId = btOutput.ApplicationUserProfileId;
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static DynamicItemDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicItemDeactivateBusinessTransactionOuput btOutput)
        {
            // Fill for this message copies nothing, so a non-null output yields an empty message.
            // Only the null versus non-null result carries information.
            DynamicItemDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new DynamicItemDeactivateResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(DynamicItemDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicItemDeactivateBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static ResetUserApplicationProfileResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ResetUserApplicationProfileBusinessTransactionOuput btOutput)
        {
            // As with the other deactivate and reset messages, the Fill below is empty. The
            // returned message only signals that the operation produced output.
            ResetUserApplicationProfileResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ResetUserApplicationProfileResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(ResetUserApplicationProfileResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ResetUserApplicationProfileBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static ExportExcelApplicationProfilesResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ExportExcelApplicationProfilesBusinessTransactionOuput btOutput)
        {
            // A null output returns null, which also keeps the unguarded ErrorList and
            // ExportedDocId reads in Fill from dereferencing null.
            ExportExcelApplicationProfilesResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ExportExcelApplicationProfilesResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(ExportExcelApplicationProfilesResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ExportExcelApplicationProfilesBusinessTransactionOuput btOutput)
        {
	    // A null ErrorList is passed to the CustomListDataContract constructor without a check,
	    // unlike the guarded members elsewhere in this class, so what the response carries for a
	    // null list depends on that constructor.
	    dc.ErrorList = new CustomListDataContract<System.String>(btOutput.ErrorList);			
	// ExportedDocId is copied without a guard, so any earlier value on the contract is always
	// replaced.
	dc.ExportedDocId = btOutput.ExportedDocId;
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static GetAppProfileByCompanyCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetAppProfileByCompanyCodeBusinessTransactionOuput btOutput)
        {
            // Same pattern as the other Transform methods: a null output gives a null message, and
            // otherwise Fill copies the query result.
            GetAppProfileByCompanyCodeResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetAppProfileByCompanyCodeResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(GetAppProfileByCompanyCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetAppProfileByCompanyCodeBusinessTransactionOuput btOutput)
        {
            // QueryResult is converted only when present. Without it the message keeps its default
            // QueryResult, so callers can tell "no result" apart from an empty result set.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static DynamicPageAreaDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageAreaDeactivateBusinessTransactionOuput btOutput)
        {
            // The Fill for this message is empty, so any non-null output maps to a bare message.
            DynamicPageAreaDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new DynamicPageAreaDeactivateResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(DynamicPageAreaDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageAreaDeactivateBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static CompanyPlatformResourceByResourceNameResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceByResourceNameBusinessTransactionOuput btOutput)
        {
            // A null output returns null before Fill can read QueryResult.
            CompanyPlatformResourceByResourceNameResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CompanyPlatformResourceByResourceNameResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(CompanyPlatformResourceByResourceNameResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceByResourceNameBusinessTransactionOuput btOutput)
        {
            // The guard keeps a missing result from being converted, and the message's QueryResult
            // stays at its previous value.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static ApplicationProfileSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationProfileSearchBusinessTransactionOuput btOutput)
        {
            // A search with no output gives a null message, not a message with an empty result.
            ApplicationProfileSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ApplicationProfileSearchResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(ApplicationProfileSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationProfileSearchBusinessTransactionOuput btOutput)
        {
            // The guard keeps a null result from reaching the conversion, and any earlier
            // QueryResult on the message is left in place.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionOuput btOutput)
        {
            // A null output yields a null message.
            GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionOuput btOutput)
        {
            // The invitation configuration result is converted through the overload that matches
            // its static type, and only when present.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static PageConfigurationElementParameterDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementParameterDeactivateBusinessTransactionOuput btOutput)
        {
            // The matching Fill is empty, so the message carries no data beyond its own existence.
            PageConfigurationElementParameterDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new PageConfigurationElementParameterDeactivateResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(PageConfigurationElementParameterDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementParameterDeactivateBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static ApplicationUserProfileEditModeGetAllResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileEditModeGetAllBusinessTransactionOuput btOutput)
        {
            // A null output yields a null message. Otherwise only QueryResult can be filled.
            ApplicationUserProfileEditModeGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ApplicationUserProfileEditModeGetAllResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(ApplicationUserProfileEditModeGetAllResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileEditModeGetAllBusinessTransactionOuput btOutput)
        {
            // When QueryResult is null the message keeps its default, and nothing is overwritten.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static GetApplicationUserProfilesByOwnerResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetApplicationUserProfilesByOwnerBusinessTransactionOuput btOutput)
        {
            // A null output gives a null message. Callers must check before reading QueryResult.
            GetApplicationUserProfilesByOwnerResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetApplicationUserProfilesByOwnerResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(GetApplicationUserProfilesByOwnerResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetApplicationUserProfilesByOwnerBusinessTransactionOuput btOutput)
        {
            // The result is copied only when present, matching the other single-result Fill
            // methods in this class.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Creates a new data contract based of the values found in the business transaction.
        /// </summary>
        /// <param name="btOutput">The business transaction output.</param>
        public static CompanyPlatformResourceSearchResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceSearchBusinessTransactionOuput btOutput)
        {
            // A null output returns null, so Fill always receives a non-null btOutput.
            CompanyPlatformResourceSearchResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CompanyPlatformResourceSearchResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the specified data contract with the output values found in the business transaction.
        /// </summary>
        /// <param name="dc">The data contract. This parameter cannot be NULL.</param>
        /// <param name="btOutput">The business transaction output.</param>
        public static void Fill(CompanyPlatformResourceSearchResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceSearchBusinessTransactionOuput btOutput)
        {
            // The guard leaves the message's QueryResult unchanged when the search supplied none.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult =
                    Fenlalio.CommonLibrary.Services.Implementation.AppProfiles.AppProfilesServiceAdapter.Transform(
                        btOutput.QueryResult);
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
