/*
 * Builds two monthly chart series, purchase value and purchase count, from item and receipt fact
 * tables, with one X label per year and month that has data. GetSeries opens the shared connection
 * and hands control to ProcessData. ProcessData clears and refills the shared _result dictionary,
 * then runs one grouped query whose WHERE clause comes from the request filters. The Year filter
 * is first normalized by NormalizeYearFilter. When the query returns no rows, every series gets a
 * single placeholder point, so the chart is never empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _054_RENSATOFrameworkAgreementCOUPA : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        // Constants
        private const string GRAPH_PREFIX = "_054_";

        /// <summary>
        /// Disposed by the using block in GetSeries, so it is only set up and opened inside that
        /// call.
        /// </summary>
        private readonly SqlConnection _sqlConnection = new SqlConnection();
        /// <summary>
        /// Holds the output between GetSeries and ProcessData: series name to its ordered points,
        /// where only the key of each pair carries a value and the value is always null.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Member names become the dictionary keys through ToString(), so renaming a member changes
        /// the series name the chart receives.
        /// </summary>
        enum GraphSeries
        {
            XValues,
            _054_NumOfAcquisitions,
            _054_AcquisitionsValue
        }

        /// <summary>
        /// The company code and training flag are not read here, and alternateLabels is always
        /// returned empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            using (_sqlConnection)
            {
                // The argument names an appSettings entry that holds the connection string itself,
                // not a connectionStrings entry.
                _sqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _sqlConnection.Open();
                ProcessData(args);
                _sqlConnection.Close();
            }
            return _result;
        }

        private void ProcessData(Dictionary<string, string> args)
        {
            // Clearing first lets the three Add calls below succeed on repeated calls, since Add
            // throws on an existing key.
            _result.Clear();

            _result.Add(GraphSeries.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(GraphSeries._054_AcquisitionsValue.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(GraphSeries._054_NumOfAcquisitions.ToString(), new List<KeyValuePair<string, string>>());
            // Each entry maps a request filter name to the SQL expression it constrains, for
            // example Year to YEAR(fcr.CreateDate).
            List<FilterFieldInfo> FilterFieldInfos = new List<FilterFieldInfo>()
            {
                FilterFieldInfo.NewFilterFieldInfoSQL("Year", "YEAR(fcr.CreateDate)",  FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("_054_CategoriesGroups", "[fci].[UNSPSCCode]", FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[fci].[AccountType]", FilterFieldInfo.SQLTreatment.String),
            };

            string whereClause = FilterHelper.GetWhereClauseSQL(false, NormalizeYearFilter(args), FilterFieldInfos);


            SqlCommand cmd = _sqlConnection.CreateCommand();

            // Rows come back sorted by year then month, so points are appended in time order; the
            // sum is cast to NVARCHAR in SQL, so it reaches the series as text.
            cmd.CommandText = @"
                                    SELECT YEAR(fcr.CreateDate) as SalesYear,
                                    MONTH(fcr.CreateDate) as SalesMonth,
                                    CAST(SUM(AccountingTotal) as NVARCHAR(100)) AS TotalSales,
                                    count(*) as NumAquisitions
                                    FROM [FactCoupaItem] fci
                                    INNER JOIN [FactCoupaReceipt] fcr on [fcr].[UniqueIdentifier] = [fci].[FactCoupaReceiptUniqueIdentifier] " + whereClause +
                                   @"
                                    GROUP BY YEAR(fcr.CreateDate), MONTH(fcr.CreateDate)
                                    ORDER BY YEAR(fcr.CreateDate), MONTH(fcr.CreateDate)";


            using (SqlDataReader dR = cmd.ExecuteReader())
            {

                while (dR.Read())
                {
                    // Column 1 is the month number from 1 to 12, which GetMonthName turns into an
                    // invariant English name, for example 3 becomes "March".
                    string qMonthNumber = dR.GetValue(1).ToString();
                    string streingQueryDate = CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(int.Parse(qMonthNumber));
                    
                    string qYear = dR.GetValue(0).ToString();
                    // The label is the translated short month, a space and the year, for example
                    // the month 3 row of 2023 gives the short form of "March" followed by " 2023".
                    _result[GraphSeries.XValues.ToString()].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(streingQueryDate) + " " +qYear, null));
                    _result[GraphSeries._054_AcquisitionsValue.ToString()].Add(new KeyValuePair<string, string>(dR.GetValue(2).ToString(), null));
                    _result[GraphSeries._054_NumOfAcquisitions.ToString()].Add(new KeyValuePair<string, string>(dR.GetValue(3).ToString(), null));
                    
                }
            }

                // If no row was read, all three series are still empty and each gets one point: a
                // translated no-data label with zeros formatted as en-US.
                if (_result[GraphSeries._054_AcquisitionsValue.ToString()].Count == 0)
                {
                    _result[GraphSeries.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[GraphSeries._054_AcquisitionsValue.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[GraphSeries._054_NumOfAcquisitions.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                }
            

        }

        /// <summary>
        /// If args is null, has no Year key, or has a blank Year, it is returned as given;
        /// otherwise a copy is returned, so the caller's dictionary is never changed.
        /// </summary>
        private static Dictionary<string, string> NormalizeYearFilter(Dictionary<string, string> args)
        {
            string year;
            if (args == null || !args.TryGetValue("Year", out year) || string.IsNullOrWhiteSpace(year))
                return args;
            // The copy keeps the caller's key comparer, so lookups such as a case-insensitive
            // "year" behave the same on both.
            Dictionary<string, string> filters = new Dictionary<string, string>(args, args.Comparer);
            // NumberStyles.Integer allows surrounding white space and a leading sign, so " +2023 "
            // becomes "2023"; text that is not an integer throws FormatException.
            filters["Year"] = int.Parse(year, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return filters;
        }
    }
}
