/*
 * Charts the ten suppliers with the largest receipt totals as percentages of the grand total and
 * groups all others into a single Otros entry. GetSeries prepares the XValues and
 * COUPAMostContracedSuppliers lists, opens the connection named by an app setting and calls
 * FillCoupaMostContractedSuppliers. That method runs the same supplier query twice. The first run
 * gathers every rounded total so the grand sum is known. The second emits labels and percentages,
 * indexing the first run's totals by row position, which holds only while both runs return rows in
 * the same order.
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
    public class _031_CoupaSuppliersMostContracted : FilteredDataSource, IDataSource.IDataSource
    {
        SqlConnection _sqlConnection = new SqlConnection();
        readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();



        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();

            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            _result.Add("COUPAMostContracedSuppliers", new List<KeyValuePair<string, string>>());


            using (_sqlConnection)
            {
                _sqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _sqlConnection.Open();

                FillCoupaMostContractedSuppliers(args);


                _sqlConnection.Close();

            }

            return _result;

        }

        /// <summary>
        /// Turns a reader value into a number rounded to two decimals; null, DBNull and unparsable
        /// text all give 0, because TryParse leaves the result at 0 on failure.
        /// </summary>
        private static double ValueToDouble(object o)
        {
            if (o == null)
            {
                return 0;
            }
            double.TryParse(o.ToString(), out double value);
            return Math.Round(value, 2);
        }

        /// <summary>
        /// Rounds to two decimals and formats with en-US, so percentages always use a dot as the
        /// separator.
        /// </summary>
        private static string DoubleToString(double dd)
        {
            return Math.Round(dd, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }


        private void FillCoupaMostContractedSuppliers(Dictionary<string, string> args)
        {
            var list = new List<FilterFieldInfo>
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("Year", "YEAR(cr.CreateDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Month", "MONTH(cr.CreateDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCCode3", "ci.[UNSPSCCode]", FilterFieldInfo.SQLTreatment.NONE)
                        };

            // Appended straight after the join's ON condition, so any filter must arrive with its
            // own WHERE keyword.
            var myArgs = FilterHelper.GetWhereClauseSQL(false, args, list);

            SqlCommand cmd = _sqlConnection.CreateCommand(); //Prepare the query
           

            // Number of suppliers still allowed their own bar; after ten rows, the rest are summed
            // into index 10.
            int x = 10;
            // Rows come back with the largest total first, grouped by supplier name and number,
            // and the name in column 1 becomes the label.
            cmd.CommandText = @"
                                  select SupplierNumber, SupplierName, SUM(Total) as TotalSupplier
                                  from FactCoupaReceipt cr
                                  left join FactCoupaItem ci on cr.UniqueIdentifier = ci.FactCoupaReceiptUniqueIdentifier " + myArgs + @"
                                  GROUP by SupplierName, SupplierNumber
                                  ORDER by TotalSupplier DESC";

            var totalOfCoupaSuppliers = new List<double>();
            using (SqlDataReader rd = cmd.ExecuteReader())
            {


                while (rd.Read())
                {
                    totalOfCoupaSuppliers.Add(ValueToDouble(rd.GetValue(2)));
                }
            }

            using (SqlDataReader rd = cmd.ExecuteReader())
            {
                int i = 0;
                while (rd.Read())
                {
                    if (x > 0)
                    {
                        //Add to Result
                        var numerator = totalOfCoupaSuppliers[i];
                        // With totals of 700, 200 and 100 the grand sum is 1000, so the first
                        // supplier gets "70".
                        var percentage = DoubleToString((numerator / totalOfCoupaSuppliers.Sum()) * 100);
                        _result["XValues"].Add(new KeyValuePair<string, string>(rd.GetValue(1).ToString(), null));
                        _result["COUPAMostContracedSuppliers"].Add(new KeyValuePair<string, string>(percentage, null));
                        x--;
                    }
                    else //Collapse the remaining records into "others"
                    {
                        // The Otros slot is appended only once, when the eleventh row finds
                        // exactly ten entries; its null value starts the running sum at 0.
                        if (_result["COUPAMostContracedSuppliers"].Count == 10) //Check if others record was added already
                        {
                            _result["XValues"].Add(new KeyValuePair<string, string>("Otros", "Otros"));
                            _result["COUPAMostContracedSuppliers"].Add(new KeyValuePair<string, string>(null, null));
                        }

                        var numerator = totalOfCoupaSuppliers[i];
                        var currentPercentage = ValueToDouble(_result["COUPAMostContracedSuppliers"][10].Key);
                        // Each further supplier adds its share to the value stored at index 10,
                        // which is parsed back from its string form and rounded again every time.
                        var sumPercentage = (numerator / totalOfCoupaSuppliers.Sum()) * 100 + currentPercentage;
                        var percentage = DoubleToString(sumPercentage);


                        _result["COUPAMostContracedSuppliers"][10] = new KeyValuePair<string, string>(percentage, null);


                    }
                    i++;
                }
            }

            // No supplier rows means no entries, so one no-data label with a value of 0 is
            // returned instead.
            if (_result["COUPAMostContracedSuppliers"].Count == 0)
            {
                _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result["COUPAMostContracedSuppliers"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }
    }
}
