/*
 * Produces a monthly series of summed award totals for a chart, with one point per year and month
 * in chronological order. GetSeries clears the shared result and opens the configured connection.
 * It then calls FillXvalues before FillNextSales, which searches and appends to the XValues list
 * while filling FenlalioTotalSales at the same index. Labels are a translated short month name
 * followed by the year, and when no dashboard filter applies the query is limited to the current
 * calendar year. An empty result yields one no-data label with value 0.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    ///     The data source to the NEXT Higlights - Tops
    /// </summary>
    public class _034_RensatoTotalSales : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Created without a connection string; GetSeries assigns it from app settings before
        /// opening.
        /// </summary>
        private readonly SqlConnection _sqlConnection = new SqlConnection();

        /// <summary>
        /// Returned to the caller as is, and cleared at the start of every GetSeries call.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result =
            new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        ///     The Method that bring the result to the any NEXT dashboard
        /// </summary>
        /// <param name="args">Dictionary with filters from the dashboard</param>
        /// <param name="currentCompanyCode">The Company Selected in the dashboard</param>
        /// <param name="connectionStringName">the ConnectionString name that is in the BI.Host.exe.config file</param>
        /// <param name="isTrainingEnvironment">Is for Training environment</param>
        /// <param name="alternateLabels">Labels that use for show any title alternative</param>
        /// <returns>Dictionary with Groups for any series</returns>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args,
            string currentCompanyCode,
            string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // No alternate titles are produced; the dictionary is always empty.
            alternateLabels = new Dictionary<string, string>();

            _result.Clear();

            using (_sqlConnection)
            {
                // Reads the connection string from AppSettings under the given name; a missing key
                // leaves it null and Open throws.
                _sqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _sqlConnection.Open();

                FillXvalues();
                FillNextSales(args);

                _sqlConnection.Close();
            }

            return _result;
        }

        /// <summary>
        /// Must run before FillNextSales, which reads and appends to this list.
        /// </summary>
        private void FillXvalues()
        {
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        private void FillNextSales(Dictionary<string, string> args)
        {
            // Maps dashboard keys to SQL expressions. Here NIT constrains the buyer code in fasr,
            // and BuyerRENSATO constrains the joined company's name.
            var myListFilters = new List<FilterFieldInfo>
            {
                FilterFieldInfo.NewFilterFieldInfoSQL("Year",
                    "YEAR(fpr.CreateDate)",
                    FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("Month",
                    "MONTH(fpr.CreateDate)",
                    FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCCode",
                    "fpr.DimMainCategoryCode",
                    FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO",
                    "dcomp.Name",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("NIT",
                    "fasr.DimCompanyCodeBuyer",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("Procedure",
                    "fpr.ProcedureProfileLabel",
                    FilterFieldInfo.SQLTreatment.String)
            };

            var filters = FilterHelper.GetWhereClauseSQL(true, args, myListFilters);
            // Without any filter the series covers only the current year, by the database server's
            // clock. If any filter is present this default is dropped, even when no Year filter is
            // among them.
            if (string.IsNullOrEmpty(filters))
            {
                filters = " and YEAR(fpr.CreateDate) = YEAR(GETDATE()) ";
            }

            // Inner joins drop awards that lack a procedure request, category or buyer company.
            // The sum is cast to NVARCHAR, so each value reaches the chart as the server's text
            // rendering with no client-side formatting. Rows come grouped by year and month in
            // ascending order.
            var commandString = $@"
                                    select
                                    YEAR(fpr.CreateDate) as SalesYear,
                                    MONTH(fpr.CreateDate) as SalesMonth,
                                    CAST(SUM(fasr.AwardTotalPrice) as NVARCHAR(100)) as [AwardTotal]
                                    from FactAward fa
                                    inner join FactAwardSupplierReport fasr
                                        on fa.UniqueIdentifier = fasr.FactAwardUniqueIdentifier
                                    inner join FactProcedureRequest fpr
                                        on fa.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                                    inner join DimCategory dc on fpr.DimMainCategoryCode = dc.Code
                                    inner join DimCompany dcomp on dcomp.Code = fasr.DimCompanyCodeBuyer
                                    where fpr.DimProcedureRequestStateId = 70 {filters}
                                    group by YEAR(fpr.CreateDate), MONTH(fpr.CreateDate)
                                    order by SalesYear, SalesMonth";

            var command = _sqlConnection.CreateCommand();
            command.CommandText = commandString;

            // Created after XValues so both parallel lists exist before any row is read.
            _result.Add("FenlalioTotalSales", new List<KeyValuePair<string, string>>());
            using (var reader = command.ExecuteReader())
            {
                var currentMonth = "";
                var currentYear = "";
                KeyValuePair<string, string> valuePair;
                int xValueIndex;
                while (reader.Read())
                {
                    // Column 1 is the month number 1–12. GetMonthName with the invariant culture
                    // turns it into an English month name, e.g. 3 gives "March", before
                    // GetTranslatedShortMonth builds the label.
                    currentMonth = reader.GetValue(1).ToString();
                    var monthName =
                        CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(int.Parse(currentMonth));
                    currentYear = reader.GetValue(0).ToString();

                    // Find returns a default pair with a null Key when no label matches, which is
                    // what the IsNullOrEmpty check detects.
                    valuePair =
                        _result["XValues"].Find(x => x.Key == GetTranslatedShortMonth(monthName) + " " + currentYear);

                    if (string.IsNullOrEmpty(valuePair.Key))
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>(
                            GetTranslatedShortMonth(monthName) + " " + currentYear, null));
                        _result["FenlalioTotalSales"].Add(new KeyValuePair<string, string>(
                            reader.GetValue(2).ToString(), null));
                    }
                    else
                    {
                        // A label already present keeps its position, and its value is replaced
                        // rather than added again, so both lists stay the same length. IndexOf
                        // matches on key alone here because every XValues entry has a null value.
                        xValueIndex = _result["XValues"].IndexOf(valuePair);
                        _result["FenlalioTotalSales"][xValueIndex] =
                            new KeyValuePair<string, string>(reader.GetValue(2).ToString(), null);
                    }
                }

                // With no rows, one no-data label and a zero value keep the chart from receiving
                // empty series.
                if (_result["FenlalioTotalSales"].Count == 0)
                {
                    _result["XValues"].Add(new KeyValuePair<string, string>(
                        getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result["FenlalioTotalSales"].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")),
                        null));
                }
            }
        }
    }
}
