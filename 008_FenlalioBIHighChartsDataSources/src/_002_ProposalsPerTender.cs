/*
 * Compares the company's replies per procedure request for one year with the highest and the
 * average ratio across all buyer companies. GetSeries runs an MDX query that defines a Ratio
 * measure as CountOfReplies divided by CountOfRequest, with one row for each buyer company that
 * has data. A single pass over the rows picks out the current company's value, the maximum and the
 * running sum. The three results go into "Proposals" in the same order as the translated labels in
 * "XValues". In the training environment GetDummySeries returns fixed values with the same labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AnalysisServices.AdomdClient;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _002_ProposalsPerTender : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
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
        /// The args parameter is not used; the three fixed ratios line up with the three labels
        /// added below.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries(Dictionary<string, string> args)
        {
            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>()
            {
                { "XValues" , new List<KeyValuePair<string, string>>()},
                { "Proposals" , new List<KeyValuePair<string, string>>()},
            };

            result["Proposals"].Add(new KeyValuePair<string, string>("2", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("2.5", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("1.8", null));  

            result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_002_ProposalsPerTender.MyCompany", "My Company"),null));
            result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_002_ProposalsPerTender.BestInClass", "Best in Class"), null));
            result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_002_ProposalsPerTender.Average", "Average"), null));
            
            return result;
            
        }

        /// <summary>
        /// alternateLabels is always returned empty. Output order is My Company, Best in Class,
        /// Average.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            if (isTrainingEnvironment)
            {
                return GetDummySeries(args);
            }

            AdomdConnection conn = new AdomdConnection();
            conn.ConnectionString = System.Configuration.ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();

            int year;

            // A Year value that is not a whole number makes Convert.ToInt32 throw. With no Year
            // argument the current UTC year is used.
            if(args != null && args.ContainsKey("Year"))
            {
                year = Convert.ToInt32(args["Year"].ToString());
            }
            else
            {
                //If no year as argument, the date must be the current year
                year = DateTime.UtcNow.Year;
            }

            // Escaped because it is placed inside an &[...] member key in the slicer.
            string isBudgeting = "";
            if (args.ContainsKey("Budgeting"))
            {
                isBudgeting = EscapeMdxKey(args["Budgeting"].ToString());
            }

            List<FilterFieldInfo> fields = new List<FilterFieldInfo>();
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[FactProcedureRequest].[DimMainCategoryCode]", FilterFieldInfo.MDXTreatment.NONE));
            fields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE));
            string whereClause = FilterHelper.GetWhereClauseMDX(args, fields);

            AdomdCommand cmd = conn.CreateCommand();
            // The year is written as a DimTimeGlobal year member key such as
            // "2023-01-01T00:00:00", and replies whose base state is Draft are taken out of the
            // slicer set. Any text from the generated where clause is placed directly before the
            // year member.
            cmd.CommandText = @"With MEMBER [Measures].[Ratio]
                                      as [Measures].[CountOfReplies]/[Measures].[CountOfRequest]
                               SELECT {([Measures].[Ratio])} on Columns,
                                      NONEMPTY((([DimCompanyBuyer].[Code].[Code]))) on Rows
                                 from [TenderingMetrics]
                                WHERE (" + whereClause + @"[DimTimeGlobal].[Year].&[" + year + "-01-01T00:00:00]"
                                  + (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + isBudgeting + "]" : "") + @",
                                     -{ [FactProcedureReplySent].[BaseState].&[Draft] })";
            CellSet cellset = cmd.ExecuteCellSet();

            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            result.Add("XValues", new List<KeyValuePair<string, string>>());
            result.Add("Proposals", new List<KeyValuePair<string, string>>());

            decimal maxValue = new decimal(0);
            decimal media = new decimal(0);
            decimal COValue = new decimal(0);

            for (int i = 0; i < cellset.Axes[1].Set.Tuples.Count; i++)
            {
                decimal currentValue = new decimal(0);
                // A null cell becomes an empty string, which fails to parse and leaves
                // currentValue at 0.
                decimal.TryParse(cellset.Cells[0, i].Value + "", out currentValue);

                // The current company's row is found by comparing the member caption with the
                // company code, ignoring case. If no row matches, "My Company" stays 0.
                if (cellset.Axes[1].Set.Tuples[i].Members[0].Caption.ToLower().Equals(CurrentCompanyCode.ToLower()))
                {
                    if (cellset.Cells[0, i].Value != null && currentValue >= 0)
                    {
                        COValue = currentValue;
                    }
                }

                // Only non-null cells can raise the maximum, and since it starts at 0 the result
                // is never negative.
                if (cellset.Cells[0, i].Value != null && currentValue >= maxValue)
                {
                    maxValue = currentValue;
                }

                // Only values of zero or more are added to the sum.
                if (currentValue >= 0)
                {
                    media = media + currentValue;
                }
            }

            // The sum is divided by every row, including rows that added nothing. For example,
            // ratios 2, 3 and 1 give a sum of 6, an average of 2 and a maximum of 3. With no rows
            // the average is 0.
            media = (cellset.Axes[1].Set.Tuples.Count > 0 ? media / cellset.Axes[1].Set.Tuples.Count : new decimal(0));
            
            // en-US formatting writes decimals with a dot whatever the server culture.
            result["Proposals"].Add(new KeyValuePair<string, string>(COValue.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            result["Proposals"].Add(new KeyValuePair<string, string>(maxValue.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            result["Proposals"].Add(new KeyValuePair<string, string>(media.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));

            result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_002_ProposalsPerTender.MyCompany", "My Company"), null));
            result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_002_ProposalsPerTender.BestInClass", "Best in Class"), null));
            result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_002_ProposalsPerTender.Average", "Average"), null));
 
            conn.Dispose();

            return result;
        }
    }
}
