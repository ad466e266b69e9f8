/*
 * Counts the proposals sent by each user of the current supplier company, leaving out external
 * proposals, for a per-employee chart. In a training environment GetSeries returns three sample
 * employees. Otherwise it normalises the Year and Quarter arguments, builds the MDX filter and
 * lists each user with a positive reply count.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
	public class _021_ProposalsByEmployee : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
	{
		/// <summary>
		/// Sample counts 32, 68 and 23 go through valueToDouble, giving the same two-decimal text
		/// as live values.
		/// </summary>
		public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
		{
			Dictionary<string, List<KeyValuePair<string, string>>> dummySeries = new Dictionary<string, List<KeyValuePair<string, string>>>();
			dummySeries.Add("CountOfReplies", new List<KeyValuePair<string, string>>());
			dummySeries.Add("XValues", new List<KeyValuePair<string, string>>());


			dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleEmployee1","Rita Campos"),null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleEmployee2", "Pedro Lima"), null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleEmployee3", "Sofia Matos"), null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>(valueToDouble("32"), null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>(valueToDouble("68"), null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>(valueToDouble("23"), null));
			return dummySeries;
		}

		public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
		{
			alternateLabels = new Dictionary<string, string>();
			if (isTrainingEnvironment)
				return this.GetDummySeries();

			AdomdConnection _connection = new AdomdConnection();
			_connection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
			_connection.Open();

			AdomdCommand _Command = _connection.CreateCommand();


            // Year defaults to the current UTC year and is added to the caller's dictionary. It
            // must be set first because the Quarter rewrite below reads args["Year"].
            if (args != null && !args.ContainsKey("Year"))
            {
                args.Add("Year", DateTime.UtcNow.Year.ToString());
            }

            // Quarter becomes Year@Quarter, so quarter 2 is sent as the year, an at sign and 2.
            // The rewrite changes the caller's dictionary, so passing the same dictionary again
            // would prefix the year a second time.
            if (args != null && args.ContainsKey("Quarter"))
            {
                args["Quarter"] = args["Year"] + "@" + args["Quarter"];
            }


            List<FilterFieldInfo> filters = new List<FilterFieldInfo>();
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Year", "[DimTimeReplySubmissionDateTime].[Year]",FilterFieldInfo.MDXTreatment.Year));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Quarter", "[DimTimeReplySubmissionDateTime].[Quarter]",FilterFieldInfo.MDXTreatment.Quarter));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Market", "[DimMarket].[MarketCode]"));
			string filtersMdx = FilterHelper.GetWhereClauseMDX(args, filters);

			// Rows are user display names with at least one reply, restricted to the supplier code
			// and to proposals whose IsExternalProposal member is False.
			_Command.CommandText = @"select [Measures].[CountOfReplies] on 0,
                                           filter([DimUser].[DisplayName].[DisplayName], [Measures].[CountOfReplies]>0) on 1
                                      from [TenderingMetrics]
                                     where (" + filtersMdx +"[DimCompanySupplier].[Code].&["+(CurrentCompanyCode ?? string.Empty).Replace("]", "]]")+ "], [FactProcedureReplySent].[IsExternalProposal].[False])";

			CellSet cs = _Command.ExecuteCellSet();

			Dictionary<string, List<KeyValuePair<string, string>>> filteredResult = new Dictionary<string, List<KeyValuePair<string, string>>>();
			filteredResult.Add("XValues", new List<KeyValuePair<string, string>>());
			filteredResult.Add("CountOfReplies", new List<KeyValuePair<string, string>>());


			for (int i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
			{
				filteredResult["XValues"].Add(new KeyValuePair<string, string>(cs.Axes[1].Set.Tuples[i].Members[0].Caption,null));
			}


			for (int i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
			{
				filteredResult["CountOfReplies"].Add(new KeyValuePair<string, string>(valueToDouble(cs.Cells[0, i].Value),null));
			}

			// With no rows, a single 0 is added to CountOfReplies but XValues stays empty, so in
			// that case the two lists differ in length.
			if (filteredResult["CountOfReplies"].Count == 0)
			{
				filteredResult["CountOfReplies"].Add(new KeyValuePair<string, string>("0",null));
			}

			_connection.Dispose();
			return filteredResult;
		}

		/// <summary>
		/// Null and unparsable values give 0; any other value is rounded to two decimals and
		/// written with the en-US dot separator.
		/// </summary>
		private string valueToDouble(object o)
		{

			if (o == null)
				return "0";

			double result;
			Double.TryParse(o.ToString(), out result);

			return Math.Round(result, 2).ToString(CultureInfo.GetCultureInfo("en-US"));

		}




	}
}
