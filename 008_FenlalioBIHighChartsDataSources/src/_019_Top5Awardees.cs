/*
 * Ranks supplier companies by awarded amount for one buyer and reduces them to the top five plus
 * an Others bucket, each with its percentage of the grand total. In a training environment
 * GetSeries returns fixed sample data. Otherwise it defaults the Year argument, builds an MDX
 * where clause, and runs a query whose rows come back sorted by SumOfAwarded, largest first. That
 * sorted order is what lets the first five rows be kept one by one and all later rows be folded
 * into one total.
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
	public class _019_Top5Awardees : FilteredDataSource,Fenlalio.BI.IDataSource.IDataSource
	{
		/// <summary>
		/// The six sample amounts sum to 183692, so the first key is 10000 / 183692 * 100, about
		/// 5.44.
		/// </summary>
		public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
		{
			Dictionary<string, List<KeyValuePair<string, string>>> dummySeries = new Dictionary<string, List<KeyValuePair<string, string>>>();
			dummySeries.Add("Awardees", new List<KeyValuePair<string, string>>());
			dummySeries.Add("XValues", new List<KeyValuePair<string, string>>());

			double[] totals = new double[6];


			dummySeries["XValues"].Add(new KeyValuePair<string, string>("Fornecedor Exemplo A", null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>("Fornecedor Exemplo B", null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>("Fornecedor Exemplo C", null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>("Fornecedor Exemplo D", null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>("Fornecedor Exemplo E", null));
			dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("gov_Top5Awardees.Others", "Others"), null));
			totals[0] += valueToDouble(10000);
			totals[1] += valueToDouble(20250);
			totals[2] += valueToDouble(30412);
			totals[3] += valueToDouble(22010);
			totals[4] += valueToDouble(51020);
			totals[5] += valueToDouble(50000);



			for (int countVal = 0; countVal < totals.Count(); countVal++)
			{

				dummySeries["Awardees"].Add(new KeyValuePair<string, string>(doubleToString((totals[countVal] / totals.Sum()) * 100 ), doubleToString(totals[countVal])));


			}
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


			// A missing Year defaults to the current UTC year and is written into the caller's
			// dictionary; a null args skips this step.
			if (args != null && !args.ContainsKey("Year"))
			{
				args.Add("Year", DateTime.UtcNow.Year.ToString());
			}

			List<FilterFieldInfo> filters = new List<FilterFieldInfo>();
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Year", "[DimTimeAwardAwardedTime].[Year]", FilterFieldInfo.MDXTreatment.Year));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]"));
			filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]"));

            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("NewSupplier", "[factAwardSupplierReport].[IsNewSupplier]"));




            string filtersMdx = FilterHelper.GetWhereClauseMDX(args, filters);


			AdomdCommand _Command = _connection.CreateCommand();
			// Only suppliers with a positive awarded sum appear, ordered largest first and
			// restricted to the buyer code and to rows whose BaseState is Finished.
			_Command.CommandText = "select [Measures].[SumOfAwarded] on 0,\r\n\t                                       order (filter([DimCompanySupplier].[CompanyName].[CompanyName], [Measures].[SumOfAwarded] > 0), [Measures].[SumOfAwarded], DESC) on 1\r\n\t                                  from [TenderingMetrics]\r\n\t                                 where ("+ filtersMdx + "[DimCompanyBuyer].[Code].&[" + (CurrentCompanyCode ?? string.Empty).Replace("]", "]]") + "],{[FactAwardSupplierReport].[BaseState].&[Finished]})";
			CellSet cs = _Command.ExecuteCellSet();



			Dictionary<string, List<KeyValuePair<string, string>>> filteredResult = new Dictionary<string, List<KeyValuePair<string, string>>>();
			filteredResult.Add("XValues", new List<KeyValuePair<string, string>>());
			filteredResult.Add("Awardees", new List<KeyValuePair<string, string>>());


			double[] totals;

			// With a single measure column, the cell count equals the row count. Past five rows,
			// one extra slot is reserved, and index 5 becomes the Others bucket.
			if (cs.Cells.Count <= 5)
				totals = new double[cs.Axes[1].Set.Tuples.Count ];
			else
				totals = new double[cs.Axes[1].Set.Tuples.Count + 1];



			// The first five captions, or fewer when there are fewer rows, become labels in rank
			// order.
			for (int i = 0; i < 5; i++)
			{
				if (i >= cs.Cells.Count)
					break;

				filteredResult["XValues"].Add(new KeyValuePair<string, string>(cs.Axes[1].Set.Tuples[i].Members[0].Caption, null));
			}

			if (cs.Cells.Count > 5)
			{

				filteredResult["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("gov_Top5Awardees.Others", "Others"), null));
			}


			// totalCount climbs to 5 and stops there, so rows 0 to 4 fill their own slots and
			// every later row adds into slot 5. With 8 suppliers, slot 5 holds rows 5, 6 and 7,
			// and the remaining slots stay 0.
			int totalCount = 0;
			for (int countVal = 0; countVal < cs.Axes[1].Set.Tuples.Count; countVal++)
			{
				totals[totalCount] += valueToDouble(cs.Cells[0, countVal].Value);
				if (totalCount < 5)
					totalCount++;
			}

			// Looping over the label count skips the unused zero slots. Each key is a slot's share
			// of the sum of all slots, and each value is the slot's amount, both rounded to two
			// decimals.
			for (int countVal = 0; countVal < filteredResult["XValues"].Count; countVal++)
			{

				filteredResult["Awardees"].Add(new KeyValuePair<string, string>(doubleToString((totals[countVal] / totals.Sum()) * 100 ), doubleToString(totals[countVal] )));


			}
			// No rows leaves both lists empty, so one No Data label and a zero value are added.
			if (filteredResult["Awardees"].Count == 0)
			{
				filteredResult["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No Data"), null));
				filteredResult["Awardees"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
			}
			_connection.Dispose();
			return filteredResult;
		}

		private string doubleToString(double dd)
		{
			return Math.Round(dd, 2).ToString(CultureInfo.GetCultureInfo("en-US"));
		}

		/// <summary>
		/// Returns a rounded number rather than text, so the totals are built from two-decimal
		/// values; null or unparsable input gives 0.
		/// </summary>
		private double valueToDouble(Object o)
		{

			if (o == null)
				return 0;

			double result;
			Double.TryParse(o.ToString(), out result);

			return Math.Round(result, 2);

		}

	}
}
