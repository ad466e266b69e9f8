/*
 * Builds a six-month activity chart for the current company acting as a supplier: reply count,
 * awarded amount and invitation count per month. In a training environment GetSeries returns fixed
 * sample data. Otherwise it applies buyer, category, market and user filters and queries a month
 * range that ends at the current UTC month. Month labels and the three value lists are filled in
 * row order, so the i-th entry of each list belongs to the same month.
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
	public class _020_MyBusiness : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
	{
		/// <summary>
		/// The labels cover the current UTC month and the five before it, matching the live query's
		/// range. Substring(0, 3) throws if a translated name is shorter than three characters.
		/// </summary>
		public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
		{
			Dictionary<string, List<KeyValuePair<string, string>>> dummySeries = new Dictionary<string, List<KeyValuePair<string, string>>>();
			dummySeries.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());
			dummySeries.Add("CountOfInvitations", new List<KeyValuePair<string, string>>());
			dummySeries.Add("CountOfReplies", new List<KeyValuePair<string, string>>());
			dummySeries.Add("XValues", new List<KeyValuePair<string, string>>());

			dummySeries["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-5).Month).Substring(0, 3), null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-4).Month).Substring(0, 3), null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-3).Month).Substring(0, 3), null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-2).Month).Substring(0, 3), null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-1).Month).Substring(0, 3), null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.Month).Substring(0, 3), null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>("14", null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>("15", null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>("26", null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>("7", null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>("9", null));
			dummySeries["CountOfReplies"].Add(new KeyValuePair<string, string>("15", null));
			dummySeries["SumOfAwarded"].Add(new KeyValuePair<string, string>("80000", null));
			dummySeries["SumOfAwarded"].Add(new KeyValuePair<string, string>("95000", null));
			dummySeries["SumOfAwarded"].Add(new KeyValuePair<string, string>("122000", null));
			dummySeries["SumOfAwarded"].Add(new KeyValuePair<string, string>("60000", null));
			dummySeries["SumOfAwarded"].Add(new KeyValuePair<string, string>("70000", null));
			dummySeries["SumOfAwarded"].Add(new KeyValuePair<string, string>("100200", null));
			dummySeries["CountOfInvitations"].Add(new KeyValuePair<string, string>("5", null));
			dummySeries["CountOfInvitations"].Add(new KeyValuePair<string, string>("4", null));
			dummySeries["CountOfInvitations"].Add(new KeyValuePair<string, string>("6", null));
			dummySeries["CountOfInvitations"].Add(new KeyValuePair<string, string>("3", null));
			dummySeries["CountOfInvitations"].Add(new KeyValuePair<string, string>("7", null));
			dummySeries["CountOfInvitations"].Add(new KeyValuePair<string, string>("5", null));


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

			// The company is bound as supplier in the where clause, so Buyer here is just an
			// optional filter on the other side of the award.
			List<FilterFieldInfo> filters = new List<FilterFieldInfo>();
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Buyer", "[DimCompanyBuyer].[Code]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Market", "[DimMarket].[MarketCode]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]"));
			string filtersMdx = FilterHelper.GetWhereClauseMDX(args,filters );

			AdomdCommand _Command = _connection.CreateCommand();
			// The rows run from the first of the month five months back to the first of the
			// current month, both ends included, which gives six months. Year and month are both
			// read from the shifted value because going back five months from month 3 lands on
			// month 10 of the previous year. The measures are listed as replies, awarded,
			// invitations, and that order fixes their column indexes below.
			_Command.CommandText = @"  select {[Measures].[CountOfReplies],[Measures].[SumOfAwarded],[Measures].[CountOfInvitations]} on 0,
                                             [DimTimeGlobal].[Month].&["+DateTime.UtcNow.AddMonths(-5).Year+ "-" + getPaddedMonth(DateTime.UtcNow.AddMonths(-5).Month)+"-01T00:00:00]:[DimTimeGlobal].[Month].&["+DateTime.UtcNow.Year+"-"+getPaddedMonth(DateTime.UtcNow.Month)+"-01T00:00:00] on 1\r\n                                        from [TenderingMetrics]\r\n                                       where ("+filtersMdx+"{[DimCompanySupplier].[Code].&["+(CurrentCompanyCode ?? string.Empty).Replace("]", "]]")+"]},{[FactAwardSupplierReport].[BaseState].&[Finished]}) ";
			CellSet cs = _Command.ExecuteCellSet();

			Dictionary<string, List<KeyValuePair<string, string>>> filteredResult = new Dictionary<string, List<KeyValuePair<string, string>>>();
			filteredResult.Add("XValues", new List<KeyValuePair<string, string>>());
			filteredResult.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());
			filteredResult.Add("CountOfInvitations", new List<KeyValuePair<string, string>>());
			filteredResult.Add("CountOfReplies", new List<KeyValuePair<string, string>>());


			// Each caption is split on spaces and must have at least two parts: the first is
			// translated as a month name and the second is appended unchanged.
			for (int i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
			{
				string[] splittedMonth = cs.Axes[1].Set.Tuples[i].Members[0].Caption.Split(' ');
				filteredResult["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(splittedMonth[0]) + " "+ splittedMonth[1], null));
			}


			// Cells are indexed column first, then row, so column 0 is CountOfReplies, 1 is
			// SumOfAwarded and 2 is CountOfInvitations, following the select order. Reordering the
			// measures in the query means changing these indexes too.
			for (int i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
			{

				filteredResult["CountOfReplies"].Add(new KeyValuePair<string, string>(valueToDouble(cs.Cells[0, i].Value),null));
				filteredResult["SumOfAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(cs.Cells[1, i].Value),null));
				filteredResult["CountOfInvitations"].Add(new KeyValuePair<string, string>(valueToDouble(cs.Cells[2, i].Value),null));
			}

			// There is no No Data fallback here: with no rows, every list is returned empty.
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
			double.TryParse(o.ToString(), out result);

			return Math.Round(result, 2).ToString(CultureInfo.GetCultureInfo("en-US"));

		}

		/// <summary>
		/// Pads the month to two digits for the cube's member keys, so 7 gives 07 and 11 stays 11.
		/// </summary>
		private string getPaddedMonth(int month)
		{
			if (month < 10)
				return "0" + month;
			else
				return month.ToString();
		}
	}
}
