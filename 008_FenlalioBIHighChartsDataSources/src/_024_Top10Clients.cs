/*
 * Ranks the buyer companies that awarded the current supplier the most finished awards. The result
 * is each buyer's share of what the top ten together received. GetSeries returns fixed sample data
 * in training environments; otherwise it runs an MDX query against the TenderingMetrics cube. The
 * query can optionally be limited to an award-date interval built from StartDate and EndDate.
 * Buyer captions go to XValues and percentages go to SumOfAwarded, in the cube's TopCount order.
 * valueToDouble parses and rounds raw cell values to doubles, and doubleToString turns the
 * computed percentages into en-US text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Microsoft.AnalysisServices.AdomdClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _024_Top10Clients : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// The ten sample amounts total 425700, so the first one becomes 85000 / 425700 * 100 =
        /// 19.97 and the last becomes 0.28.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();

            series.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());
            series.Add("XValues", new List<KeyValuePair<string, string>>());

            series["XValues"].Add(new KeyValuePair<string, string>("NS SmartEco, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Built In, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Smart Enterprise, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Age Lite, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Universal, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Trial, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Count Down, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Bliss and Co., Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Bright University, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Open House, Lda", null));

            double[] sumOfAwarded = new double[10];

            sumOfAwarded[0] = valueToDouble((object) 85000);
            sumOfAwarded[1] = valueToDouble((object) 65000);
            sumOfAwarded[2] = valueToDouble((object) 50000);
            sumOfAwarded[3] = valueToDouble((object) 48000);
            sumOfAwarded[4] = valueToDouble((object) 45000);
            sumOfAwarded[5] = valueToDouble((object) 43500);
            sumOfAwarded[6] = valueToDouble((object) 41000);
            sumOfAwarded[7] = valueToDouble((object) 35000);
            sumOfAwarded[8] = valueToDouble((object) 12000);
            sumOfAwarded[9] = valueToDouble((object) 1200);

            for (int i = 0; i < 10; i++)
            {
                series["SumOfAwarded"].Add(new KeyValuePair<string, string>(doubleToString(sumOfAwarded[i] / sumOfAwarded.Sum() * 100), null));
            }

            return series;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            if (isTrainingEnvironment)
            {
                return this.GetDummySeries();
            }

            AdomdConnection conn = new AdomdConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            AdomdCommand cmd = conn.CreateCommand();

            // Both dates must be present and non-blank; they are joined as "start@end" under the
            // Interval key. This changes the caller's args. Add throws if args already contains
            // Interval.
            if (args.ContainsKey("StartDate") && args.ContainsKey("EndDate") && !string.IsNullOrWhiteSpace(args["StartDate"]) && !string.IsNullOrWhiteSpace(args["EndDate"]))
            {
                args.Add("Interval", args["StartDate"] + "@" + args["EndDate"]);
            }

            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            // Only the Interval argument becomes a cube filter, on the awarded-date attribute, and
            // it is handled as a date range.
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Interval", "[DimTimeAwardAwardedTime].[Date]", FilterFieldInfo.MDXTreatment.DateInterval));

            String whereClause = FilterHelper.GetWhereClauseMDX(args, filterFields);

            // Doubling "]" keeps a company code that contains a closing bracket inside the &[...]
            // member key instead of ending it early.
            String companyKey = (CurrentCompanyCode ?? string.Empty).Replace("]", "]]");

            // Rows hold at most ten buyer names with a positive SumOfAwarded, ordered by that
            // measure. The WHERE slicer fixes the supplier to the current company and the award
            // state to Finished. The whereClause text is placed directly in front of those members
            // inside the same tuple.
            cmd.CommandText = @"select [Measures].[SumOfAwarded] on 0,
	                                       TopCount({filter([DimCompanyBuyer].[CompanyName].[CompanyName], [Measures].[SumOfAwarded] > 0)}, 10, [Measures].[SumOfAwarded]) on 1
                                      from [TenderingMetrics]
                                     where (" + whereClause + @"[DimCompanySupplier].[Code].&[" + companyKey + @"],{[FactAwardSupplierReport].[BaseState].&[Finished]})";

            CellSet cellSet = cmd.ExecuteCellSet();

            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();

            series.Add("XValues", new List<KeyValuePair<string, string>>());
            series.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());

            for (int i = 0; i < cellSet.Axes[1].Set.Tuples.Count; i++)
            {
                series["XValues"].Add(new KeyValuePair<string, string>(cellSet.Axes[1].Set.Tuples[i].Members[0].Caption, null));
            }

            double[] sumOfAwarded = new double[cellSet.Axes[1].Set.Tuples.Count];

            for (int i = 0; i < cellSet.Axes[1].Set.Tuples.Count; i++)
            {
                // Cells[0, i] is the single measure column for the i-th buyer row. Each value is
                // already rounded to two decimals before the percentages are taken.
                sumOfAwarded[i] = valueToDouble(cellSet.Cells[0, i].Value);
            }

            // The shares are relative to the sum of the returned buyers only, so they add up to
            // about 100 even when more buyers exist.
            for (int i = 0; i < cellSet.Axes[1].Set.Tuples.Count; i++)
            {
                series["SumOfAwarded"].Add(new KeyValuePair<string, string>(doubleToString(sumOfAwarded[i] / sumOfAwarded.Sum() * 100), null));
            }

            // With no qualifying buyers, one "No Data" label with a 0 value is added, so the chart
            // still gets a point.
            if (series["SumOfAwarded"].Count == 0)
            {
                const String NO_DATA = "DataSourceProposalsForAdjudication.NoData";
                String TRANS_NO_DATA = (String) getTranslatorValue(NO_DATA, "No Data");
                series["XValues"].Add(new KeyValuePair<string, string>(TRANS_NO_DATA, null));
                series["SumOfAwarded"].Add(new KeyValuePair<string, string>("0", null));
            }

            conn.Dispose();

            return series;
        }

        /// <summary>
        /// Rounds to two decimals and formats with a point separator, for example 19.9671 becomes
        /// "19.97".
        /// </summary>
        private string doubleToString(double dd) 
        {
            return Math.Round(dd, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>
        /// Unlike the string versions elsewhere, this one returns a number: 0 for null or
        /// unparsable text, otherwise the value rounded to two decimals.
        /// </summary>
        private double valueToDouble(object o)
        {
            if (o == null)
            {
                return 0;
            }
            else
            {
                double teste = 0;

                double.TryParse(o.ToString(), out teste);

                return Math.Round(teste, 2);
            }
        }
    }
}
