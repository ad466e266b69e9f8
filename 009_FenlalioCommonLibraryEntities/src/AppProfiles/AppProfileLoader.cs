/*
 * Imports user application profiles from an uploaded spreadsheet that must have exactly five
 * columns with translated header titles. Process drives the run. LoadFromExcel reads and checks
 * the worksheet, a chain of validators records per-line errors in ImportProcessResult,
 * GetDataTableWithValidRows keeps only the rows without errors, and SaveAppUsersProfile either
 * stores a new profile for each row or links the row's user as owner of a profile that already
 * exists. Company codes resolved from VAT and country code are cached in _validCompanies, which
 * the validators and the save step all share. _isSave and ImportProcessResult are also
 * per-instance state, so one loader instance serves one import.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    using Aspose.Cells;
    using Newtonsoft.Json;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Marketplace.Contracts.References;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.EntitiesBase.AppProfiles;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.ResourceConfiguration;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Instance state accumulates during a run: company cache, save flag and error results. Use a
    /// fresh instance for each uploaded file.
    /// </summary>
    public class AppProfileLoader
    {
        /// <summary>
        /// Each header property returns the translated title followed by " *". The same text is
        /// compared with the sheet's first row. After export it also becomes the DataTable column
        /// name used to index every row, so a change in translation changes both the expected
        /// header and the column keys.
        /// </summary>
        public static string Username
        {
            get
            {
                return TranslatorManager.GetSentenceValue("Community.Users.UserAccess.Username", SentenceTypeDataContract.Title) + " *";
            }
        }
        public static string Description
        {
            get
            {
                return TranslatorManager.GetSentenceValue("CommonLibrary.AppProfiles.ApplicationUserProfile.Description", SentenceTypeDataContract.Title) + " *";
            }
        }
        public static string AppProfile
        {
            get
            {
                return TranslatorManager.GetSentenceValue("CommonLibrary.AppProfiles.CompanyPlatformApplicationProfile.ApplicationProfileName",
                    SentenceTypeDataContract.Title) + " *";
            }
        }
        public static string CompanyVat
        {
            get
            {
                return TranslatorManager.GetSentenceValue("Community.Companies.Company.VAT", SentenceTypeDataContract.Title) + " *";
            }
        }
        public static string CompanyCountryCode
        {
            get
            {
                return TranslatorManager.GetSentenceValue("Community.Companies.Company.CountryOriginCode",
                    SentenceTypeDataContract.Title) + " *";
            }
        }
        /// <summary>
        /// Maps (VAT, country code) to the company code returned by the companies service, or to
        /// null when no company matched. Every validator and the save step read it through
        /// GetValidCompany, so each pair hits the service once per loader instance.
        /// </summary>
        private readonly Dictionary<Tuple<string, string>, string> _validCompanies = new Dictionary<Tuple<string, string>, string>();
        /// <summary>
        /// Returns the cached code for the pair if present; otherwise it queries the service and
        /// caches the answer.
        /// </summary>
        private string GetValidCompany(string vatCompany, string companyCountryCode, BusinessTransaction businessTransaction)
        {
            // Tuple keys are scanned linearly by comparing both items, so a lookup costs one pass
            // over the cached pairs.
            var companyTuple = _validCompanies.Keys.FirstOrDefault(tuple => tuple.Item1 == vatCompany && tuple.Item2 == companyCountryCode);

            if (companyTuple == null)
            {
                // A null result is cached too. A VAT that matches no company is therefore asked
                // for only once, and later calls return null from the cache.
                var companyCode = GetCompanyCode(vatCompany, companyCountryCode, businessTransaction);
                _validCompanies.Add(new Tuple<string, string>(vatCompany, companyCountryCode), companyCode);
                return companyCode;
            }

            return _validCompanies[companyTuple];
        }

        /// <summary>
        /// Asks the companies service for companies by VAT and country code and takes the first
        /// match's Code.
        /// </summary>
        private static string GetCompanyCode(string vatCompany, string companyCountryCode, BusinessTransaction businessTransaction)
        {
            using (var client = new CompaniesServiceClient())
            {
                var request = new GetCompanyByVATRequestMessage(businessTransaction)
                {
                    VAT = vatCompany,
                    CountryCode = companyCountryCode

                };
                var result = client.GetCompanyByVAT(request);

                // No result or an empty result yields null, which callers treat like a blank
                // string: the row has no usable company.
                if (result.QueryResult == null || result.QueryResult.Count < 1)
                {
                    return null;
                }

                var company = result.QueryResult.Items.FirstOrDefault();

                return company.Code;
            }
        }


        /// <summary>
        /// Starts true and is switched off by any validation failure or a missing user during
        /// saving. Process saves only while it is still true, and SaveAppUsersProfile marks each
        /// row as a generic error once it is false.
        /// </summary>
        private bool _isSave = true;
        private bool _isLoadExcel = true;
        /// <summary>
        /// Public result object that collects the file-level error in FileError, per-line errors in
        /// DataErrors and the imported count. Callers read it after Process returns.
        /// </summary>
        public ImportProcessResult ImportProcessResult = new ImportProcessResult();
        /// <summary>
        /// Read once when the type is initialised. CreateTopMenu uses it to choose the third Buyer
        /// top-menu entry.
        /// </summary>
        private static readonly string PortalCode = ConfigurationManager.AppSettings["PortalCode"];

        /// <summary>
        /// False only when the file error recorded so far is a template mismatch. Any other error,
        /// or no error at all, counts as a valid format.
        /// </summary>
        private bool IsFormatValid
        {
            get
            {
                if (ImportProcessResult.FileError.HasValue)
                {
                    return ImportProcessResult.FileError != IdErrorEnum.TemplateMismatch;
                }
                return true;
            }
        }

        /// <summary>
        /// Loads the sheet, maps each failure stage to a file-level error, runs the validators in a
        /// fixed order, then saves the rows that carry no error. Every exit leaves its outcome in
        /// ImportProcessResult and nothing is returned.
        /// </summary>
        public void Process(string fileId, BusinessTransaction businessTransaction)
        {
            // The transaction's responsible user and company code are passed to locate the
            // uploaded file in the archive.
            DataTable dataTable = LoadFromExcel(fileId, businessTransaction.ResponsibleUser, businessTransaction.GetCompanyCode());

            // A header mismatch found while loading stops processing before any row is validated.
            if (ImportProcessResult.FileError == IdErrorEnum.TemplateMismatch)
            {
                return;
            }
            if (dataTable == null)
            {
                ImportProcessResult.FileError = IdErrorEnum.GenericError;
                return;
            }
            // Blank rows were already dropped during loading, so zero rows here means the sheet
            // held nothing but the header, unless loading stopped early.
            if (dataTable.Rows.Count < 1 && IsFormatValid)
            {
                ImportProcessResult.FileError = IdErrorEnum.FileEmpty;
                return;
            }
            if (dataTable != null)
            {
                if (_isLoadExcel && dataTable.Rows.Count > 0)
                {
                    // Second header check, against the exported column names rather than the raw
                    // cells.
                    bool headerIsValid = IsHeaderValid(dataTable);

                    if (headerIsValid)
                    {
                        // The order matters. VerifyUsernameExists fills the company cache that
                        // ValidateCompanyHasRoles prefetches from, and ValidateCompanyHasRoles
                        // skips lines that VerifyMandatoryFields marked with ERROR1.
                        VerifyMandatoryFields(dataTable);
                        ValidateDataMaxSizes(dataTable);
                        VerifyUsernameExists(dataTable, businessTransaction);
                        ValidateCompanyHasRoles(dataTable, businessTransaction);
                        ValidateAppProfileName(dataTable);
                        VerifyDuplicateFields(dataTable, businessTransaction);
                        DataTable dtValidRows = GetDataTableWithValidRows(dataTable);

                        // GetDataTableWithValidRows clears _isSave whenever it drops a row. A save
                        // therefore happens only when every row passed all validators.
                        if (dtValidRows != null && dtValidRows.Rows.Count > 0 && _isSave)
                        {
                            SaveAppUsersProfile(dtValidRows, businessTransaction);
                            return;
                        }

                        // Reached when no row survived, or when any validator or the row filter
                        // cleared _isSave.
                        ImportProcessResult.FileError = IdErrorEnum.GenericError;
                        return;


                    }
                    // The exported column names do not contain every expected title.
                    ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                    return;
                }

            }
            ImportProcessResult.FileError = IdErrorEnum.GenericError;
            return;
        }


        /// <summary>
        /// Opens the archived workbook, checks that the named worksheet has five columns whose
        /// first-row titles match the translated headers, then exports the cells as strings. It
        /// returns the data rows minus blank rows. Errors are written to
        /// ImportProcessResult.FileError rather than thrown.
        /// </summary>
        public DataTable LoadFromExcel(string uploadedFileId, string userCode, string companyCode)
        {
            DataTable table = new DataTable();
            DataTable dtNew = new DataTable();
            bool withError = true;
            int count = 0;


            // Retries up to 10 times, but only while withError is still true, that is, for
            // failures that happen before the worksheet has been fetched.
            while (withError && count < 10)
            {
                try
                {
                    using (var workbook = AsposeHelper.LoadExcelFileFromArchive(uploadedFileId, userCode, companyCode))
                    {
                        var workSheet = workbook.Worksheets[ApplicationProfilesToExcel.wsFormName];
                        // From here on, an exception is caught once and the loop ends because
                        // withError is already false. No further attempts are made.
                        withError = false;
                        // A missing worksheet, an empty sheet or a column count other than five is
                        // treated as a template mismatch.
                        if (workSheet != null && workSheet.Cells.Count > 0 && workSheet.Cells.Columns.Count == 5)
                        {
                            int i = 0;
                            // Compares each of the first five header cells, trimmed, with the
                            // matching translated title. Any difference sets TemplateMismatch, but
                            // the loop still checks the remaining cells.
                            foreach (var cell in workSheet.Cells.GetRow(0))
                            {
                                switch (i)
                                {
                                    case 0:
                                        if (cell.StringValue.Trim() != Username.Trim())
                                        {
                                            ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                                        }
                                        break;
                                    case 1:
                                        if (cell.StringValue.Trim() != Description.Trim())
                                        {
                                            ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                                        }
                                        break;
                                    case 2:
                                        if (cell.StringValue.Trim() != AppProfile.Trim())
                                        {
                                            ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                                        }
                                        break;
                                    case 3:
                                        if (cell.StringValue.Trim() != CompanyVat.Trim())
                                        {
                                            ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                                        }
                                        break;
                                    case 4:
                                        if (cell.StringValue.Trim() != CompanyCountryCode.Trim())
                                        {
                                            ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                                        }
                                        break;
                                }
                                i++;
                                // Stops after the fifth cell, so cells beyond column five of the
                                // header are never compared.
                                if (i > 4)
                                {
                                    break;
                                }
                            }


                            // Data is exported only when no file error has been recorded,
                            // including errors left over from earlier in this run.
                            if (ImportProcessResult.FileError == null)
                            {
                                // With the last argument true, Aspose uses the first row as column
                                // names. Row and column counts are MaxRow + 1 and MaxColumn + 1
                                // because those are zero-based indexes.
                                table = workSheet.Cells.ExportDataTableAsString(0, 0, workSheet.Cells.MaxRow + 1, workSheet.Cells.MaxColumn + 1, true);

                                table.AcceptChanges();
                                // Clone copies only the schema, giving an empty table with the
                                // same column names to receive the non-blank rows.
                                dtNew = table.Clone();
                                int cellEmpty = 0;
                                // A row is kept when at least one cell is non-blank. With five
                                // columns, a row with five blank cells gives cellEmpty = 5, which
                                // is not below 5, so it is dropped. A row with four blank cells
                                // gives 4 and is kept.
                                for (int j = 0; j < table.Rows.Count; j++)
                                {
                                    DataRow dr = table.Rows[j];
                                    foreach (var item in dr.ItemArray)
                                    {
                                        if (string.IsNullOrEmpty(item.ToString()) || string.IsNullOrWhiteSpace(item.ToString()))
                                        {
                                            cellEmpty++;
                                        }
                                    }
                                    if (cellEmpty < table.Columns.Count)
                                    {
                                        dtNew.ImportRow(table.Rows[j]);
                                    }
                                    cellEmpty = 0;




                                }
                            }

                        }
                        else
                        {

                            ImportProcessResult.FileError = IdErrorEnum.TemplateMismatch;
                        }

                    }

                }
                catch (Exception ex)
                {
                    // Counts failed attempts. Only failures before withError is cleared lead to
                    // another attempt.
                    count++;
                    // After the tenth failure, GenericError is recorded unless an earlier error
                    // such as TemplateMismatch is already set.
                    if (count == 10)
                    {
                        if (!ImportProcessResult.FileError.HasValue)
                        {
                            ImportProcessResult.FileError = IdErrorEnum.GenericError;
                        }
                    }
                }
            }
            // On a header mismatch or when every attempt failed, this is the initial table with no
            // columns and no rows.
            return dtNew;
        }
        /// <summary>
        /// Walks the rows that passed validation and, for each one with a resolvable company, does
        /// one of two things. If the company already has a profile with that description and the
        /// user owns nothing yet, it persists an owner link to that profile. Otherwise it builds a
        /// new profile from the menu templates and saves it. It counts the stored items into
        /// ImportProcessResult.
        /// </summary>
        private void SaveAppUsersProfile(DataTable dt, BusinessTransaction businessTransaction)
        {
            List<ApplicationUserProfile> listAppUserProfile = new List<ApplicationUserProfile>();
            // isDefaultProfile and ownerCode carry the result of the owner check from the
            // existing-profile search down to the owner branch. They are reset after each row.
            bool isDefaultProfile = false;
            string ownerCode = "";
            // Once set true by the first new-profile row, checkException stays true for all later
            // rows.
            bool checkException = false;
            int totalRegistries = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Every new profile starts as non-default and in Excluded mode. The Supplier case
                // below fills ExcludedMenuItems for that mode.
                ApplicationUserProfile appUserProfile = new ApplicationUserProfile();
                appUserProfile.Description = row[Description].ToString();
                appUserProfile.MainApplicationProfileName = row[AppProfile].ToString();
                appUserProfile.IsDefaultProfile = false;
                appUserProfile.Mode = ProfileModeEnum.Excluded;


                var appUserProfileForCompany = new ApplicationProfileSearchByDescriptionQueryResultSetDataContract();
                var comp = GetValidCompany(row[CompanyVat].ToString(), row[CompanyCountryCode].ToString(), businessTransaction);
                // Rows whose VAT and country code resolve to no company are skipped entirely. They
                // produce no profile, no owner and no count.
                if (comp != null && comp.Trim() != "")
                {
                    using (var client = new AppProfilesServiceClient())
                    {
                        // Looks for an existing profile in this company whose description equals
                        // the row's Description cell.
                        var request = new ApplicationProfileSearchByDescriptionRequestMessage(businessTransaction)
                        {
                            QueryParameters = new ApplicationProfileSearchByDescriptionQueryParametersDataContract()
                        };
                        request.QueryParameters.CompanyCode = comp;
                        request.QueryParameters.Description = row[Description].ToString();
                        var result = client.ApplicationProfileSearchByDescription(request);


                        // Only the first matching profile is used. Its Id becomes the target of
                        // the owner link below.
                        if (result.QueryResult != null && result.QueryResult.Count > 0)
                        {
                            appUserProfileForCompany = result.QueryResult.Items.FirstOrDefault();

                            //If description exists, I take the user to set the ApplicationOwner ApplicationCode with this user's ApplicationProfile description associated

                            CustomList<GetUserInfoByUserNameQueryResultSetDataContract> result1 = null;
                            using (var user = new UsersServiceClient())
                            {
                                var userRequest = new GetUserInfoByUserNameRequestMessage(businessTransaction);
                                userRequest.UserName = row[Username].ToString();
                                var userResult = user.GetUserInfoByUserName(userRequest);
                                // The username resolves to a user code, and the references service
                                // turns that into the code used as OwnerCode.
                                if (userResult != null && userResult.QueryResult.Count > 0)
                                {
                                    result1 = userResult.QueryResult.Items;
                                    using (var client1 = new ReferencesServiceClient())
                                    {
                                        var request1 = new GetUserRefByCodeRequestMessage(businessTransaction);
                                        request1.UserCode = result1.FirstOrDefault().UserCode;
                                        var result2 = client1.GetUserRefByCode(request1);
                                        if (result2.QueryResult != null && result2.QueryResult.Code.Length > 0)
                                        {
                                            GetOwnersByOwnerCodeQueryParameters req = new GetOwnersByOwnerCodeQueryParameters();
                                            req.OwnerCode = result2.QueryResult.Code;
                                            // Fetches every owner record and counts those with
                                            // this owner code. Zero means the user owns nothing
                                            // yet.
                                            var lstAppConfGet = ApplicationProfileOwner.Repository.GetAll();
                                            if (lstAppConfGet != null)
                                            {
                                                if (lstAppConfGet.Count > 0)
                                                {
                                                    int query = lstAppConfGet.AsEnumerable().Where(x => x.OwnerCode == req.OwnerCode && x.OwnerCode != null).Count();
                                                    if (query < 1)
                                                    {
                                                        ownerCode = result2.QueryResult.Code.ToString();
                                                        // Sets the flag that selects the owner-only branch
                                                        // for this row.
                                                        isDefaultProfile = true; // If no owner exists with this user's code, the user becomes the owner
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }

                            }
                        }
                    }

                    var appProfileOwner = new ApplicationProfileOwner();

                    // Owner-only branch: it persists an owner pointing at the existing profile's
                    // Id and counts one item. It skips building a new profile, and a persist
                    // failure records GenericError.
                    if (isDefaultProfile)
                    {
                        appProfileOwner.OwnerCode = ownerCode;
                        appProfileOwner.CompanyCode = comp;
                        appProfileOwner.ApplicationUserProfileOwnersId = appUserProfileForCompany.Id;
                        appProfileOwner.IsCustomized = false;
                        try
                        {
                            appProfileOwner.Persist();
                            totalRegistries++;
                        }
                        catch
                        {
                            ImportProcessResult.FileError = IdErrorEnum.GenericError;
                        }
                        isDefaultProfile = false;
                        continue;
                    }


                    // New-profile branch. It is reached when no profile with this description
                    // exists, or when one exists but the user was not found or already owns
                    // something.
                    appUserProfile.CompanyCode = comp;
                    appUserProfile.IsDefaultProfile = false;


                    appProfileOwner.CompanyCode = comp;
                    appProfileOwner.OwnerType = ApplicationProfileOwnerTypeEnum.User;
                    // Resolves the owner code for the new profile. An unknown user clears _isSave,
                    // so this row and all later rows end up marked with GenericError instead of
                    // being saved.
                    using (var user = new UsersServiceClient())
                    {
                        var resultUser = new GetUserInfoByUserNameRequestMessage(businessTransaction);
                        resultUser.UserName = row[Username].ToString();
                        var userDataContract = user.GetUserInfoByUserName(resultUser);

                        if (userDataContract != null && userDataContract.QueryResult.Count > 0)
                        {
                            var users = userDataContract.QueryResult.Items;
                            using (var client1 = new ReferencesServiceClient())
                            {
                                var request1 = new GetUserRefByCodeRequestMessage(businessTransaction);
                                request1.UserCode = users.FirstOrDefault().UserCode;
                                var result2 = client1.GetUserRefByCode(request1);
                                if (result2.QueryResult != null && result2.QueryResult.Code.Length > 0)
                                {
                                    appProfileOwner.OwnerCode = result2.QueryResult.Code;

                                }
                            }
                        }
                        else
                        {
                            _isSave = false;
                        }

                    }
                    checkException = true;

                    var appProfileStandard = row[AppProfile].ToString().Trim();
                    // Enum.Parse ignores case and throws ArgumentException when the text is not a
                    // member name. ValidateAppProfileName checks names against the .appProfile
                    // files, not against this enum, and this method has no handler around the
                    // call.
                    ApplicationProfileStandard applicationProfileStandard = (ApplicationProfileStandard)Enum.Parse(typeof(ApplicationProfileStandard), appProfileStandard, true);



                    // Buyer, BuyerManager, Manager and Supplier get their own templates. Any other
                    // parsed value falls to the default case, which builds everything from the
                    // Master templates.
                    switch (applicationProfileStandard)
                    {
                        case ApplicationProfileStandard.Buyer:
                            {
                                // Each case fetches four collections for its template: quick
                                // links, quick access areas, top menu and dynamic page
                                // configurations. Each collection is added only when it is
                                // non-null and, for lists, non-empty.
                                List<MenuItem> mi1 = CreateItemsQuickList(ApplicationProfileStandard.Buyer);
                                IEnumerable<QuickAccessArea> quickAccessAreas = CreateItemsQuickAccess(ApplicationProfileStandard.Buyer);
                                List<MenuItem> topMenu = CreateTopMenu(ApplicationProfileStandard.Buyer);
                                List<PageConfiguration> dynamicMenus = CreateDynamicMenus(ApplicationProfileStandard.Buyer);

                                if (mi1 != null && mi1.Count > 0)
                                {
                                    appUserProfile.QuickAccessLinks.AddRange(mi1);
                                }

                                if (quickAccessAreas != null)
                                {
                                    appUserProfile.QuickAccessAreas.AddRange(quickAccessAreas);
                                }

                                if (topMenu != null && topMenu.Count > 0)
                                {
                                    appUserProfile.TopMenuItems.AddRange(topMenu);
                                }

                                if (dynamicMenus != null && dynamicMenus.Count > 0)
                                {
                                    appUserProfile.PageConfigurations.AddRange(dynamicMenus);
                                }

                                break;
                            }
                        case ApplicationProfileStandard.BuyerManager:
                            {
                                List<MenuItem> mi1 = CreateItemsQuickList(ApplicationProfileStandard.BuyerManager);
                                IEnumerable<QuickAccessArea> quickAccessAreas = CreateItemsQuickAccess(ApplicationProfileStandard.BuyerManager);
                                List<MenuItem> topMenu = CreateTopMenu(ApplicationProfileStandard.BuyerManager);
                                List<PageConfiguration> dynamicMenus = CreateDynamicMenus(ApplicationProfileStandard.BuyerManager);

                                if (mi1 != null && mi1.Count > 0)
                                {
                                    appUserProfile.QuickAccessLinks.AddRange(mi1);
                                }

                                if (quickAccessAreas != null)
                                {
                                    appUserProfile.QuickAccessAreas.AddRange(quickAccessAreas);
                                }

                                if (topMenu != null && topMenu.Count > 0)
                                {
                                    appUserProfile.TopMenuItems.AddRange(topMenu);
                                }

                                if (dynamicMenus != null && dynamicMenus.Count > 0)
                                {
                                    appUserProfile.PageConfigurations.AddRange(dynamicMenus);
                                }

                                break;

                            }
                        case ApplicationProfileStandard.Manager:
                            {
                                List<MenuItem> mi1 = CreateItemsQuickList(ApplicationProfileStandard.Manager);
                                IEnumerable<QuickAccessArea> quickAccessAreas = CreateItemsQuickAccess(ApplicationProfileStandard.Manager);
                                List<MenuItem> topMenu = CreateTopMenu(ApplicationProfileStandard.Manager);
                                List<PageConfiguration> dynamicMenus = CreateDynamicMenus(ApplicationProfileStandard.Manager);

                                if (mi1 != null && mi1.Count > 0)
                                {
                                    appUserProfile.QuickAccessLinks.AddRange(mi1);
                                }

                                if (quickAccessAreas != null)
                                {
                                    appUserProfile.QuickAccessAreas.AddRange(quickAccessAreas);
                                }

                                if (topMenu != null && topMenu.Count > 0)
                                {
                                    appUserProfile.TopMenuItems.AddRange(topMenu);
                                }

                                if (dynamicMenus != null && dynamicMenus.Count > 0)
                                {
                                    appUserProfile.PageConfigurations.AddRange(dynamicMenus);
                                }

                                break;

                            }
                        case ApplicationProfileStandard.Supplier:
                            {
                                List<MenuItem> mi1 = CreateItemsQuickList(ApplicationProfileStandard.Supplier);
                                IEnumerable<QuickAccessArea> quickAccessAreas = CreateItemsQuickAccess(ApplicationProfileStandard.Supplier);
                                // Only Supplier profiles get excluded menu items. The four options
                                // from CreateAvailableOptions go into ExcludedMenuItems, which
                                // matches the Excluded mode set above.
                                var availableMenuItems = CreateAvailableOptions();

                                if (availableMenuItems != null && availableMenuItems.Count > 0)
                                {
                                    appUserProfile.ExcludedMenuItems.AddRange(availableMenuItems);
                                }
                                List<MenuItem> topMenu = CreateTopMenu(ApplicationProfileStandard.Supplier);
                                List<PageConfiguration> dynamicMenus = CreateDynamicMenus(ApplicationProfileStandard.Supplier);

                                if (mi1 != null && mi1.Count > 0)
                                {
                                    appUserProfile.QuickAccessLinks.AddRange(mi1);
                                }

                                if (quickAccessAreas != null)
                                {
                                    appUserProfile.QuickAccessAreas.AddRange(quickAccessAreas);
                                }

                                if (topMenu != null && topMenu.Count > 0)
                                {
                                    appUserProfile.TopMenuItems.AddRange(topMenu);
                                }

                                if (dynamicMenus != null && dynamicMenus.Count > 0)
                                {
                                    appUserProfile.PageConfigurations.AddRange(dynamicMenus);
                                }

                                break;

                            }
                        default:
                            {
                                // The default case uses the Master template for all four
                                // collections, even though the parsed value differs.
                                List<MenuItem> mi1 = CreateItemsQuickList(ApplicationProfileStandard.Master);
                                IEnumerable<QuickAccessArea> quickAccessAreas = CreateItemsQuickAccess(ApplicationProfileStandard.Master);
                                List<MenuItem> topMenu = CreateTopMenu(ApplicationProfileStandard.Master);
                                List<PageConfiguration> dynamicMenus = CreateDynamicMenus(ApplicationProfileStandard.Master);

                                if (mi1 != null && mi1.Count > 0)
                                {
                                    appUserProfile.QuickAccessLinks.AddRange(mi1);
                                }

                                if (quickAccessAreas != null)
                                {
                                    appUserProfile.QuickAccessAreas.AddRange(quickAccessAreas);
                                }

                                if (topMenu != null && topMenu.Count > 0)
                                {
                                    appUserProfile.TopMenuItems.AddRange(topMenu);
                                }

                                if (dynamicMenus != null && dynamicMenus.Count > 0)
                                {
                                    appUserProfile.PageConfigurations.AddRange(dynamicMenus);
                                }

                                break;

                            }

                    }


                    try
                    {
                        // The count is incremented when the owner is attached, before the
                        // repository save. A save that fails afterwards records GenericError but
                        // keeps the count.
                        appUserProfile.Owners.Add(appProfileOwner);
                        totalRegistries++;
                    }
                    catch
                    {
                        ImportProcessResult.FileError = IdErrorEnum.GenericError;

                    }


                    // The list holds only this row's profile. Each row is saved in its own
                    // repository call, and the list is cleared after each save.
                    listAppUserProfile.Add(appUserProfile);
                    // If _isSave was cleared, by this row or an earlier one, the row is not saved
                    // and GenericError is recorded.
                    if (_isSave && checkException)
                    {
                        try
                        {
                            ApplicationUserProfile.Repository.Save(listAppUserProfile);

                        }
                        catch
                        {
                            ImportProcessResult.FileError = IdErrorEnum.GenericError;
                        }
                    }
                    else
                    {
                        ImportProcessResult.FileError = IdErrorEnum.GenericError;
                    }
                    listAppUserProfile.Clear();



                }
                // Resets per-row state so the next row starts without a company or owner decision.
                comp = "";
                isDefaultProfile = false;


            }
            // NumberOfItemsImported is set only when something was counted. A run that stored
            // nothing is reported as GenericError.
            if (totalRegistries > 0)
            {
                ImportProcessResult.NumberOfItemsImported = totalRegistries;

            }
            else
            {
                ImportProcessResult.FileError = IdErrorEnum.GenericError;
            }
        }

        /// <summary>
        /// Builds page configurations for one template by reading the resources-folder file named
        /// after the template with the .appProfile extension. Its widgets are matched against every
        /// known dynamic page item, producing one configuration per page with its elements numbered
        /// in order.
        /// </summary>
        private static List<PageConfiguration> CreateDynamicMenus(ApplicationProfileStandard valueTemplate)
        {
            var pagesConfiguration = new List<PageConfiguration>();

            // Loads every dynamic page item once per call. All widgets of the template are joined
            // against this list.
            var allDynamicPage = PageConfiguration.Repository.GetPageConfigurationAll();

            var fileNames = ConfigurationManager.AppSettings["ResourcesFolder"];
            // The pattern contains no wildcard, so only a file named exactly like the template,
            // such as Buyer.appProfile, can match.
            var files = Directory.EnumerateFiles(fileNames, valueTemplate + ".appProfile", SearchOption.TopDirectoryOnly);

            Parallel.ForEach(files, (fileName) =>
            {
                var element = ApplicationProfileDefinition.Deserialize(fileName);
                if (element.ApplicationProfileItems.Widgets != null)
                {
                    // A widget matches an item when its Name equals DIName, its side type equals
                    // DPAName, and its area type equals DPScreenCode with the dots removed.
                    // Results are sorted by page, then area, then item, so each page's items are
                    // contiguous.
                    var res = element.ApplicationProfileItems.Widgets
                    .Join(allDynamicPage, widget => widget.Name.ToString(), avai => avai.DIName, (widget, avai) => new { widget, avai })
                    .Where(b => b.widget.DefaultAreaSideType.ToString() == b.avai.DPAName && b.widget.DefaultAreaType.ToString() == b.avai.DPScreenCode.Replace(".", ""))

                    .OrderBy(b => b.avai.DP_Id).ThenBy(b => b.avai.DPA_Id).ThenBy(b => b.avai.DI_Id)
                    .Select(b => b.avai);

                    // Example: sorted items (page 1, area 10, item 100), (1, 10, 101), (2, 20,
                    // 200) give two configurations. Page 1 gets elements with Order 0 and 1, and
                    // page 2 gets one element with Order 0.
                    var order = 0;
                    PageConfiguration pc = null;
                    foreach (var item in res)
                    {
                        // A new configuration starts whenever the page id changes, which relies on
                        // the sort above keeping each page's items together.
                        if (pc == null || pc.DynamicPageId != item.DP_Id)
                        {
                            pc = new PageConfiguration();
                            pc.Name = "Dynamic Page Configuration";
                            pc.Description = "Migration Page Configuration";
                            pc.DynamicPageId = item.DP_Id;
                            pagesConfiguration.Add(pc);
                            order = 0;
                        }

                        pc.Elements.Add(new PageConfigurationElement { Order = order, DynamicPageAreaId = item.DPA_Id, DynamicItemId = item.DI_Id });
                        order++;
                    }
                }

            });

            return pagesConfiguration;
        }

        /// <summary>
        /// Builds the quick-access links. Every profile gets the two company and profile links, and
        /// the rest depend on the template: Buyer, BuyerManager and Manager add two, Supplier adds
        /// three, and any other template gets all five. Each item is persisted as soon as it is
        /// created.
        /// </summary>
        private static List<MenuItem> CreateItemsQuickList(ApplicationProfileStandard applicationProfileStandard)
        {
            List<MenuItem> mil = new List<MenuItem>();

            MenuItem mi = CreateMenuItem("Marketplace.Users.CreateAddCompany", "Add/Create Company", "RequestMembership", MenuItemTypeEnum.TopMenu, 0);
            mil.Add(mi);

            mi = CreateMenuItem("Marketplace.Users.PrivateAreaUserEdit", "Edit My Profile", "EditMyProfile", MenuItemTypeEnum.TopMenu, 0);
            mil.Add(mi);

            switch (applicationProfileStandard)
            {
                case ApplicationProfileStandard.Buyer:
                case ApplicationProfileStandard.BuyerManager:
                case ApplicationProfileStandard.Manager:
                    mi = CreateMenuItem("Marketplace.Users.PrivateAreaUserEdit", "Procedure Profile List", "ProcedureProfileManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("Marketplace.Users.PrivateAreaUserEdit", "Invite Supplier", "InviteSupplier", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    break;
                case ApplicationProfileStandard.Supplier:
                    mi = CreateMenuItem("Marketplace.Companies.InterestManagement", "Create Interest", "InterestManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("BusinessLine.Tendering.OpportunityDossierManagement", "Opportunity Dossiers Management", "OpportunityDossiersManagementSS", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("BusinessLine.Tendering.ContractNoticeManagement", "Contract Notice Management", "ContractNoticeManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    break;

                default:
                    mi = CreateMenuItem("Marketplace.Users.PrivateAreaUserEdit", "Procedure Profile List", "ProcedureProfileManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("Marketplace.Users.PrivateAreaUserEdit", "Invite Supplier", "InviteSupplier", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("Marketplace.Companies.InterestManagement", "Create Interest", "InterestManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("BusinessLine.Tendering.OpportunityDossierManagement", "Opportunity Dossiers Management", "OpportunityDossiersManagementSS", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("BusinessLine.Tendering.ContractNoticeManagement", "Contract Notice Management", "ContractNoticeManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    break;
            }


            return mil;
        }

        /// <summary>
        /// Builds the top-menu entries per template with fixed Order values. Some entries share an
        /// Order, for example two items with Order 2 for Buyer.
        /// </summary>
        private static List<MenuItem> CreateTopMenu(ApplicationProfileStandard applicationProfileStandard)
        {
            List<MenuItem> mil = new List<MenuItem>();
            MenuItem mi;
            switch (applicationProfileStandard)
            {
                case ApplicationProfileStandard.Buyer:
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "eSourcing", "BuyerServices.OffereSourcing", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Contracts Management", "BuyerServices.ContractsManagement", MenuItemTypeEnum.TopMenu, 1);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Suppliers Management", "BuyerServices.SuppliersManagement", MenuItemTypeEnum.TopMenu, 2);
                    mil.Add(mi);
                    // When PortalCode equals "Colombia", the third Buyer entry becomes
                    // eNegotiation; otherwise it becomes the on-line store. Either way it is added
                    // with Order 2.
                    if (PortalCode == "Colombia")
                    {

                        mi = CreateMenuItem("CommonLibrary.Common.Options", "eNegotiation", "BuyerServices.eNegotiation", MenuItemTypeEnum.TopMenu, 2);
                    }
                    else
                    {
                        mi = CreateMenuItem("FenlalioStore.Store.Home", "On-line Store", "OfferOtherTools.OfferOn-lineStore", MenuItemTypeEnum.TopMenu, 2);

                    }
                    mil.Add(mi);

                    break;
                case ApplicationProfileStandard.BuyerManager:
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "eSourcing", "BuyerServices.OffereSourcing", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Contracts Management", "BuyerServices.ContractsManagement", MenuItemTypeEnum.TopMenu, 1);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Savings Management", "BuyerServices.OfferSavingsManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    break;
                case ApplicationProfileStandard.Manager:
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "eSourcing", "BuyerServices.OffereSourcing", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Contracts Management", "BuyerServices.ContractsManagement", MenuItemTypeEnum.TopMenu, 1);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Suppliers Management", "BuyerServices.SuppliersManagement", MenuItemTypeEnum.TopMenu, 2);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Savings Management", "BuyerServices.OfferSavingsManagement", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    break;
                case ApplicationProfileStandard.Supplier:
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Leads Manager", "SupplierServices.OfferLeadsManager", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Sales Manager", "SupplierServices.OfferSalesManager", MenuItemTypeEnum.TopMenu, 1);
                    mil.Add(mi);
                    break;

                // Any template not listed above gets the eSourcing, suppliers and smart-pages
                // entries.
                default:
                    mi = CreateMenuItem("CommonLibrary.Common.Options", "eSourcing", "BuyerServices.OffereSourcing", MenuItemTypeEnum.TopMenu, 0);
                    mil.Add(mi);

                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Suppliers Management", "BuyerServices.SuppliersManagement", MenuItemTypeEnum.TopMenu, 2);
                    mil.Add(mi);

                    mi = CreateMenuItem("CommonLibrary.Common.Options", "Smart Pages", "SmartPages.COUPASmartPages", MenuItemTypeEnum.TopMenu, 2);
                    mil.Add(mi);

                    break;
            }

            return mil;
        }
        /// <summary>
        /// Loads every quick access area and filters by unique code. The Buyer family gets code
        /// "3", Supplier gets "4" and "5", and anything else gets all three codes.
        /// </summary>
        private static IEnumerable<QuickAccessArea> CreateItemsQuickAccess(ApplicationProfileStandard valueTemplate)
        {
            CustomList<QuickAccessArea> lstQuickAccessArea = QuickAccessArea.Repository.GetAll();


            IEnumerable<QuickAccessArea> allItemsQuickAccess = null;


            switch (valueTemplate)
            {
                case ApplicationProfileStandard.Buyer:
                case ApplicationProfileStandard.BuyerManager:
                case ApplicationProfileStandard.Manager:
                    // Where is deferred: the filter runs when the caller enumerates the result,
                    // over the list already fetched here.
                    allItemsQuickAccess = lstQuickAccessArea.AsEnumerable().Where(x => x.GetEntityUniqueCode == "3");
                    break;
                case ApplicationProfileStandard.Supplier:
                    allItemsQuickAccess = lstQuickAccessArea.AsEnumerable().Where(x => x.GetEntityUniqueCode == "4" || x.GetEntityUniqueCode == "5");
                    break;
                default:
                    allItemsQuickAccess = lstQuickAccessArea.AsEnumerable().Where(x => x.GetEntityUniqueCode == "3" || x.GetEntityUniqueCode == "4" || x.GetEntityUniqueCode == "5");
                    break;
            }
            return allItemsQuickAccess;
        }

        /// <summary>
        /// The four menu items placed in a Supplier profile's ExcludedMenuItems.
        /// </summary>
        private static List<MenuItem> CreateAvailableOptions()
        {
            List<MenuItem> mil = new List<MenuItem>();

            MenuItem mi = CreateMenuItem("Marketplace.Tendering.UserTaskManagement", "Tasks", "Tasks", MenuItemTypeEnum.TopMenu, 0);
            mil.Add(mi);

            mi = CreateMenuItem("Marketplace.Messages.MessageTemplateManagement", "MessageTemplates", "MessageTemplates", MenuItemTypeEnum.TopMenu, 0);
            mil.Add(mi);

            mi = CreateMenuItem("Marketplace.Crm.TicketManagement", "Ticket Management", "TicketManagement", MenuItemTypeEnum.TopMenu, 0);
            mil.Add(mi);

            mi = CreateMenuItem("Marketplace.Common.HomePageAlertsManagement", "User Home Page Alerts", "UserHomePageAlerts", MenuItemTypeEnum.TopMenu, 0);
            mil.Add(mi);

            return mil;
        }

        /// <summary>
        /// Persists the item before returning it. Each profile row that builds menus therefore
        /// stores a new set of MenuItem records.
        /// </summary>
        private static MenuItem CreateMenuItem(string screenCode, string label, string name, MenuItemTypeEnum type, int order)
        {
            MenuItem item = new MenuItem();
            item.ScreenCode = screenCode;
            item.FallBackLabel = label;
            item.Name = name;
            item.Type = type;
            item.Order = order;
            item.Persist();
            return item;
        }

        /// <summary>
        /// Turns each .appProfile file in the top level of the resources folder into an in-memory
        /// profile named after the file. ValidateAppProfileName uses this list as the set of
        /// allowed names.
        /// </summary>
        private static EntityList<CompanyPlatformApplicationProfile> LoadSystemApplicationProfiles()
        {
            var fileNames = ConfigurationManager.AppSettings["ResourcesFolder"];
            var files = Directory.EnumerateFiles(fileNames, "*.appProfile", SearchOption.TopDirectoryOnly);

            int primaryKey = 0;
            EntityList<CompanyPlatformApplicationProfile> applicationProfiles = new EntityList<CompanyPlatformApplicationProfile>();


            foreach (var file in files)
            {
                var fileInfo = new FileInfo(file);

                var appName = Path.GetFileNameWithoutExtension(fileInfo.FullName);

                var appProfile = new CompanyPlatformApplicationProfile
                {
                    ApplicationProfileName = appName,
                    ApplicationProfileDescription = TranslatorManager.GetSentenceValue($"Marketplace.AppProfiles.AppProfilesMessages.AppProfile_{appName}", SentenceTypeDataContract.Description) ?? appName,
                    CompanyCode = Utils.GetCurrentUserContext().GetCompanyCode(),
                    Id = ++primaryKey
                };


                applicationProfiles.Add(appProfile);
            }

            return applicationProfiles;
        }




        /// <summary>
        /// Returns false unless each expected title appears as a substring of some non-blank column
        /// name. A column named "Username *" matches a title of "Username *", and so would a longer
        /// name that contains it.
        /// </summary>
        private static bool IsHeaderValid(DataTable dataTable)
        {
            bool isValid = true;
            List<string> listColumn = new List<string>();

            foreach (DataColumn column in dataTable.Columns)
            {
                if (column != null && !string.IsNullOrEmpty(column.ColumnName) && !string.IsNullOrWhiteSpace(column.ColumnName))
                {
                    listColumn.Add(column.ColumnName);
                }
            }

            if (!listColumn.Any(str => str.Contains(Username)))
            {
                isValid = false;
            }

            if (!listColumn.Any(str => str.Contains(Description)))
            {
                isValid = false;
            }
            if (!listColumn.Any(str => str.Contains(AppProfile)))
            {
                isValid = false;
            }
            if (!listColumn.Any(str => str.Contains(CompanyVat)))
            {
                isValid = false;
            }
            if (!listColumn.Any(str => str.Contains(CompanyCountryCode)))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Adds ERROR17 for each line whose resolved company does not have the roles model active.
        /// Lines already missing mandatory fields and lines with no resolvable company are skipped.
        /// </summary>
        private void ValidateCompanyHasRoles(DataTable dataTable, BusinessTransaction businessTransaction)
        {
            // Prefetches resources for every company code already cached by the earlier
            // validators, in a single call, before the per-row lookups.
            IEnumerable<string> validCodes = _validCompanies.Values.Where(v => !string.IsNullOrEmpty(v)).Distinct();

            if (validCodes.Any())
            {
                ResourceHelper.GetResources(validCodes);
            }



            int lineNumber = 2;
            foreach (DataRow row in dataTable.Rows)
            {
                // Lines that VerifyMandatoryFields flagged with ERROR1 get no roles check,
                // although the counter still advances to keep numbering aligned.
                if (ImportProcessResult.DataErrors.Keys.Contains(IdErrorEnum.ERROR1) && ImportProcessResult.DataErrors[IdErrorEnum.ERROR1].Contains(lineNumber))
                {
                    lineNumber++;
                    continue;
                }

                // appProfileStandard here holds the company code returned by GetValidCompany, not
                // a profile name.
                var appProfileStandard = GetValidCompany(row[CompanyVat].ToString(), row[CompanyCountryCode].ToString(), businessTransaction);

                // No company for this VAT and country code. VerifyDuplicateFields reports that
                // case as ERROR6, so nothing is added here.
                if (string.IsNullOrEmpty(appProfileStandard))
                {
                    lineNumber++;
                    continue;
                }

                var companyResources = ResourceHelper.GetResources(new List<string>() { appProfileStandard });
                CompanySessionResourceProvider CompanyResourceProvider = companyResources[appProfileStandard];

                if (!CompanyResourceProvider.RolesModelIsActive)
                {
                    ImportProcessResult.AddError(IdErrorEnum.ERROR17, lineNumber);
                }

                lineNumber++;
            }
        }

        /// <summary>
        /// Flags with ApplicationProfileDoesNotExist, and clears _isSave for, each row whose
        /// non-blank profile name matches no .appProfile file name.
        /// </summary>
        private void ValidateAppProfileName(DataTable dt)
        {
            var appProfiles = LoadSystemApplicationProfiles();

            int lineNumber = 2;
            foreach (DataRow row in dt.Rows)
            {


                if (row[AppProfile] != DBNull.Value && !string.IsNullOrEmpty(row[AppProfile].ToString().Trim()))
                {
                    // Comparison is trimmed but case-sensitive, so "buyer" fails here when the
                    // file is Buyer.appProfile.
                    if (appProfiles.All(x => x.ApplicationProfileName.Trim() != row[AppProfile].ToString().Trim()))
                    {
                        ImportProcessResult.AddError(IdErrorEnum.ApplicationProfileDoesNotExist, lineNumber);
                        _isSave = false;

                    }
                }
                lineNumber++;


            }
        }
        /// <summary>
        /// Adds one ERROR1 per row when any of username, description, profile name or VAT is DBNull
        /// or blank after trimming.
        /// </summary>
        private void VerifyMandatoryFields(DataTable dt)
        {
            int i = 2;
            bool isError = false;
            foreach (DataRow row in dt.Rows)
            {
                if (row[Username] == DBNull.Value || string.IsNullOrEmpty(row[Username].ToString().Trim()))
                {
                    isError = true;
                }
                if (row[Description] == DBNull.Value || string.IsNullOrEmpty(row[Description].ToString().Trim()))
                {
                    isError = true;
                }
                if (row[AppProfile] == DBNull.Value || string.IsNullOrEmpty(row[AppProfile].ToString().Trim()))
                {
                    isError = true;
                }
                if (row[CompanyVat] == DBNull.Value || string.IsNullOrEmpty(row[CompanyVat].ToString().Trim()))
                {
                    isError = true;
                }

                // Several blank fields in one row still produce a single ERROR1 for that line,
                // because the flag is reset after each report.
                if (isError)
                {
                    ImportProcessResult.AddError(IdErrorEnum.ERROR1, i);
                    isError = false;
                }

                i++;
            }
        }

        /// <summary>
        /// Adds MaxSizeExceeded for a row whose username, profile name or VAT exceeds 100
        /// characters, or whose description exceeds 200. A 250-character description, for example,
        /// flags the line.
        /// </summary>
        private void ValidateDataMaxSizes(DataTable dt)
        {
            int i = 2;

            foreach (DataRow row in dt.Rows)
            {
                // isError stays true while the row is within limits and turns false at the first
                // oversized field. Later checks are then skipped, and false is what triggers the
                // error.
                bool isError = true;
                if (row[Username] != DBNull.Value && row[Username].ToString().Length > 100)
                {
                    isError = false;
                }
                if (isError && row[Description] != DBNull.Value && row[Description].ToString().Length > 200)
                {
                    isError = false;
                }
                if (isError && row[AppProfile] != DBNull.Value && row[AppProfile].ToString().Length > 100)
                {
                    isError = false;
                }
                if (isError && row[CompanyVat] != DBNull.Value && row[CompanyVat].ToString().Length > 100)
                {
                    isError = false;
                }
                if (!isError)
                {
                    ImportProcessResult.AddError(IdErrorEnum.MaxSizeExceeded, i);

                }
                i++;
            }
        }

        /// <summary>
        /// For each row with a username, it adds ERROR15 when the users service finds no access
        /// record for it. When the row's company resolves, it also adds ERROR18 unless that
        /// company's user list holds the username as a Member. Both errors clear _isSave.
        /// </summary>
        private void VerifyUsernameExists(DataTable dt, BusinessTransaction businessTransaction)
        {

            int i = 2;
            foreach (DataRow row in dt.Rows)
            {
                if (row[Username] != DBNull.Value && !string.IsNullOrEmpty(row[Username].ToString().Trim()))
                {
                    using (var user = new UsersServiceClient())
                    {
                        var resultUser = new GetUserAccessByUserNameRequestMessage(businessTransaction);
                        resultUser.UserName = row[Username].ToString();
                        var userDataContract = user.GetUserAccessByUserName(resultUser);

                        // A missing user does not stop the company membership check that follows
                        // for the same row.
                        if (userDataContract.QueryResult == null || userDataContract.QueryResult.Count < 1)
                        {
                            ImportProcessResult.AddError(IdErrorEnum.ERROR15, i);
                            _isSave = false;
                        }


                        // This call fills the company cache that ValidateCompanyHasRoles
                        // prefetches from. If the company does not resolve, no membership error is
                        // raised here.
                        var comp = GetValidCompany(row[CompanyVat].ToString(), row[CompanyCountryCode].ToString(), businessTransaction);

                        if (comp != null && comp.Trim() != "")
                        {
                            var resultUserCompany = new GetUsersByCompanyCodeRequestMessage(businessTransaction);
                            resultUserCompany.CompanyCode = comp;
                            var userDataContractCompany = user.GetUsersByCompanyCode(resultUserCompany);

                            var users1 = userDataContractCompany.QueryResult;


                            // Usernames are compared exactly as typed, and only the Member
                            // membership state passes.
                            if (users1 != null && users1.Items.Any(x => x.UserName == row[Username].ToString() && x.MembershipState.Equals(MembershipStateDataContract.Member)))
                            {



                            }
                            else
                            {
                                ImportProcessResult.AddError(IdErrorEnum.ERROR18, i);
                                _isSave = false;
                            }
                        }

                    }

                }
                i++;
            }
        }

        /// <summary>
        /// For rows with all four main fields filled, it adds ERROR6 when the company does not
        /// resolve. Otherwise it adds ERROR16, and clears _isSave, when the user already owns some
        /// profile and the description already exists in the company or the row repeats another
        /// row.
        /// </summary>
        private void VerifyDuplicateFields(DataTable dt, BusinessTransaction businessTransaction)
        {

            int i = 2;
            string comp;
            foreach (DataRow row in dt.Rows)
            {
                if (row[CompanyVat] != DBNull.Value && !string.IsNullOrEmpty(row[CompanyVat].ToString().Trim())
                    && row[Username] != DBNull.Value && !string.IsNullOrEmpty(row[Username].ToString().Trim())
                    && row[Description] != DBNull.Value && !string.IsNullOrEmpty(row[Description].ToString().Trim())
                    && row[AppProfile] != DBNull.Value && !string.IsNullOrEmpty(row[AppProfile].ToString().Trim()))
                {
                    comp = GetValidCompany(row[CompanyVat].ToString(), row[CompanyCountryCode].ToString(), businessTransaction);
                    // No company for this VAT and country code. This is the only place that
                    // reports the unresolved-company case.
                    if (comp == null || comp.Trim() == "")
                    {
                        ImportProcessResult.AddError(IdErrorEnum.ERROR6, i);
                    }
                    else
                    {
                        using (var client = new AppProfilesServiceClient())
                        {
                            var request = new ApplicationProfileSearchByDescriptionRequestMessage(businessTransaction)
                            {
                                QueryParameters = new ApplicationProfileSearchByDescriptionQueryParametersDataContract()
                            };
                            request.QueryParameters.CompanyCode = comp;
                            request.QueryParameters.Description = row[Description].ToString();
                            // Searches existing profiles of the resolved company by the row's
                            // description, the same query the save step uses.
                            var result = client.ApplicationProfileSearchByDescription(request);

                            // A row matches when profile name, VAT and username agree after
                            // trimming. The first alternative, which also compares description, is
                            // contained in the second. The count includes the row itself, so a
                            // value above 1 means another row repeats it.
                            int countDuplicate = dt.AsEnumerable().Where(x => x[AppProfile].ToString().Trim() == row[AppProfile].ToString().Trim() &&
                                    x[CompanyVat].ToString().Trim() == row[CompanyVat].ToString().Trim() &&
                                    x[Description].ToString().Trim() == row[Description].ToString().Trim() &&
                                    x[Username].ToString().Trim() == row[Username].ToString().Trim()

                            || x[AppProfile].ToString().Trim() == row[AppProfile].ToString().Trim() &&
                                    x[CompanyVat].ToString().Trim() == row[CompanyVat].ToString().Trim() &&
                                    x[Username].ToString().Trim() == row[Username].ToString().Trim()).Count();

                            if ((result.QueryResult != null && result.QueryResult.Count > 0) || countDuplicate > 1)
                            {
                                using (var user = new UsersServiceClient())
                                {
                                    var resultUser = new GetUserInfoByUserNameRequestMessage(businessTransaction);
                                    resultUser.UserName = row[Username].ToString();
                                    var userDataContract = user.GetUserInfoByUserName(resultUser);
                                    if (userDataContract != null && userDataContract.QueryResult.Count > 0)
                                    {
                                        var users = userDataContract.QueryResult.Items;
                                        using (var client1 = new ReferencesServiceClient())
                                        {
                                            var request1 = new GetUserRefByCodeRequestMessage(businessTransaction);
                                            request1.UserCode = users.FirstOrDefault().UserCode;
                                            var result1 = client1.GetUserRefByCode(request1);
                                            if (result1.QueryResult != null && result1.QueryResult.Code.Length > 0)
                                            {
                                                GetOwnersByOwnerCodeQueryParameters req = new GetOwnersByOwnerCodeQueryParameters();
                                                req.OwnerCode = result1.QueryResult.Code;
                                                // Fetches every owner record and reports ERROR16 if
                                                // any record already carries this user's owner code.
                                                var lstAppConfGet = ApplicationProfileOwner.Repository.GetAll();
                                                if (lstAppConfGet != null)
                                                {
                                                    if (lstAppConfGet.Count > 0)
                                                    {
                                                        if (lstAppConfGet.Any(x => x.OwnerCode == req.OwnerCode && x.OwnerCode != null))
                                                        {
                                                            ImportProcessResult.AddError(IdErrorEnum.ERROR16, i);
                                                            _isSave = false;
                                                        }

                                                    }
                                                }
                                            }

                                        }
                                    }
                                }


                            }
                        }
                        comp = "";
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// Copies into a new table, with the same schema, the rows whose sheet line number appears
        /// under no error. It clears _isSave whenever it drops a row.
        /// </summary>
        private DataTable GetDataTableWithValidRows(DataTable dataTable)
        {
            // Merges the line numbers of every error kind into one list. A line with two different
            // errors appears once.
            var errorRowNumbers = ImportProcessResult.DataErrors.SelectMany(kvp => kvp.Value).Distinct().ToList();
            int lineNumber = 1;
            DataTable newDataTable = dataTable.Clone();
            foreach (DataRow row in dataTable.Rows)
            {
                if (!errorRowNumbers.Contains(lineNumber + 1))
                {
                    newDataTable.ImportRow(row);
                }
                else
                {
                    _isSave = false;
                }

                lineNumber++;
            }
            return newDataTable;
        }



    }
}
