/*
 * Builds a chart series of Coupa receipt totals grouped by year and month. GetSeries clears the
 * shared result and opens the connection, then calls FillXvalues before FillCoupaSales, because
 * FillCoupaSales writes into the XValues list that FillXvalues creates. FillCoupaSales turns the
 * caller's filters into a WHERE clause and runs one grouped query. For each row it appends one
 * label to XValues and one total to CoupaTotalSales, so the two lists stay index-aligned. When no
 * row comes back, a single no-data point with the value 0 is added instead.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Resources;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Shows Coupa Platform total sales per month (current year unless filtered)
    /// </summary>
    public class _029_CoupaTotalSalesPerPlatform : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// Created once per instance; GetSeries sets its connection string and opens it, and the
        /// using block there disposes it when the call ends.
        /// </summary>
        SqlConnection _sqlConnection = new SqlConnection();
        /// <summary>
        /// Maps each series name to its points, with the text in Key and null in Value; GetSeries
        /// returns this same instance, which the next call clears.
        /// </summary>
        readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();

            using (_sqlConnection)
            {
                // The argument names an app setting whose value is used as the connection string.
                _sqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _sqlConnection.Open();

                FillXvalues();
                FillCoupaSales(args);

                _sqlConnection.Close();

            }

            return _result;

        }

        /// <summary>
        /// Adds the empty XValues series, which FillCoupaSales fills with the months
        /// </summary>
        private void FillXvalues()
        {
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Get the Coupa Sales per month from FactCoupaReceipt and FactCoupaItem
        /// </summary>
        private void FillCoupaSales(Dictionary<string, string> args)
        {
            var list = new List<FilterFieldInfo>
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("YearCOUPA", "YEAR(FactCoupaReceipt.UpdatedDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Month", "MONTH(FactCoupaReceipt.UpdatedDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCCode", "[FactCoupaItem].UNSPSCCode", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("BuyerCOUPA", "[FactCoupaItem].[AccountType]", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("NITCOUPA", "[FactCoupaReceipt].[BuyerNumber]", FilterFieldInfo.SQLTreatment.String) 
                        };

            // The result is spliced directly after the JOIN text, so it must carry its own WHERE
            // keyword, as the default below does.
            var myArgs = FilterHelper.GetWhereClauseSQL(false, args, list);
            if (string.IsNullOrEmpty(myArgs))
            {
                // Without filters the chart falls back to the current calendar year, judged by
                // CreateDate rather than the UpdatedDate used for grouping.
                myArgs = " where YEAR(CreateDate) = YEAR(GETDATE()) ";
            }


            _result.Add("CoupaTotalSales", new List<KeyValuePair<string, string>>()); // Add CoupaTotalSales

            SqlCommand cmd = _sqlConnection.CreateCommand(); //Prepare the query
            // SUM(Total) is cast to text and a NULL sum becomes 0, so column 2 is read as a
            // string; rows arrive ordered by year, then month, which fixes the left-to-right order
            // of the points.
            cmd.CommandText = @"
                                    SELECT YEAR(UpdatedDate) as SalesYear,
                                           MONTH(UpdatedDate) as SalesMonth,
                                           ISNULL(CAST(SUM(Total) as NVARCHAR(100)), 0) AS TotalSales
                                    FROM [FactCoupaReceipt]
                                    LEFT JOIN [FactCoupaItem] on [FactCoupaReceipt].[UniqueIdentifier] = [FactCoupaItem].[FactCoupaReceiptUniqueIdentifier]
                                    " + myArgs + @" 
                                    GROUP BY YEAR(UpdatedDate), MONTH(UpdatedDate)
                                    ORDER BY YEAR(UpdatedDate), MONTH(UpdatedDate)";


            using (SqlDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {

                    //Get Monthname
                    string month = rd.GetValue(1).ToString();
                    // The month number goes through the invariant culture, so 3 always yields
                    // March before GetTranslatedShortMonth builds the label.
                    string monthName = CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(int.Parse(month));

                    //Get year
                    string year = rd.GetValue(0).ToString();


                    // Looks for an existing label made of the short month, a space and the year;
                    // List.Find returns a default pair with a null Key when nothing matches.
                    var xvalWithTag = _result["XValues"].Find(x => x.Key == GetTranslatedShortMonth(monthName) + " " +  year);

                    if (string.IsNullOrEmpty(xvalWithTag.Key)) // Value does not exist yet in XValues so it must be added to XValues and to CoupaTotalSales
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(monthName) + " " +  year, null));
                        _result["CoupaTotalSales"].Add(new KeyValuePair<string, string>(rd.GetValue(2).ToString(), null));
                    }
                    else // Value exists so we replace the sales of that month
                    {
                        // XValues and CoupaTotalSales are always appended together, so a label's
                        // index is also the index of its total.
                        int xvalIndex = _result["XValues"].IndexOf(xvalWithTag);
                        if (_result["CoupaTotalSales"].Any())
                        {
                            _result["CoupaTotalSales"][xvalIndex] = new KeyValuePair<string, string>(rd.GetValue(2).ToString(), null);
                        }
                        else
                        {
                            _result["CoupaTotalSales"].Add(new KeyValuePair<string, string>(rd.GetValue(2).ToString(), null));
                        }
                    }
                }

                 // Checked after the loop so that an empty query result still yields exactly one
                 // point, whose 0 is formatted with en-US.
                 if (_result["CoupaTotalSales"].Count == 0)
                {
                    _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result["CoupaTotalSales"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }


        }
    }
}
