/*
 * Charts the ten largest commodity totals from Coupa items, each as a percentage of the grand
 * total, and folds every remaining commodity into one Otros entry. GetSeries creates both series
 * lists before opening the connection. FillCoupaBestSellingCommodities builds the filter clause
 * and runs the grouped query twice, filling XValues and COUPA_GoodsBestSelling in step. The first
 * pass only collects the rounded totals. The second pass reads the rows again and relies on the
 * same descending order, so its row counter can index the totals list.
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
    public class _030_CoupaGoodsBestSelling : FilteredDataSource, IDataSource.IDataSource
    {
        SqlConnection _sqlConnection = new SqlConnection();
        readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();

            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            _result.Add("COUPA_GoodsBestSelling", new List<KeyValuePair<string, string>>());

            using (_sqlConnection)
            {
                _sqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _sqlConnection.Open();

                FillCoupaBestSellingCommodities(args);


                _sqlConnection.Close();

            }

            return _result;

        }

        private void FillCoupaBestSellingCommodities(Dictionary<string, string> args)
        {
            var list = new List<FilterFieldInfo>
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("Year", "YEAR(fr.CreateDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Month", "MONTH(fr.CreateDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("BuyerCOUPA", "[fi].[AccountType]", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("NITCOUPA", "[fr].[BuyerNumber]", FilterFieldInfo.SQLTreatment.String)

                        };

            // Spliced right after the join condition, so a non-empty result must supply its own
            // WHERE; when it is empty, no filter is applied.
            var myArgs = FilterHelper.GetWhereClauseSQL(false, args, list);

            SqlCommand cmd = _sqlConnection.CreateCommand(); //Prepare the query
           

            // Counts how many rows may still get their own entry; once it reaches 0, every further
            // row goes into Otros at index 10.
            int x = 10;
            cmd.CommandText = @"
                                  select CommodityName, Department, SUM(AccountingTotal) as TotalCommodity
                                  from FactCoupaItem fi
                                  left join FactCoupaReceipt fr on fi.FactCoupaReceiptUniqueIdentifier = fr.UniqueIdentifier " + myArgs + @"
                                  group by CommodityName, Department
                                  Order by TotalCommodity Desc";

            // Totals are rounded to two decimals as they are stored, so the percentages below are
            // computed from rounded values.
            var totalOfCoupaItems = new List<double>(); 
            using (SqlDataReader rd = cmd.ExecuteReader())
            {


                while (rd.Read())
                {
                    totalOfCoupaItems.Add(ValueToDouble(rd.GetValue(2)));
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
                        var numerator = totalOfCoupaItems[i];
                        // Share of the grand total, rounded to two decimals: totals of 50, 30 and
                        // 20 give 50, 30 and 20.
                        var percentage = DoubleToString((numerator / totalOfCoupaItems.Sum()) * 100);
                        _result["XValues"].Add(new KeyValuePair<string, string>(rd.GetValue(0).ToString(), null));
                        _result["COUPA_GoodsBestSelling"].Add(new KeyValuePair<string, string>(percentage, null));
                        x--;
                    }
                    else //Collapse the remaining records into "others"
                    {
                        // Exactly ten entries means the eleventh row has just arrived, so the
                        // Otros slot is created with a null value, which ValueToDouble reads as 0
                        // on the first addition.
                        if (_result["COUPA_GoodsBestSelling"].Count == 10) //Check if others record was added already
                        {
                            _result["XValues"].Add(new KeyValuePair<string, string>("Otros", "Otros"));
                            _result["COUPA_GoodsBestSelling"].Add(new KeyValuePair<string, string>(null, null));
                        }

                        var numerator = totalOfCoupaItems[i];
                        var currentPercentage = ValueToDouble(_result["COUPA_GoodsBestSelling"][10].Key);
                        // Adds this row's share to the running Otros figure: with a grand total of
                        // 200, rows of 5 and then 3 leave Otros at 2.5 and then 4.
                        var sumPercentage = (numerator / totalOfCoupaItems.Sum()) * 100 + currentPercentage;
                        var percentage = DoubleToString(sumPercentage);


                        _result["COUPA_GoodsBestSelling"][10] = new KeyValuePair<string, string>(percentage, null);


                    }
                    i++;
                }
            }

            // This list is empty only when the query returned no rows; a single translated no-data
            // point keeps the chart from being empty.
            if (_result["COUPA_GoodsBestSelling"].Count == 0)
            {
                _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result["COUPA_GoodsBestSelling"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Null becomes 0, and so does text that fails to parse under the current culture; a
        /// database NULL arrives as DBNull, whose text is empty, so it also gives 0.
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
        /// Always formats with en-US, so the decimal separator is a dot whatever the thread
        /// culture; for example, 33.3333 becomes "33.33".
        /// </summary>
        private static string DoubleToString(double dd)
        {
            return Math.Round(dd, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }


    }
}
