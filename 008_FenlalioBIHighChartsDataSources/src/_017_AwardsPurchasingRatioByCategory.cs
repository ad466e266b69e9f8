/*
 * Produces, per product category, the summed base price, the summed awarded value and their ratio
 * in percent for a buyer company, read from an Analysis Services cube through ADOMD.NET. GetSeries
 * returns fixed sample data in the training environment. Otherwise it writes default Year or
 * Interval filters into args, turns args into an MDX slicer fragment, picks the category
 * description attribute for the current language and runs one MDX query. The row axis supplies the
 * category labels, and the three cell columns supply the value series at matching indexes, each
 * formatted by valueToDouble.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using System.Configuration;
using Microsoft.AnalysisServices.AdomdClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _017_AwardsPurchasingRatioByCategory : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Sample data for three translated example categories. Each value goes through
        /// valueToDouble, so 0.625 becomes "0.62", because Math.Round sends an exact midpoint to
        /// the even digit.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> toRet = new Dictionary<string, List<KeyValuePair<string, string>>>();

            toRet.Add("BasePrice", new List<KeyValuePair<string, string>>());
            toRet.Add("AwardsVolume", new List<KeyValuePair<string, string>>());
            toRet.Add("PurchasingRatio", new List<KeyValuePair<string, string>>());
            toRet.Add("XValues", new List<KeyValuePair<string, string>>());

            toRet["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleCategory1", "Tijolo"), null));
            toRet["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleCategory2", "Papel"), null));
            toRet["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleCategory3", "Aço"), null));

            toRet["BasePrice"].Add(new KeyValuePair<string, string>(valueToDouble(40000), null));
            toRet["AwardsVolume"].Add(new KeyValuePair<string, string>(valueToDouble(25000), null));
            toRet["PurchasingRatio"].Add(new KeyValuePair<string, string>(valueToDouble(0.625), null));

            toRet["BasePrice"].Add(new KeyValuePair<string, string>(valueToDouble(10000), null));
            toRet["AwardsVolume"].Add(new KeyValuePair<string, string>(valueToDouble(9000), null));
            toRet["PurchasingRatio"].Add(new KeyValuePair<string, string>(valueToDouble(0.9), null));

            toRet["BasePrice"].Add(new KeyValuePair<string, string>(valueToDouble(60000), null));
            toRet["AwardsVolume"].Add(new KeyValuePair<string, string>(valueToDouble(50000), null));
            toRet["PurchasingRatio"].Add(new KeyValuePair<string, string>(valueToDouble(0.83), null));

            return toRet;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }

            // The ADOMD connection string is taken from AppSettings under the key given in
            // ConnectionStringName.
            AdomdConnection conn = new AdomdConnection();

            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            // Defaults are written into the caller's own args dictionary. When there is no Year
            // and the StartDate/EndDate pair is missing or blank, the current UTC year is added. A
            // null args skips both steps, so no Year or Interval filter is applied.
            if (args != null && !args.ContainsKey("Year"))
            {
                if (!args.ContainsKey("StartDate") || !args.ContainsKey("EndDate") || string.IsNullOrWhiteSpace(args["StartDate"]) || string.IsNullOrWhiteSpace(args["EndDate"]))
                    args.Add("Year", DateTime.UtcNow.Year.ToString());
            }
            // A complete date pair becomes one Interval entry in the form "start@end", which the
            // DateInterval treatment receives. args must not already hold an Interval key, since
            // Dictionary.Add throws on a duplicate.
            if (args != null && args.ContainsKey("StartDate") && args.ContainsKey("EndDate") && !string.IsNullOrWhiteSpace(args["StartDate"]) && !string.IsNullOrWhiteSpace(args["EndDate"]))
            {
                args.Add("Interval", args["StartDate"] + "@" + args["EndDate"]);
            }

            List<FilterFieldInfo> filterInfos = new List<FilterFieldInfo>();

            // Year and Interval both filter on the reply submission time dimension, one by year
            // and one by date. The other keys filter the user, operation and market attributes.
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Year", "[DimTimeReplySubmissionDateTime].[Year]", FilterFieldInfo.MDXTreatment.Year));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Interval", "[DimTimeReplySubmissionDateTime].[Date]", FilterFieldInfo.MDXTreatment.DateInterval));

            // The fragment is placed inside the slicer tuple, between the request filter and the
            // buyer member, so it must be empty or end in a comma.
            string whereClause = FilterHelper.GetWhereClauseMDX(args, filterInfos);

            string language = "";

            // The language code picks the suffix of the category description attribute, so "es"
            // queries DescriptionES. Any code other than pt, es or cz falls back to US.
            if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() == "pt")
            {
                language = "PT";
            } else if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() == "es")
            {
                language = "ES";
            } else if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() == "cz")
            {
                language = "CZ";
            }
            else
            {
                language = "US";
            }

            // Inside an MDX &[...] key, a closing bracket is written as ]], so a code like A]B
            // becomes A]]B and stays inside the key's brackets.
            string companyCodeKey = (CurrentCompanyCode ?? string.Empty).Replace("]", "]]");

            AdomdCommand cmd = conn.CreateCommand();

            // Ratio is awarded over base price times 100, so 25000 awarded on a 40000 base gives
            // 62.5. Only categories and requests with a positive awarded sum are kept, and the
            // slicer restricts everything to the buyer company.
            cmd.CommandText =
       @"With MEMBER [Measures].[Ratio] as [Measures].[SumOfAwarded]/[Measures].[SumOfBasePrice]*100
	                              SELECT {[Measures].[SumOfBasePrice], [Measures].[SumOfAwarded], [Measures].[Ratio]} on 0,
	                                     filter([DimCategory].[Description" + language + "].[Description" + language + @"],[Measures].[SumOfAwarded]>0)  on 1
	                                from [TenderingMetrics]
                                   where (filter([FactProcedureRequest].[UniqueIdentifier].[UniqueIdentifier],[Measures].[SumOfAwarded]>0)," + whereClause + @"[DimCompanyBuyer].[Code].&[" + companyCodeKey + "])";

            CellSet cellSet = cmd.ExecuteCellSet();

            Dictionary<string, List<KeyValuePair<string, string>>> toRet = new Dictionary<string, List<KeyValuePair<string, string>>>();

            toRet.Add("XValues", new List<KeyValuePair<string, string>>());
            toRet.Add("BasePrice", new List<KeyValuePair<string, string>>());
            toRet.Add("AwardsVolume", new List<KeyValuePair<string, string>>());
            toRet.Add("PurchasingRatio", new List<KeyValuePair<string, string>>());

            // Row-axis tuples are the categories. A blank caption gets the translated
            // UndefinedCategory label, so XValues keeps exactly one entry per row.
            for (int i = 0; i < cellSet.Axes[1].Set.Tuples.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(cellSet.Axes[1].Set.Tuples[i].Members[0].Caption))
                {
                    toRet["XValues"].Add(new KeyValuePair<string, string>(cellSet.Axes[1].Set.Tuples[i].Members[0].Caption, null));
                }
                else
                {
                    toRet["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("UndefinedCategory", "Undefined"), null));
                }
            }

            // Cells are indexed as [column, row]. Column 0 is SumOfBasePrice, 1 is SumOfAwarded
            // and 2 is Ratio, following the order of the set on axis 0.
            for (int i = 0; i < cellSet.Axes[1].Set.Tuples.Count; i++)
            {
                toRet["BasePrice"].Add(new KeyValuePair<string, string>(valueToDouble(cellSet.Cells[0, i].Value), null));
                toRet["AwardsVolume"].Add(new KeyValuePair<string, string>(valueToDouble(cellSet.Cells[1, i].Value), null));
                toRet["PurchasingRatio"].Add(new KeyValuePair<string, string>(valueToDouble(cellSet.Cells[2, i].Value), null));
            }

            // With no categories every series is empty, so each value series gets a single "0"
            // while XValues stays empty.
            if (toRet["PurchasingRatio"].Count == 0 && toRet["AwardsVolume"].Count == 0 && toRet["BasePrice"].Count == 0)
            {
                toRet["BasePrice"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                toRet["AwardsVolume"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                toRet["PurchasingRatio"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            }

            conn.Dispose();

            return toRet;
        }

        /// <summary>
        /// Besides two-decimal rounding and "0" for null or unparsable text, an infinite value also
        /// gives "0", as a Ratio over a zero base price can be.
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }

            double value;

            double.TryParse(o.ToString(), out value);

            if (Double.IsInfinity(value))
            {
                return "0";
            }

            return Math.Round(value, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
