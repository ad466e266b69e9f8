/*
 * Produces monthly chart series counting distinct repliers to a buyer's procedures, split into new
 * and usual suppliers, by querying an Analysis Services cube through ADOMD.NET. In training
 * environments GetSeries returns random demo data from GetDummySeries. Otherwise it builds an MDX
 * query with months crossed with IsNewSupplier on rows and the filters in the slicer. The cell set
 * is mapped into two 12-slot arrays, and each month becomes a pair whose key is the count and
 * whose value is that count's percentage of the month's total. Both paths use the keys XValues,
 * ProposalsNew and ProposalsUsual.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Globalization;
using Microsoft.AnalysisServices.AdomdClient;
using System.Configuration;
using System.Data.SqlClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Cube-backed data source; GetSeries never reads ConnectionString and always returns an empty
    /// alternateLabels.
    /// </summary>
    public class _004_NumberOfDisctinctUsualAndNewBuyers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private string connectionString;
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
        /// Demo data: twelve translated month labels, with random counts from 10 to 39 (the upper
        /// bound of Random.Next is exclusive) for loop indexes 0 through the current UTC month
        /// number, and 0 for the remaining months.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> serie = new Dictionary<string, List<KeyValuePair<string, string>>>();
            // Create x values
            serie.Add("XValues", new List<KeyValuePair<string, string>>());
            // Create series
            serie.Add("ProposalsNew", new List<KeyValuePair<string, string>>());
            serie.Add("ProposalsUsual", new List<KeyValuePair<string, string>>());

            // Fill data
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(1), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(2), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(3), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(4), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(5), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(6), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(7), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(8), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(9), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(10), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(11), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(12), null));


            Random rndNr = new Random();
            for (int i = 0; i < 12; i++)
            {
                decimal new_ = 0;
                decimal usual = 0;
                if (i <= DateTime.UtcNow.Month)
                {
                    new_ = rndNr.Next(10, 40);
                    usual = rndNr.Next(10, 40);
                }

                // The value part holds the share rounded to 2 decimals, e.g. 12 new and 28 usual
                // give 30 and 70; a zero total gives "0" instead of dividing by zero.
                serie["ProposalsNew"].Add(new KeyValuePair<string, string>(new_.ToString(CultureInfo.GetCultureInfo("en-US")),((new_ + usual) == 0 ? "0" : Math.Round(new_ / (new_ + usual) * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")))));
                serie["ProposalsUsual"].Add(new KeyValuePair<string, string>(usual.ToString(CultureInfo.GetCultureInfo("en-US")), ((new_ + usual) == 0 ? "0" : Math.Round(usual / (new_ + usual) * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")))));
            }

            return serie;
        }


        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // Set first because the out parameter must be assigned before either return.
            alternateLabels = new Dictionary<string, string>();
            // if we're on training environment, load a dummy set
            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }

            // Open connection
            AdomdConnection mdxConnection = new AdomdConnection();
            mdxConnection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            mdxConnection.Open();

            // Define filters
            var filterArguments = new List<FilterFieldInfo>() {
                FilterFieldInfo.NewFilterFieldInfoMDX("Year", "[DimTimeReplySubmissionDateTime].[Year]", FilterFieldInfo.MDXTreatment.Year),
                FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("TypeOfContract", "[DimTypeOfContract].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE)
            };

            // add current year if current year does not exist

            if (args != null && !args.ContainsKey("Year"))
            {
                // Defaulting Year adds the key to the caller's own dictionary, so it is still
                // there after the call returns.
                args.Add("Year", DateTime.UtcNow.Year.ToString());
            }


            // The helper's output is concatenated directly in front of the buyer member inside the
            // slicer tuple.
            string whereClause = Fenlalio.BI.FilterHelper.GetWhereClauseMDX(args, filterArguments);

            string isBudgetingParameter = "";
            if (args.ContainsKey("Budgeting"))
            {
                isBudgetingParameter = args["Budgeting"].ToString();
            }

            AdomdCommand mdxCommand = mdxConnection.CreateCommand();
            // Keys pass through EscapeMdxKey so a company code or budgeting value stays inside its
            // &[...] member key. Rows are months crossed with IsNewSupplier members, so a month
            // appears once or twice depending on which supplier kinds have data.
            mdxCommand.CommandText = @"select [Measures].[CountOfDistinctRepliers] on Columns,
                                           ([DimTimeReplySubmissionDateTime].[Month].[Month],
                                            [FactProcedureReplySent].[IsNewSupplier].[IsNewSupplier]) on Rows
                                      from [TenderingMetrics]
                                     where ("+whereClause+"[DimCompanyBuyer].[Code].&[" + EscapeMdxKey(CurrentCompanyCode) + "]"+ (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + EscapeMdxKey(isBudgetingParameter) + "]" : "") + ")";


            CellSet treeResultSet = mdxCommand.ExecuteCellSet();

            // Create return object
            Dictionary<string, List<KeyValuePair<string, string>>> serie = new Dictionary<string, List<KeyValuePair<string, string>>>();
            // Create x values
            serie.Add("XValues", new List<KeyValuePair<string, string>>());
            // Create series
            serie.Add("ProposalsNew", new List<KeyValuePair<string, string>>());
            serie.Add("ProposalsUsual", new List<KeyValuePair<string, string>>());

            // Create XValues (each month present in the cube)
            int i = 0;
            while (i < treeResultSet.Axes[1].Set.Tuples.Count)
            {
                // The caption is expected to be a month name and a year separated by a space; the
                // first token is translated to a short month and the second is kept as the year.
                string[] lbl = treeResultSet.Axes[1].Set.Tuples[i].Members[0].Caption.Split(' ');
                serie["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(lbl[0]) + " " + lbl[1], null));
                // With 12 tuples each month appears once. Otherwise the tuples are taken to
                // alternate the two supplier kinds within each month, so stepping by 2 takes one
                // label per month, e.g. 24 tuples give 12 labels.
                i += treeResultSet.Axes[1].Set.Tuples.Count == 12 ? 1 : 2;
            }

            // Place data on results
            decimal value = 0;
            // One slot per month in cell order; months with no cell stay 0.
            decimal[] resultsForUsual = new decimal[12];
            decimal[] resultsForNew = new decimal[12];
            int usualIndex = 0;
            int newIndex = 0;
            if (treeResultSet.Cells.Count > 0)
            {
                // if true there's only one kind of supplier
                if (treeResultSet.Cells.Count == 12)
                {
                    // Exactly 12 cells are read as a single supplier kind for every month, and the
                    // first tuple's IsNewSupplier caption, parsed as a boolean, decides which
                    // array receives all of them.
                    if (Convert.ToBoolean(treeResultSet.Axes[1].Set.Tuples[0].Members[1].Caption))
                    {
                        for (int j = 0; j < 12; j++)
                        {
                            // Empty cube cells come back as null and count as 0.
                            if (treeResultSet.Cells[0, j].Value == null)
                            {
                                value = 0;
                            }
                            else
                            {
                                value = Convert.ToDecimal(treeResultSet.Cells[0, j].Value);
                            }
                            resultsForNew[newIndex] = value;
                            newIndex++;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 12; j++)
                        {
                            if (treeResultSet.Cells[0, j].Value == null)
                            {
                                value = 0;
                            }
                            else
                            {
                                value = Convert.ToDecimal(treeResultSet.Cells[0, j].Value);
                            }
                            resultsForUsual[usualIndex] = value;
                            usualIndex++;
                        }
                    }
                }
                //there's usual and new suppliers
                else
                {
                    // Any other cell count is treated as 24 cells, one per month and kind. Each
                    // cell is routed by its own tuple's IsNewSupplier caption, and the two indexes
                    // advance separately so months keep their order in both arrays.
                    for (int j = 0; j < 24; j++)
                    {
                        if (treeResultSet.Cells[0, j].Value == null)
                        {
                            value = 0;
                        }
                        else
                        {
                            value = Convert.ToDecimal(treeResultSet.Cells[0, j].Value);
                        }

                        // check if this is a new proposal
                        if (Convert.ToBoolean(treeResultSet.Axes[1].Set.Tuples[j].Members[1].Caption))
                        {
                            resultsForNew[newIndex] = value;
                            newIndex++;
                        }
                        else
                        {
                            resultsForUsual[usualIndex] = value;
                            usualIndex++;
                        }
                    }
                }
            }

            for (int j = 0; j < 12; j++)
            {
                // Unlike the demo data, these percentages are not rounded, so a 1 to 2 split gives
                // 33.33… at full decimal precision; a zero total gives "0".
                serie["ProposalsNew"].Add(new KeyValuePair<string, string>(resultsForNew[j].ToString(CultureInfo.GetCultureInfo("en-US")), ((resultsForNew[j] + resultsForUsual[j]) == 0 ? "0" : (resultsForNew[j] / (resultsForNew[j] + resultsForUsual[j]) * 100).ToString(CultureInfo.GetCultureInfo("en-US")))));
                serie["ProposalsUsual"].Add(new KeyValuePair<string, string>(resultsForUsual[j].ToString(CultureInfo.GetCultureInfo("en-US")), ((resultsForNew[j] + resultsForUsual[j]) == 0 ? "0" : (resultsForUsual[j] / (resultsForNew[j] + resultsForUsual[j]) * 100).ToString(CultureInfo.GetCultureInfo("en-US")))));
            }

            mdxConnection.Dispose();
            return serie;
        }

        /// <summary>
        /// Doubles every closing bracket, the MDX escape inside a bracketed key, and passes null
        /// through unchanged.
        /// </summary>
        private static string EscapeMdxKey(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }
    }

    /// <summary>
    /// Plain holder pairing a new and a usual proposal count as public fields.
    /// </summary>
    public class PairClassForProposals
    {
        public int newProposals;
        public int usualProposals;
    }
}
