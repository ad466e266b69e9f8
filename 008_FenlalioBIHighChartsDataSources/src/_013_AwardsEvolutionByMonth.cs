/*
 * Builds monthly awarded volume and award count series for a chart, either as random sample data
 * in a training environment or from an MDX query grouped by award month. GetSeries sets a default
 * Year in the caller's args and builds a WHERE fragment with FilterHelper. It then reads month
 * captions from the row axis into XValues and the two measure columns into AwardsVolume and
 * AwardsNumber, one entry per month in the same order. Values are rounded en-US strings, with null
 * as each pair's second element.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Number & Volume of Awards by Month in the current year
    /// 
    /// Awards information.
    ///
    /// </summary>        
    public class _013_AwardsEvolutionByMonth : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// DummySeries method for _013_AwardsEvolutionByMonth class
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            // Twelve labels from the numeric overload of GetTranslatedShortMonth, then one volume
            // and one count per month.
            var r = new Dictionary<string, List<KeyValuePair<string, string>>>();
            
            r.Add("AwardsVolume", new List<KeyValuePair<string, string>>());
            r.Add("AwardsNumber", new List<KeyValuePair<string, string>>());
            r.Add("XValues", new List<KeyValuePair<string, string>>());
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(1), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(2), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(3), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(4), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(5), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(6), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(7), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(8), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(9), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(10), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(11), null));
            r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(12), null));

            // Months up to and including the current UTC month get random values and later months
            // get 0. Because i starts at zero, in month 3 the indices 0, 1 and 2 are filled.
            // Next's upper bound is exclusive, so counts run from 10 to 39 and volumes from 20000
            // to 49999, and each call gives different numbers.
            var random = new Random();
            for (int i = 0; i < 12; i++)
            {
                var TotalAwardsNumber = 0;
                var TotalAwardsVolume = 0;

                if(i < DateTime.UtcNow.Month)
                {
                    TotalAwardsNumber = random.Next(10, 40);
                    TotalAwardsVolume = random.Next(20000, 50000);
                }
                
                r["AwardsVolume"].Add(new KeyValuePair<string, string>(TotalAwardsVolume.ToString(), null));
                r["AwardsNumber"].Add(new KeyValuePair<string, string>(TotalAwardsNumber.ToString(), null));
            }

            return r;
        }

        /// <summary>
        /// GetSeries method for _013_AwardsEvolutionByMonth class
        /// </summary>
        /// <param name="args">Arguments: Continued in the SQL SP
        /// ;
        /// command = _013_AwardsEvolutionByMonth#xxX#
        /// Year = -1 || in [DimTime].[Scale]
        /// Category -1 || in [DimProcedureRequest].[DimProcedureRequestCategoryId]
        /// Operation = -1 || in [DimOperation].[UniqueIdentifier]
        /// User = -1 || in [DimUser].Code
        /// MarketCode = in [DimMarket].MarketCode
        /// </param>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // alternateLabels is always returned empty.
            alternateLabels = new Dictionary<string, string>();

            // Training mode returns sample data without opening a connection.
            if (isTrainingEnvironment)
                return GetDummySeries();

            #region SSAS Connection
            AdomdConnection conn = new AdomdConnection();
            // ConnectionStringName is an appSettings key whose value is used as the Analysis
            // Services connection string.
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();
            AdomdCommand cmd = conn.CreateCommand();
            #endregion

            #region Since this a metric from APP_METRICS_PAGE and has all filters set we must change here the default date whenever is needed
            // Changes the caller's dictionary by adding the current UTC year when none was given;
            // StartDate and EndDate are not read by this source.
            if (args != null)
            {
                if (!args.ContainsKey("Year"))
                    args.Add("Year", DateTime.UtcNow.Year.ToString());
            }
            #endregion Since this a metric from APP_METRICS_PAGE and has all filters set we must change here the default date whenever is needed

            #region Call FilterHelper.GetWhereClauseMDX, pass to args the filter fields and hierarchy name
            // A NewSupplier key filters on the IsNewSupplier attribute, and there is no
            // date-interval entry here.
            var filterFieldInfos = new List<FilterFieldInfo>
            {
                FilterFieldInfo.NewFilterFieldInfoMDX("Year","[DimTimeAwardAwardedTime].[Year]", FilterFieldInfo.MDXTreatment.Year),
                FilterFieldInfo.NewFilterFieldInfoMDX("User","[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Category","[DimCategory].[CategoryCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Operation","[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode","[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("NewSupplier","[factAwardSupplierReport].[IsNewSupplier]", FilterFieldInfo.MDXTreatment.NONE)
            };
            string tFilter = FilterHelper.GetWhereClauseMDX(args, filterFieldInfos);
            #endregion

            #region Query execution @as= (Final results): 
            // Measures sit on columns (axis 0) and months on rows (axis 1), so Cells[0,i] is the
            // summed volume and Cells[1,i] the count for month i. Doubling ] keeps the company
            // code inside its member key, and only awards in the Finished state are counted.
            cmd.CommandText =
                                @"Select {[Measures].[SumOfAwarded], [Measures].[CountOfAwarded]} on 0,
		                                   [DimTimeAwardAwardedTime].[Month].[Month] on 1
                                      from [TenderingMetrics]
                                     where (" + tFilter + @"[DimCompanyBuyer].[Code].&[" + (CurrentCompanyCode ?? string.Empty).Replace("]", "]]") + @"],{[FactAwardSupplierReport].[BaseState].&[Finished]})";

            var @as = cmd.ExecuteCellSet();
            #endregion

            #region Dictionary that holds the references (keys) and datasources (values) for ChartComponent :: Initialization and XValues
            var r = new Dictionary<string, List<KeyValuePair<string, string>>>();
            r.Add("XValues", new List<KeyValuePair<string, string>>());
            r.Add("AwardsVolume", new List<KeyValuePair<string, string>>());
            r.Add("AwardsNumber", new List<KeyValuePair<string, string>>());

            // Each month caption is split on spaces, its first word translated through the string
            // overload and its second word appended after a space. Every caption therefore needs
            // at least two words, or XValue[1] throws.
            for (int i = 0; i < @as.Axes[1].Set.Tuples.Count; i++)
            {
                var XValue = @as.Axes[1].Set.Tuples[i].Members[0].Caption.Split(' ');
                r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(XValue[0]) + ' ' + XValue[1], null));
            }

            // Uses the same row count as the label loop, so labels and both series line up index
            // by index.
            for (int i = 0; i < @as.Axes[1].Set.Tuples.Count; i++)
            {
                r["AwardsVolume"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0,i].Value), null));
                r["AwardsNumber"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[1,i].Value), null));
            }
            #endregion Dictionary that holds the references (keys) and datasources (values) for ChartComponent :: Initialization and XValues

            conn.Dispose();

            return r;
        }

        /// <summary>
        /// Converts SSAS values into usable doubles 
        /// </summary>
        private string valueToDouble(object o)
        {
            // Null cells from empty intersections become "0".
            if (o == null)
                return "0";
            double so;
            // An unparsable value leaves so at 0.
            double.TryParse(o.ToString(), out so);
            // Two decimals with a dot separator, e.g. 1234.567 becomes "1234.57".
            return Math.Round(so, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
