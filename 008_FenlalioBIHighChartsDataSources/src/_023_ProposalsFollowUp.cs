/*
 * Produces counts of the current supplier's proposals from the last month, for three labelled
 * bars: sent, awarded and short-listed. Each bar also carries its percentage of the three counts
 * combined. In a training environment, GetSeries returns GetDummySeries' fixed numbers instead of
 * querying. Otherwise it turns the filter arguments into SQL conditions, runs one query that
 * yields three counted rows, and stores the counts by row position. It then turns them into
 * percentage strings with valueToDouble. In both paths the series matches: XValues holds three
 * translated labels, and ProposalsState holds pairs of percentage and raw count in the same order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using Microsoft.AnalysisServices.AdomdClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _023_ProposalsFollowUp : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Fixed sample data: counts 3, 7 and 5 against a total of 15 yield the percentages 20,
        /// 46.67 and 33.33.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();

            series.Add("XValues", new List<KeyValuePair<string, string>>());
            series.Add("ProposalsState", new List<KeyValuePair<string, string>>());

            int total = 0;

            int[] proposalsCounts = new int[3];

            const String SENT_PROPOSALS = "sup_ProposalsFollowUp.SentProposals";
            String TRANS_SENT_PROPOSALS = (String)getTranslatorValue(SENT_PROPOSALS, "Sent");
            const String AWARDED_PROPOSALS = "sup_ProposalsFollowUp.AwardedProposals";
            String TRANS_AWARDED_PROPOSALS = (String) getTranslatorValue(AWARDED_PROPOSALS, "Awarded");
            const String SHORTLIST_PROPOSALS = "sup_ProposalsFollowUp.ShortListedProposals";
            String TRANS_SHORTLIST_PROPOSALS = (String) getTranslatorValue(SHORTLIST_PROPOSALS, "Short Listed");

            series["XValues"].Add(new KeyValuePair<string, string>(TRANS_SENT_PROPOSALS, null));
            series["XValues"].Add(new KeyValuePair<string, string>(TRANS_AWARDED_PROPOSALS, null));
            series["XValues"].Add(new KeyValuePair<string, string>(TRANS_SHORTLIST_PROPOSALS, null));

            total += 15;
            proposalsCounts[0] = 3;
            proposalsCounts[1] = 7;
            proposalsCounts[2] = 5;

            if (total > 0)
            {
                for (int i = 0; i < proposalsCounts.Length; i++)
                {
                    // The pair's key is the rounded percentage and its value is the raw count as
                    // text; for example, 7 of 15 becomes ("46.67", "7").
                    series["ProposalsState"].Add(new KeyValuePair<string, string>(valueToDouble((object)(((double)proposalsCounts[i] / (double)total) * 100)), proposalsCounts[i].ToString()));
                }
            }

            return series;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // alternateLabels is assigned before this early return, because an out parameter must
            // be set on every path.
            if (isTrainingEnvironment)
            {
                return this.GetDummySeries();
            }

            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            // Each entry ties an argument name in args to a column, using the Q (request) or AB
            // (reply) alias of the Replies CTE. The generated condition text is spliced in at {0},
            // after the fixed conditions.
            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Buyer", "Q.DimCompanyCodeBuyer", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Category", "Q.DimMainCategoryCode", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Market", "Q.DimMarketCode", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("User", "AB.DimSubmissionUserCode", FilterFieldInfo.SQLTreatment.String));

            String whereClause = FilterHelper.GetWhereClauseSQL(true, args, filterFields);

            SqlCommand cmd = conn.CreateCommand();

            // Replies holds the proposal replies that the current company submitted within one
            // month before GETDATE(). Each union branch is an aggregate without grouping, so the
            // query returns exactly three rows: Sent, Awarded and ShortListed. ShortListed counts
            // distinct replies that appear in a comparative analysis in the Draft state. Awarded
            // counts award rows, which are not deduplicated.
            cmd.CommandText = String.Format(@"
with Replies as (
    select AB.UniqueIdentifier
	                                      from FactProcedureReplySent AB with (nolock)
    join FactProcedureRequest Q with (nolock) on Q.uniqueIdentifier = AB.FactProcedureRequestUniqueIdentifier
	                                      where ReplyType = 'Proposal'
		                                        and AB.DimSubmissionDate >= DATEADD(month, -1, GETDATE())
		                                        and DimCompanyCodeSupplier = @CurrentCompanyCode
{0}
)
select 'SentProposals' [Title], COUNT(*) [Number]
  from Replies
	                                  union all
	                                 select 'AwardedProposals' [Title], COUNT(AB.FactProcedureReplySentUniqueIdentifier) [Number]
	                                   from factAwardSupplierReport AB with (nolock)
	                                  where FactProcedureReplySentUniqueIdentifier in (select * from Replies)
	                                  union all
	                                 select 'ShortListedProposals' [Title], COUNT(distinct AB.FactProcedureReplySentUniqueIdentifier) [Number]
                                       from FactComparativeAnalysis AB with (nolock)
                                      where FactProcedureReplySentUniqueIdentifier in (select * from Replies)
                                            and AnalysisState = 'Draft'
", whereClause);
            // A null company code is sent as an empty string, so the query runs and matches that
            // value rather than failing on a null parameter.
            cmd.Parameters.AddWithValue("@CurrentCompanyCode", CurrentCompanyCode ?? string.Empty);

            SqlDataReader reader = cmd.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();

            series.Add("XValues", new List<KeyValuePair<string, string>>());
            series.Add("ProposalsState", new List<KeyValuePair<string, string>>());

            int total = 0;
            int j = 0;

            int[] proposalsCounts = new int[3];

            const String SENT_PROPOSALS = "sup_ProposalsFollowUp.SentProposals";
            // The fallback texts passed here are the same ones GetDummySeries uses, so the labels
            // look alike in both paths.
            String TRANS_SENT_PROPOSALS = (String)getTranslatorValue(SENT_PROPOSALS, "Sent");
            const String AWARDED_PROPOSALS = "sup_ProposalsFollowUp.AwardedProposals";
            String TRANS_AWARDED_PROPOSALS = (String)getTranslatorValue(AWARDED_PROPOSALS, "Awarded");
            const String SHORTLIST_PROPOSALS = "sup_ProposalsFollowUp.ShortListedProposals";
            String TRANS_SHORTLIST_PROPOSALS = (String)getTranslatorValue(SHORTLIST_PROPOSALS, "Short Listed");

            series["XValues"].Add(new KeyValuePair<string, string>(TRANS_SENT_PROPOSALS, null));
            series["XValues"].Add(new KeyValuePair<string, string>(TRANS_AWARDED_PROPOSALS, null));
            series["XValues"].Add(new KeyValuePair<string, string>(TRANS_SHORTLIST_PROPOSALS, null));

            // Rows are stored by arrival position: index 0 must be Sent, 1 Awarded and 2
            // ShortListed to line up with the labels added above. The query's three rows match the
            // size of proposalsCounts.
            while (reader.Read())
            {
                total += reader.GetInt32(1);
                proposalsCounts[j] = reader.GetInt32(1);
                j++;
            }

            j = 0;

            // The percentages are of the sum of all three counts, not of the sent count. For
            // example, 10 sent, 4 awarded and 6 short-listed give a total of 20, which yields 50,
            // 20 and 30. When the total is 0, each bar gets "0"/"0", so the list always has three
            // entries.
            for (int i = 0; i < proposalsCounts.Length; i++)
            {
                if (total > 0)
                {
                    series["ProposalsState"].Add(new KeyValuePair<string, string>(valueToDouble((object)(((double)proposalsCounts[i] / (double)total) * 100)), proposalsCounts[i].ToString()));
                }
                else
                {
                    series["ProposalsState"].Add(new KeyValuePair<string, string>("0", "0"));
                }
            }

            conn.Dispose();

            return series;
        }

        /// <summary>
        /// Null or unparsable input gives "0"; anything else is rounded to two decimals and written
        /// with a point separator by the en-US culture.
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }
            else
            {
                double teste = 0;

                double.TryParse(o.ToString(), out teste);

                return Math.Round(teste, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
            }
        }
    }
}
