/*
 * Builds chart data comparing two supplier types by their share of awarded volume and of award
 * count. Data comes either from fixed sample values in a training environment or from an MDX query
 * on an Analysis Services cube. GetSeries adds a default Year and a combined Interval key to the
 * caller's args, turns the filters into a WHERE fragment with FilterHelper, runs the query and
 * maps the cells into named series. Each series holds one pair per X label: the rounded percentage
 * as key and the absolute sum or count as value, both made into strings by valueToDouble.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Awards By Supplier Type
    /// 
    /// Awards By Supplier Type, Volume and Number with orientation from: Supplier Type
    /// </summary>        
    public class _012_AwardsBySupplierType : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// DummySeries method for _012_AwardsBySupplierType class
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            // Sample data shaped like the live output: XValues holds two labels with null values,
            // and each other series holds one (percentage, absolute) pair per label, in label
            // order. The two series' percentages add to 100 at each position (75+25, then 88+12),
            // as real shares of two supplier types would.
            var r = new Dictionary<string, List<KeyValuePair<string, string>>>();
            r.Add("PercentVolumeAwarded", new List<KeyValuePair<string, string>>());
            r.Add("PercentNumberAwarded", new List<KeyValuePair<string, string>>());
            r.Add("XValues", new List<KeyValuePair<string, string>>());
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_compras_NG_AwardsBySupplierType.AdjudicationVolume", "Adjudication Volume"), null));
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_compras_NG_AwardsBySupplierType.NumAdjudications", "#Adjudications"), null));
            r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>("75", "125000"));
            r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>("25", "55000"));
            //overlap potential
            r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>("88", "74"));
            r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>("12", "7"));
            return r;
        }

        /// <summary>
        /// GetSeries method for _012_AwardsBySupplierType class
        /// </summary>
        /// <param name="args">Arguments: Continued in the SQL SP
        /// ;
        /// command = _012_AwardsBySupplierType#xxX#
        /// Year = -1 || in [DimTime].[Scale]
        /// Category -1 || in [DimProcedureRequest].[DimProcedureRequestCategoryId]
        /// Operation = -1 || in [DimOperation].[UniqueIdentifier]
        /// User = -1 || in [DimUser].Code
        /// MarketCode = in [DimMarket].MarketCode
        /// </param>        
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // alternateLabels is returned empty on both the training and the live path.
            alternateLabels = new Dictionary<string, string>();

            // Training mode returns before any connection is opened, so it needs no cube or
            // configuration entry.
            if (isTrainingEnvironment)
                return GetDummySeries();

            #region SSAS Connection
            AdomdConnection conn = new AdomdConnection();
            // ConnectionStringName is an appSettings key; the value stored under it is used as the
            // Analysis Services connection string.
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();
            AdomdCommand cmd = conn.CreateCommand();
            #endregion

            #region Since this a metric from APP_METRICS_PAGE and has all filters set we must change here the default date whenever is needed
            // Changes the caller's dictionary. The current UTC year is added only when no Year is
            // given and the date range is missing or blank, so a full StartDate/EndDate pair
            // replaces the default year instead of combining with it.
            if (args != null)
            {
                if (!args.ContainsKey("Year"))
                {
                    if (!args.ContainsKey("StartDate") || !args.ContainsKey("EndDate") || string.IsNullOrWhiteSpace(args["StartDate"]) || string.IsNullOrWhiteSpace(args["EndDate"]))
                        args.Add("Year", DateTime.UtcNow.Year.ToString());
                }
            }
            #endregion Since this a metric from APP_METRICS_PAGE and has all filters set we must change here the default date whenever is needed

            #region Interval Filter Pre-Treatment
            if (args.ContainsKey("StartDate") && args.ContainsKey("EndDate") &&
                !string.IsNullOrWhiteSpace(args["StartDate"]) && !string.IsNullOrWhiteSpace(args["EndDate"]))
            {
                // Joins both bounds as "start@end" under Interval, the key read by the
                // DateInterval filter entry below; Dictionary.Add throws if args already holds
                // Interval.
                args.Add("Interval", args["StartDate"] + "@" + args["EndDate"]);
            }
            #endregion Interval Filter Pre-Treatment

            #region Call FilterHelper.GetWhereClauseMDX, pass to args the filter fields and hierarchy name
            var filterFieldInfos = new List<FilterFieldInfo>
            {
                FilterFieldInfo.NewFilterFieldInfoMDX("Year","[DimTimeAwardAwardedTime].[Year]", FilterFieldInfo.MDXTreatment.Year),
                FilterFieldInfo.NewFilterFieldInfoMDX("User","[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Category","[DimCategory].[CategoryCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Operation","[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode","[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Interval","[DimTimeAwardAwardedTime].[Date]", FilterFieldInfo.MDXTreatment.DateInterval)
            };
            // The fragment is placed in front of the company member inside the WHERE tuple, so it
            // must be empty or end in a comma for the tuple to parse.
            string tFilter = FilterHelper.GetWhereClauseMDX(args, filterFieldInfos);
            #endregion

            #region Query execution @as= (Final results): PercentVolumeAwarded PercentNumberAwarded
            // Rows (axis 1) hold four measures: percent volume, sum, percent count, count; columns
            // (axis 0) hold the IsNewSupplier members. Each percentage divides a member's measure
            // by the same measure with the award dimension reset to its root, keeping only
            // Finished, so with sums of 300 and 100 the first member gets 75. Doubling ] keeps the
            // company code inside its member key, and a null code becomes an empty key.
            cmd.CommandText =
                                @"with
			                        MEMBER [Measures].[PercentVolumeAwarded]
				                        AS [Measures].[SumOfAwarded]/(Root([factAwardSupplierReport].[BaseState].&[Finished]),[Measures].[SumOfAwarded])*100
			                        MEMBER [Measures].[PercentNumberAwarded]
				                        AS [Measures].[CountOfAwarded]/(Root([factAwardSupplierReport].[BaseState].&[Finished]),[Measures].[CountOfAwarded])*100
		                            SELECT {[Measures].[PercentVolumeAwarded], [Measures].[SumOfAwarded], [Measures].[PercentNumberAwarded], [Measures].[CountOfAwarded]} on 1,
		                                   [factAwardSupplierReport].[IsNewSupplier].[IsNewSupplier] on 0
    	                              from [TenderingMetrics]
                                     where (" + tFilter + @"[DimCompanyBuyer].[Code].&[" + (CurrentCompanyCode ?? string.Empty).Replace("]", "]]") + @"],{[FactAwardSupplierReport].[BaseState].&[Finished]})";

            var @as = cmd.ExecuteCellSet();
            #endregion

            #region Dictionary that holds the references (keys) and datasources (values) for ChartComponent :: Initialization and XValues
            // Two fixed labels, volume then number, set the positions every series below follows.
            var r = new Dictionary<string, List<KeyValuePair<string, string>>>();
            r.Add("XValues", new List<KeyValuePair<string, string>>());            
            r.Add("PercentVolumeAwarded", new List<KeyValuePair<string, string>>());
            r.Add("PercentNumberAwarded", new List<KeyValuePair<string, string>>());            
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_compras_NG_AwardsBySupplierType.AdjudicationVolume", "Adjudication Volume"), null));
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_compras_NG_AwardsBySupplierType.NumAdjudications", "#Adjudications"), null));
            #endregion Dictionary that holds the references (keys) and datasources (values) for ChartComponent :: Initialization and XValues

            #region Addition of YValues and empty values in case of scenario when SSAS does not return the remaining value
            // An empty cell set leaves both series empty while XValues keeps its two labels.
            if (@as.Cells.Count != 0)
            {
                // Cells are indexed [column, row], and two columns times four rows gives 8 cells.
                // Each series takes one column: PercentVolumeAwarded gets column 0 and
                // PercentNumberAwarded gets column 1, whatever their names say. The first pair of
                // each is (Cells[c,0], Cells[c,1]), the percent volume and the sum. The second is
                // (Cells[c,2], Cells[c,3]), the percent count and the count.
                if (@as.Cells.Count == 8) //If there is the 2 types
                {
                    r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0, 0].Value), valueToDouble(@as.Cells[0, 1].Value)));
                    r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[1, 0].Value), valueToDouble(@as.Cells[1, 1].Value)));
                    r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0, 2].Value), valueToDouble(@as.Cells[0, 3].Value)));
                    r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[1, 2].Value), valueToDouble(@as.Cells[1, 3].Value)));
                }

                // With a single column only one supplier type has data. Its caption, compared
                // case-insensitively with "true", decides which series gets the real values and
                // which gets ("0","0") pairs, so both series keep two entries. Cell counts other
                // than 4 or 8 leave both series empty.
                if (@as.Cells.Count == 4) //If there is one of the types
                {
                    //If the type is New supplier
                    if(@as.Axes[0].Set.Tuples[0].Members[0].Caption.ToLower().Equals("true"))
                    {
                        r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>("0", "0"));
                        r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0, 0].Value), valueToDouble(@as.Cells[0, 1].Value)));
                        r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>("0", "0"));
                        r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0, 2].Value), valueToDouble(@as.Cells[0, 3].Value)));
                    }

                    //If the type is Existing supplier
                    else
                    {
                        r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0, 0].Value), valueToDouble(@as.Cells[0, 1].Value)));
                        r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>("0", "0"));
                        r["PercentVolumeAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(@as.Cells[0, 2].Value), valueToDouble(@as.Cells[0, 3].Value)));
                        r["PercentNumberAwarded"].Add(new KeyValuePair<string, string>("0", "0"));
                    }


                }
            }
            #endregion Addition of YValues and empty references in case of scenario when SSAS does not return the remaining value

            conn.Dispose();

            return r;
        }

        /// <summary>
        /// Converts SSAS values into usable doubles 
        /// </summary>
        private string valueToDouble(object o)
        {
            // Empty cube cells come back as null and become "0".
            if (o == null)
                return "0";
            double so;
            // TryParse leaves so at 0 when the text does not parse, so unreadable values also
            // yield "0".
            double.TryParse(o.ToString(), out so);
            // Rounds to two places and formats with en-US so the decimal separator is always a
            // dot: 66.6666 becomes "66.67".
            return Math.Round(so, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
