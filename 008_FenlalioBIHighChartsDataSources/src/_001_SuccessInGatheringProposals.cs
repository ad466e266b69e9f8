/*
 * Builds a four-bucket chart of how the company's procedure requests are spread by number of
 * replies received: none, one or two, three to five, or more than five. GetSeries runs an MDX
 * query that returns one reply count per request, counts the requests in each bucket, and turns
 * the counts into percentages. In the training environment it returns GetDummySeries instead,
 * which has the same keys and order of values but fixed numbers. The X labels and the percentages
 * are appended in matching order, so the nth label belongs to the nth value.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
	public class _001_SuccessInGatheringProposals : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
	{
		private string connectionString;
		/// <summary>
		/// Stored for the IDataSource contract; GetSeries does not read it and takes its connection
		/// string from app settings instead.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return this.connectionString;
			}
			set
			{
				this.connectionString = value;
			}
		}

        /// <summary>
        /// Fixed sample data with the same two keys and four buckets as the live series. Its values
        /// (5, 15, 20, 40) are not percentages that add up to 100.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>()
            {
                { "XValues", new List<KeyValuePair<string, string>>() },
                { "Proposals", new List<KeyValuePair<string, string>>() }
            };

            result["XValues"].Add(new KeyValuePair<string, string>("0", null));
            result["XValues"].Add(new KeyValuePair<string, string>("[1, 2]", null));
            result["XValues"].Add(new KeyValuePair<string, string>("[3, 5]", null));
            result["XValues"].Add(new KeyValuePair<string, string>(">5", null));

            result["Proposals"].Add(new KeyValuePair<string, string>("5", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("15", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("20", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("40", null));

            return result;
        }

        /// <summary>
        /// alternateLabels is always returned empty. The method adds an "Interval" entry to the
        /// caller's args dictionary, so the caller sees that change.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }

            AdomdConnection conn = new AdomdConnection();
            // The connection name is an app settings key whose value is the ADOMD connection
            // string.
            conn.ConnectionString = System.Configuration.ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();

            AdomdCommand cmd = conn.CreateCommand();

            // An interval is built only when both dates are present and not blank, in the form
            // "start@end". Dictionary.Add throws if args already holds an "Interval" key.
            if (args.ContainsKey("StartDate") && args.ContainsKey("EndDate") && !String.IsNullOrWhiteSpace(args["StartDate"])  && !String.IsNullOrWhiteSpace(args["EndDate"]))
            {
                args.Add("Interval", args["StartDate"] + "@" + args["EndDate"]);
            }

            List<FilterFieldInfo> fields = new List<FilterFieldInfo>();
            // Each entry maps an args key to the MDX hierarchy it filters. Interval is treated as
            // a date range, and the rest are matched as plain member keys.
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Interval", "[DimTimeGlobal].[Date]", FilterFieldInfo.MDXTreatment.DateInterval));            
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]", FilterFieldInfo.MDXTreatment.NONE));
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE));
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("TypeOfContract", "[DimTypeOfContract].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            // The resulting text is placed directly before the company member inside the same
            // WHERE tuple.
            string whereClause = FilterHelper.GetWhereClauseMDX(args, fields);

            string isBudgeting = "";
            if (args.ContainsKey("Budgeting"))
            {
                // Escaped because the value goes inside an &[...] member key.
                isBudgeting = EscapeMdxKey(args["Budgeting"].ToString());
            }

            string companyKey = EscapeMdxKey(CurrentCompanyCode);
           
            // Rows are the company's procedure requests and the only column is CountOfReplies. The
            // budgeting member is added to the slicer only when a Budgeting argument exists.
            cmd.CommandText = @"SELECT {[Measures].[CountOfReplies]} on Columns,
                                    {filter([FactProcedureRequest].[UniqueIdentifier].[UniqueIdentifier], [DimCompanyBuyer].[Code].&[" + companyKey + @"])} on rows
                                      from [TenderingMetrics]
                                     where (" + whereClause + @"[DimCompanyBuyer].[Code].&["+companyKey+"]"+ (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&["+isBudgeting+"]" : "") +")";

            CellSet cellset = cmd.ExecuteCellSet();

            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            result.Add("XValues", new List<KeyValuePair<string, string>>());
            result.Add("Proposals", new List<KeyValuePair<string, string>>());

            double group1 = 0;
            double group2 = 0;
            double group3 = 0;
            double group4 = 0;
            double total = 0;

            // Each row is one procedure request and counts as one toward the total.
            // Convert.ToInt32 turns a null cell into 0, so such a request lands in the "0" bucket.
            for (int i = 0; i < cellset.Axes[1].Set.Tuples.Count; i++)
            {
                total++;
                int propostasCount = Convert.ToInt32(cellset.Cells[0, i].Value);
                // The buckets are 0, 1–2, 3–5 and 6 or more, matching the four X labels below.
                switch (propostasCount)
                {
                    case 0:
                        group1++;
                        break;
                    case 1:
                    case 2:
                        group2++;
                        break;
                    case 3:
                    case 4:
                    case 5:
                        group3++;
                        break;
                    default:
                        group4++;
                        break;
                }
            }

            result["XValues"].Add(new KeyValuePair<string, string>("0", null));
            result["XValues"].Add(new KeyValuePair<string, string>("[1, 2]", null));
            result["XValues"].Add(new KeyValuePair<string, string>("[3, 5]", null));
            result["XValues"].Add(new KeyValuePair<string, string>(">5", null));

            // Example: 8 requests split 2/2/3/1 give 25, 25, 37.5 and 12.5. Using en-US keeps the
            // dot as the decimal separator whatever the server culture.
            if (total > 0)
            {
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round((group1 / total) * 100, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round((group2 / total) * 100, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round((group3 / total) * 100, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round((group4 / total) * 100, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            }
            else
            {
                // With no rows, four zeros keep the series the same length as the four labels.
                result["Proposals"].Add(new KeyValuePair<string, string>((0).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                result["Proposals"].Add(new KeyValuePair<string, string>((0).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                result["Proposals"].Add(new KeyValuePair<string, string>((0).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                result["Proposals"].Add(new KeyValuePair<string, string>((0).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            }
            conn.Dispose();

            return result;
        }
    }
}
