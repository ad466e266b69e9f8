/*
 * Converts the filter values a chart request carries in a name-to-value dictionary into SQL
 * conditions or MDX slicer sets, and loads the choices each filter can offer from the data mart.
 * Both clause builders walk the same FilterFieldInfo list, look each field's FilterName up in
 * args, skip absent or blank values, and pick a rendering from the field's treatment; the helpers
 * below handle splitting, quoting, date parsing and member escaping. The choice readers all go
 * through ReadChoices, which returns a label-to-value dictionary. Most of them return an empty
 * dictionary in a training environment without opening a connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using Fenlalio.BI.HighChartsDataSources;

namespace Fenlalio.BI
{
    /// <summary>
    /// Turns chart filter arguments into SQL and MDX conditions, and reads the choices offered for
    /// each filter from the data mart.
    /// </summary>
    internal static class FilterHelper
    {
        /// <summary>
        /// Dates typed into filters are read with this culture, so they are day-first: "31/12/2024"
        /// parses as 31 December 2024, and "12/01/2024" as 12 January, not 1 December.
        /// </summary>
        private static readonly CultureInfo FilterCulture = CultureInfo.GetCultureInfo("pt-PT");

        #region Where clauses

        /// <summary>
        /// Builds the SQL conditions for the filters present in args. With joinWithAnd every
        /// condition starts with " and "; otherwise the first starts with " where ". A list value
        /// ("a,b,") gives an IN over its non-empty items. No filter present gives "".
        /// </summary>
        public static string GetWhereClauseSQL(bool joinWithAnd, Dictionary<string, string> args, List<FilterFieldInfo> fields)
        {
            // A missing argument dictionary or field list yields no conditions, not an exception.
            if (args == null || fields == null)
                return "";

            StringBuilder sb = new StringBuilder();
            // With joinWithAnd the caller's query already has a where clause, so even the first
            // condition must start with " and ".
            bool first = !joinWithAnd;
            foreach (FilterFieldInfo field in fields)
            {
                string value;
                // A filter that is absent or only whitespace adds nothing and does not consume the
                // " where " prefix, so a later present filter still gets it.
                if (!args.TryGetValue(field.FilterName, out value) || string.IsNullOrWhiteSpace(value))
                    continue;

                string condition;
                // Any treatment other than the two date bounds and Integer falls to the
                // quoted-string IN list.
                switch (field.SQLValueTreatment)
                {
                    // A lower bound becomes "field >= 'date'", with the value normalised by
                    // SqlDate.
                    case FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan:
                        condition = field.QueryFieldName + SqlDate(value.Trim(), false);
                        break;
                    // An upper bound may become a strict "<" against the following midnight; see
                    // SqlDate.
                    case FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan:
                        condition = field.QueryFieldName + SqlDate(value.Trim(), true);
                        break;
                    case FilterFieldInfo.SQLTreatment.Integer:
                        // Each item is parsed as a long and written back out, so only digits and a
                        // sign reach the SQL text; "1, 2,,3" gives "field in (1,2,3)", while "abc"
                        // throws FormatException and the whole clause fails.
                        condition = field.QueryFieldName + " in (" + string.Join(",", SplitValues(value).Select(v => long.Parse(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture))) + ")";
                        break;
                    default:
                        // Each item is single-quoted with embedded quotes doubled, so "a,O'Neil"
                        // gives "field in ('a','O''Neil')".
                        condition = field.QueryFieldName + " in (" + string.Join(",", SplitValues(value).Select(SqlString)) + ")";
                        break;
                }

                // With joinWithAnd false and two filters present the result reads " where A in
                // ('x') and B in (1)".
                sb.Append(first ? " where " : " and ").Append(condition);
                first = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the MDX slicer members for the filters present in args, each one a set followed by
        /// a comma, so the caller's next member can follow directly. No filter present gives "".
        /// Year "2024" gives the member &amp;[2024-01-01T00:00:00]; Quarter "2024@2" the quarter
        /// starting &amp;[2024-04-01T00:00:00]; DateInterval "start@end" a range of day members.
        /// </summary>
        public static string GetWhereClauseMDX(Dictionary<string, string> args, List<FilterFieldInfo> fields)
        {
            // Same null handling as the SQL builder: no arguments or no fields gives an empty
            // slicer.
            if (args == null || fields == null)
                return "";

            StringBuilder sb = new StringBuilder();
            foreach (FilterFieldInfo field in fields)
            {
                string value;
                if (!args.TryGetValue(field.FilterName, out value) || string.IsNullOrWhiteSpace(value))
                    continue;

                List<string> members = new List<string>();
                switch (field.MDXValueTreatment)
                {
                    case FilterFieldInfo.MDXTreatment.DateInterval:
                        // The value is "start@end"; only the first and last pieces are used, so a
                        // value with no "@" makes both ends the same day, and
                        // "01/01/2024@31/03/2024" gives
                        // F.&[2024-01-01T00:00:00]:F.&[2024-03-31T00:00:00] for field F.
                        string[] bounds = value.Split('@');
                        members.Add(MdxMember(field.QueryFieldName, MdxDateKey(ParseDate(bounds[0])))
                            + ":" + MdxMember(field.QueryFieldName, MdxDateKey(ParseDate(bounds[bounds.Length - 1]))));
                        break;
                    case FilterFieldInfo.MDXTreatment.Year:
                        // Several years may be listed, "2023,2024" giving one member per year,
                        // each keyed on 1 January.
                        foreach (string year in SplitValues(value))
                            members.Add(MdxMember(field.QueryFieldName, MdxDateKey(new DateTime(int.Parse(year, CultureInfo.InvariantCulture), 1, 1))));
                        break;
                    case FilterFieldInfo.MDXTreatment.Quarter:
                        string[] parts = value.Split('@');
                        // Without a year part the quarters are taken in the current UTC year; with
                        // one, the text before the first "@" is the year.
                        int quarterYear = parts.Length > 1 ? int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture) : DateTime.UtcNow.Year;
                        // Quarters are listed after the last "@"; quarter q maps to month
                        // (q-1)*3+1, so quarter 3 starts on 1 July; a quarter outside 1 to 4 gives
                        // an invalid month and DateTime throws.
                        foreach (string quarter in SplitValues(parts[parts.Length - 1]))
                            members.Add(MdxMember(field.QueryFieldName, MdxDateKey(new DateTime(quarterYear, (int.Parse(quarter, CultureInfo.InvariantCulture) - 1) * 3 + 1, 1))));
                        break;
                    case FilterFieldInfo.MDXTreatment.Date:
                        // Each listed date becomes a day member; any unparsable date throws from
                        // ParseDate.
                        foreach (string date in SplitValues(value))
                            members.Add(MdxMember(field.QueryFieldName, MdxDateKey(ParseDate(date))));
                        break;
                    default:
                        // Other treatments use the listed items as member keys unchanged apart
                        // from bracket escaping.
                        foreach (string key in SplitValues(value))
                            members.Add(MdxMember(field.QueryFieldName, key));
                        break;
                }

                // A value made only of commas yields no members, and this check keeps an empty
                // "{}" set out of the slicer.
                if (members.Count > 0)
                    sb.Append("{").Append(string.Join(",", members)).Append("},");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Moves the value under fromKey to toKey, on a copy of args so the caller's dictionary is
        /// left as it was. Nothing changes when fromKey is absent.
        /// </summary>
        public static void ChangeCategoriesArgKey(ref Dictionary<string, string> args, string fromKey, string toKey)
        {
            // A null dictionary or a missing source key leaves the reference pointing at the
            // caller's original dictionary.
            if (args == null || !args.ContainsKey(fromKey))
                return;

            // Passing args.Comparer keeps the original key comparison, so a case-insensitive
            // dictionary stays case-insensitive after the move.
            Dictionary<string, string> changed = new Dictionary<string, string>(args, args.Comparer);
            // If toKey is already present its value is overwritten by fromKey's.
            changed[toKey] = changed[fromKey];
            changed.Remove(fromKey);
            // Only the ref parameter is redirected; other references to the old dictionary still
            // see fromKey.
            args = changed;
        }

        /// <summary>
        /// Items are trimmed and empty ones dropped, so trailing commas and spaces in "a, b," give
        /// ["a","b"].
        /// </summary>
        private static List<string> SplitValues(string value)
        {
            return value.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
        }

        /// <summary>
        /// Doubling single quotes keeps the value inside one SQL string literal.
        /// </summary>
        private static string SqlString(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// The comparison with a date value as an ISO literal; a date without time used as an upper bound takes
        /// in the whole day. A value that is not a date (e.g. a year) is compared as it is.
        /// </summary>
        private static string SqlDate(string value, bool upperBound)
        {
            DateTime date;
            // Values that do not parse with the day-first culture, such as a bare year, are
            // compared as quoted text.
            if (!DateTime.TryParse(value, FilterCulture, DateTimeStyles.None, out date))
                return (upperBound ? " <= " : " >= ") + SqlString(value);
            // An upper bound at exactly midnight is widened to the whole day: "31/12/2024" becomes
            // " < '2025-01-01T00:00:00'", so rows timed during the 31st still match.
            if (upperBound && date.TimeOfDay == TimeSpan.Zero)
                return " < " + SqlString(date.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            // A bound with a time of day keeps that time and uses the inclusive operator.
            return (upperBound ? " <= " : " >= ") + SqlString(date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
        }

        private static DateTime ParseDate(string value)
        {
            // Unlike SqlDate, this throws FormatException on text that is not a date, so a bad MDX
            // date filter aborts the whole slicer.
            return DateTime.Parse(value.Trim(), FilterCulture);
        }

        private static string MdxDateKey(DateTime date)
        {
            // The time of day is dropped, so every date maps to its day member key.
            return date.Date.ToString("yyyy-MM-ddT00:00:00", CultureInfo.InvariantCulture);
        }

        private static string MdxMember(string hierarchy, string key)
        {
            // A "]" inside the key is doubled so it cannot close the &[...] key early.
            return hierarchy + ".&[" + key.Replace("]", "]]") + "]";
        }

        #endregion

        #region Filter choices

        public static Dictionary<string, string> getAvailableBuyers(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            // In a training environment no connection is opened and the filter simply offers no
            // choices.
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct C.Name, C.Code
                    from FactProcedureReplySent P (nolock)
                    join DimCompany C (nolock) on C.Code = P.DimCompanyCodeBuyer
                   where P.DimCompanyCodeSupplier = @CompanyCode
                order by C.Name");
        }

        public static Dictionary<string, string> getAvailableMarkets(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            // The market code serves as both label and value.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct R.DimMarketCode, R.DimMarketCode
                    from FactProcedureRequest R (nolock)
                   where R.DimCompanyCodeBuyer = @CompanyCode and R.DimMarketCode is not null
                order by R.DimMarketCode");
        }

        public static Dictionary<string, string> getAvailableGeographies(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            // The query does not reference @CompanyCode, so every state on any company is offered.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct C.State, C.State
                    from DimCompany C (nolock)
                   where C.State is not null
                order by C.State");
        }

        /// <summary>
        /// Years with requests published by the company, or with replies it sent when asSupplier.
        /// </summary>
        public static Dictionary<string, string> getAvailableYears(string companyCode, string connectionStringName, bool isTrainingEnvironment, bool asSupplier)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            // Years come back as four-character text, newest first, with the year as both label
            // and value.
            return ReadChoices(connectionStringName, companyCode, asSupplier
                ? @"select distinct cast(year(P.SubmissionDateTime) as nvarchar(4)) Y, cast(year(P.SubmissionDateTime) as nvarchar(4))
                      from FactProcedureReplySent P (nolock)
                     where P.DimCompanyCodeSupplier = @CompanyCode and P.SubmissionDateTime is not null
                  order by Y desc"
                : @"select distinct cast(year(R.RequestOnlinePublishingDate) as nvarchar(4)) Y, cast(year(R.RequestOnlinePublishingDate) as nvarchar(4))
                      from FactProcedureRequest R (nolock)
                     where R.DimCompanyCodeBuyer = @CompanyCode and R.RequestOnlinePublishingDate is not null
                  order by Y desc");
        }

        /// <summary>
        /// Main categories of the company's requests, or of the requests it replied to when
        /// isSupplier; labels in the description column of the language (ES by default).
        /// </summary>
        public static Dictionary<string, string> getAvailableCategories(string companyCode, string connectionStringName, string languageCode, bool isSupplier, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            // Only the exact lowercase codes "pt" and "cz" switch the column; anything else,
            // including null or "PT", reads DescriptionES.
            string lg = languageCode == "pt" ? "PT" : languageCode == "cz" ? "CZ" : "ES";
            return ReadChoices(connectionStringName, companyCode, isSupplier
                ? @"select distinct isnull(C.Description" + lg + @", C.Code), C.Code
                      from FactProcedureReplySent P (nolock)
                      join FactProcedureRequest R (nolock) on R.UniqueIdentifier = P.FactProcedureRequestUniqueIdentifier
                      join DimCategory C (nolock) on C.Code = R.DimMainCategoryCode
                     where P.DimCompanyCodeSupplier = @CompanyCode"
                : @"select distinct isnull(C.Description" + lg + @", C.Code), C.Code
                      from FactProcedureRequest R (nolock)
                      join DimCategory C (nolock) on C.Code = R.DimMainCategoryCode
                     where R.DimCompanyCodeBuyer = @CompanyCode");
        }

        public static Dictionary<string, string> getCompanyUsers(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct U.DisplayName, U.Code
                    from DimUser U (nolock)
                    join (select R.DimSubmissionUserCode UserCode from FactProcedureRequest R (nolock) where R.DimCompanyCodeBuyer = @CompanyCode
                          union
                          select P.DimSubmissionUserCode from FactProcedureReplySent P (nolock) where P.DimCompanyCodeSupplier = @CompanyCode) X on X.UserCode = U.Code
                order by U.DisplayName");
        }

        public static Dictionary<string, string> getCompanyOperations(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct O.Name, cast(O.UniqueIdentifier as nvarchar(50))
                    from FactProcedureRequest R (nolock)
                    join DimOperation O (nolock) on O.UniqueIdentifier = R.DimOperationUniqueIdentifier
                   where R.DimCompanyCodeBuyer = @CompanyCode");
        }

        public static Dictionary<string, string> getTypeOfContracts(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            // The buyer view is always used here, never the supplier or all-types variant.
            return getTypesOfContractsUsingFilters(companyCode, connectionStringName, false, false);
        }

        /// <summary>
        /// Every type of contract when allTypes; otherwise those of the company's buyer dossiers, or
        /// of the dossiers whose requests awarded the company when asSupplier.
        /// </summary>
        public static Dictionary<string, string> getTypesOfContractsUsingFilters(string companyCode, string connectionStringName, bool asSupplier, bool allTypes)
        {
            if (allTypes)
                return ReadChoices(connectionStringName, companyCode,
                    @"select dtc.Description, cast(dtc.UniqueIdentifier as nvarchar(50)) from DimTypeOfContract dtc (nolock) order by dtc.Description");
            return ReadChoices(connectionStringName, companyCode, asSupplier
                ? @"select distinct dtc.Description, cast(dtc.UniqueIdentifier as nvarchar(50))
                      from factAwardSupplierReport fasr (nolock)
                      join FactProcedureRequest fpr (nolock) on fpr.UniqueIdentifier = fasr.FactProcedureRequestUniqueIdentifier
                      join FactBuyerDossier fbd (nolock) on fbd.UniqueIdentifier = fpr.FactBuyerDossierUniqueIdentifier
                      join DimTypeOfContract dtc (nolock) on dtc.UniqueIdentifier = fbd.DimTypeOfContractUniqueIdentifier
                     where fasr.DimCompanyCodeSupplier = @CompanyCode"
                : @"select distinct dtc.Description, cast(dtc.UniqueIdentifier as nvarchar(50))
                      from FactProcedureRequest fpr (nolock)
                      join FactBuyerDossier fbd (nolock) on fbd.UniqueIdentifier = fpr.FactBuyerDossierUniqueIdentifier
                      join DimTypeOfContract dtc (nolock) on dtc.UniqueIdentifier = fbd.DimTypeOfContractUniqueIdentifier
                     where fpr.DimCompanyCodeBuyer = @CompanyCode");
        }

        public static Dictionary<string, string> getProcedureRequestTypes(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct T.ProcedureRequestTypeName, T.ProcedureRequestTypeName
                    from FactProcedureRequest R (nolock)
                    join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                   where R.DimCompanyCodeBuyer = @CompanyCode");
        }

        /// <summary>
        /// Buyers with awards, by name (the BuyerRENSATO filter compares the company name).
        /// </summary>
        public static Dictionary<string, string> GetAvailableBuyers(string companyCode, string connectionStringName)
        {
            // The query does not reference @CompanyCode, so buyers of every supplier's awards are
            // offered, keyed and valued by name.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct dcomp.Name, dcomp.Name
                    from factAwardSupplierReport fasr (nolock)
                    join DimCompany dcomp (nolock) on dcomp.Code = fasr.DimCompanyCodeBuyer
                order by dcomp.Name");
        }

        public static Dictionary<string, string> GetAvailableBuyersCoupa(string companyCode, string connectionStringName)
        {
            // The account type serves as both label and value, across all items regardless of
            // company.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct fci.AccountType, fci.AccountType
                    from FactCoupaItem fci (nolock)
                   where fci.AccountType is not null
                order by fci.AccountType");
        }

        public static Dictionary<string, string> GetAvailableBuyerNumbers(string companyCode, string connectionStringName)
        {
            // Buyer codes serve as both label and value; the company code is not used by the
            // query.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct fasr.DimCompanyCodeBuyer, fasr.DimCompanyCodeBuyer
                    from factAwardSupplierReport fasr (nolock)
                   where fasr.DimCompanyCodeBuyer is not null
                order by fasr.DimCompanyCodeBuyer");
        }

        public static Dictionary<string, string> GetAvailableBuyerNumbersCoupa(string companyCode, string connectionStringName)
        {
            // Buyer numbers come from receipts of every company, since the query ignores
            // @CompanyCode.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct fcr.BuyerNumber, fcr.BuyerNumber
                    from FactCoupaReceipt fcr (nolock)
                   where fcr.BuyerNumber is not null
                order by fcr.BuyerNumber");
        }

        public static Dictionary<string, string> GetAvailableProcedures(string companyCode, string connectionStringName)
        {
            // Procedure profile labels serve as both label and value, over all requests.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct fpr.ProcedureProfileLabel, fpr.ProcedureProfileLabel
                    from FactProcedureRequest fpr (nolock)
                   where fpr.ProcedureProfileLabel is not null
                order by fpr.ProcedureProfileLabel");
        }

        public static Dictionary<string, string> GetAvailableYearsCOUPA(string companyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            if (isTrainingEnvironment) return new Dictionary<string, string>();
            // Years are taken from the receipts' UpdatedDate, newest first, for all companies.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct cast(year(fcr.UpdatedDate) as nvarchar(4)) Y, cast(year(fcr.UpdatedDate) as nvarchar(4))
                    from FactCoupaReceipt fcr (nolock)
                   where fcr.UpdatedDate is not null
                order by Y desc");
        }

        /// <summary>
        /// The default procedure groups: label to group name, the value RecreateProcedureGroupsFilter reads.
        /// </summary>
        public static Dictionary<string, string> GetAvailableProceduresGroups()
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            // Groups come from GraphStructures rather than the database, so no connection string
            // is needed.
            foreach (Group group in GraphStructures.GetDefaultProceduresGroups())
                res[group.Label ?? group.Name] = group.Name;
            return res;
        }

        public static Dictionary<string, string> GetAvailableCompanySectors(string companyCode, string connectionStringName)
        {
            // Sector codes serve as both label and value.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct dcomp.CompanySectorCode, dcomp.CompanySectorCode
                    from DimCompany dcomp (nolock)
                   where dcomp.CompanySectorCode is not null
                order by dcomp.CompanySectorCode");
        }

        public static Dictionary<string, string> GetAvailableEntityTypes(string companyCode, string connectionStringName)
        {
            // The label column serves as both label and value.
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct dcomp.AlcaldiasGovernacionesLabel, dcomp.AlcaldiasGovernacionesLabel
                    from DimCompany dcomp (nolock)
                   where dcomp.AlcaldiasGovernacionesLabel is not null
                order by dcomp.AlcaldiasGovernacionesLabel");
        }

        /// <summary>
        /// The scopes of influence: serie name to scope code.
        /// </summary>
        public static Dictionary<string, string> GetAvailableScopeOfInfluenceCodes()
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            // A scope without a serie name is listed under its unique name; a repeated key keeps
            // only the last scope.
            foreach (Fenlalio.BI.HighChartsDataSources.Type scope in GraphStructures.ScopesOfInfluence())
                res[scope.SerieName ?? scope.UniqueName] = scope.UniqueName;
            return res;
        }

        public static Dictionary<string, string> GetAvailableBusinessOperations(string companyCode, string connectionStringName)
        {
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct [do].Name, cast([do].UniqueIdentifier as nvarchar(50))
                    from DimOperation [do] (nolock)
                order by [do].Name");
        }

        public static Dictionary<string, string> GetAvailableAcuerdosMacro(string companyCode, string connectionStringName)
        {
            return ReadChoices(connectionStringName, companyCode,
                @"select distinct fci.ContractName, fci.ContractName
                    from FactCoupaItem fci (nolock)
                   where fci.ContractName is not null
                order by fci.ContractName");
        }

        /// <summary>
        /// Runs the query on the data mart named by connectionStringName (an appSettings key, as in
        /// the data sources) with @CompanyCode; each row gives label (column 0) and value (column 1).
        /// </summary>
        private static Dictionary<string, string> ReadChoices(string connectionStringName, string companyCode, string sql)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            // The setting read here holds the connection string itself; both the connection and
            // the command are disposed when reading ends, even on an exception.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings[connectionStringName]))
            using (SqlCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                cmd.CommandText = sql;
                // The parameter is always added, even for queries that never reference it, and a
                // null company code is sent as a database null.
                cmd.Parameters.AddWithValue("@CompanyCode", (object)companyCode ?? DBNull.Value);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Rows with a null label or value are dropped rather than stored as empty
                        // strings.
                        if (reader.IsDBNull(0) || reader.IsDBNull(1))
                            continue;
                        // The dictionary is keyed by label, so two rows with the same label leave
                        // only the value read last.
                        res[Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture)] = Convert.ToString(reader.GetValue(1), CultureInfo.InvariantCulture);
                    }
                }
            }
            return res;
        }

        #endregion
    }
}
