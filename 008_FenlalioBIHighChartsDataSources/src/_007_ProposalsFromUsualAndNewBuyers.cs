/*
 * Builds a twelve-month chart of replies split into those from new suppliers and those from usual
 * ones, read from the TenderingMetrics cube. GetSeries queries CountOfReplies for every month
 * crossed with the IsNewSupplier flag and labels each month from the row captions. It routes each
 * cell into the news or usual array according to the flag of its row. Both series then get one
 * entry per month: the key is the count, and the value is that count's percentage of the month's
 * total, rounded to two decimals. In the training environment GetDummySeries supplies random
 * counts in the same shape.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _007_ProposalsFromUsualAndNewBuyers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Labels are the twelve translated short month names. Each month's new and usual counts
        /// share one total, so their two percentages add up to about 100 unless both are zero.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetDummySeries()
        {
            Dictionary<String, List<KeyValuePair<String, String>>> r = new Dictionary<String, List<KeyValuePair<String, String>>>();
            r.Add("XValues", new List<KeyValuePair<String, String>>());
            r.Add("ProposalsNew", new List<KeyValuePair<String, String>>());
            r.Add("ProposalsUsual", new List<KeyValuePair<String, String>>());

            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(1), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(2), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(3), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(4), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(5), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(6), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(7), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(8), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(9), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(10), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(11), null));
            r["XValues"].Add(new KeyValuePair<String, String>(GetTranslatedShortMonth(12), null));

            Random random = new Random();
            for (int i = 0; i < 12; i++)
            {
                decimal n = 0;
                decimal u = 0;
                // Random.Next excludes its upper bound, so counts run from 10 to 39. Index i is
                // zero-based but is compared with the one-based UtcNow.Month, so when Month is 3,
                // indices 0 to 3 get counts and the rest stay 0.
                if (i <= DateTime.UtcNow.Month)
                {
                    n = random.Next(10, 40);
                    u = random.Next(10, 40);
                }
                // For example, n = 30 and u = 10 give 30 / 40 * 100 = 75 for new and 25 for usual.
                // When both are 0 the value is "0" and no division happens.
                r["ProposalsNew"].Add(new KeyValuePair<string, string>(n.ToString(CultureInfo.GetCultureInfo("en-US"))
                    , (n + u == 0) ? "0" : Math.Round(n / (n + u) * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US"))));

                r["ProposalsUsual"].Add(new KeyValuePair<string, string>(u.ToString(CultureInfo.GetCultureInfo("en-US"))
                    , (n + u == 0) ? "0" : Math.Round(u / (n + u) * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US"))));

            }

            return r;
        }


        /// <summary>
        /// alternateLabels is always returned empty.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetSeries(Dictionary<String, String> args, String CurrentCompanyCode,
           String ConnectionStringName, Boolean isTrainingEnvironment, out Dictionary<String, String> alternateLabels)
        {
            alternateLabels = new Dictionary<String, String>();
            if (isTrainingEnvironment) return GetDummySeries();

            AdomdConnection conn = new AdomdConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();

            // A missing Year is added to the caller's own args with the current UTC year. The Year
            // filter below therefore always applies, and the caller sees the added key afterwards.
            if (args != null && !args.ContainsKey("Year"))
            {
                args.Add("Year", DateTime.UtcNow.Year + "");
            }
            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            // Each entry ties a filter key in args to the cube attribute used in the slicer. Year
            // is marked with the Year treatment, while the others use none.
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Year", "[DimTimeReplySubmissionDateTime].[Year]", FilterFieldInfo.MDXTreatment.Year));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]", FilterFieldInfo.MDXTreatment.NONE));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("TypeOfContract", "[DimTypeOfContract].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            String whereClause = FilterHelper.GetWhereClauseMDX(args, filterFields);
            String budgeting = "";
            if (args.ContainsKey("Budgeting")) budgeting = args["Budgeting"].ToString();

            AdomdCommand cmd = conn.CreateCommand();
            // Rows cross every month with the IsNewSupplier values. When both kinds occur, this
            // gives 24 rows, with new and usual paired under each month. The slicer starts with
            // the filter text, which must therefore be empty or end with a separator.
            cmd.CommandText =
                @"select {[Measures].[CountOfReplies]} on columns,
                                           {([DimTimeReplySubmissionDateTime].[Month].[Month],
                                             [FactProcedureReplySent].[IsNewSupplier].[IsNewSupplier])} on Rows
                                      from [TenderingMetrics]
                                     where (" + whereClause + "[DimCompanyBuyer].[Code].&[" + (CurrentCompanyCode ?? "").Replace("]", "]]") + @"]"
+ (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + budgeting.Replace("]", "]]") + "]" : "") + ")";
            CellSet cells = cmd.ExecuteCellSet();
            Dictionary<String, List<KeyValuePair<String, String>>> r = new Dictionary<String, List<KeyValuePair<String, String>>>();
            r.Add("XValues", new List<KeyValuePair<String, String>>());
            r.Add("ProposalsNew", new List<KeyValuePair<String, String>>());
            r.Add("ProposalsUsual", new List<KeyValuePair<String, String>>());

            // With 12 rows each month appears once; otherwise each month takes two consecutive
            // rows and every second row is used. Each caption is split on spaces: the first word
            // goes through GetTranslatedShortMonth, and the second is appended after a space.
            for (int i = 0; i < cells.Axes[1].Set.Tuples.Count; i += cells.Axes[1].Set.Tuples.Count == 12 ? 1 : 2)
            {
                String[] m = cells.Axes[1].Set.Tuples[i].Members[0].Caption.Split(' ');
                r["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(m[0]) + " " + m[1], null));
            }

            decimal value = 0;
            decimal[] usual = new Decimal[12];
            decimal[] news = new Decimal[12];
            int indxUs = 0;
            int indxNew = 0;
            // When there are no cells, both arrays stay at zero and every month below reports "0"
            // counts.
            if (cells.Cells.Count > 0)
            {
                // Twelve cells mean only one flag value occurs. The flag on the first row, parsed
                // by Convert.ToBoolean, decides whether all twelve counts go to news or to usual,
                // and the other array stays zero.
                if (cells.Cells.Count == 12)
                {
                    if (Convert.ToBoolean(cells.Axes[1].Set.Tuples[0].Members[1].Caption))
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (cells.Cells[0, i].Value == null) value = 0;
                            else value = Convert.ToDecimal(cells.Cells[0, i].Value);

                            news[indxNew] = value;
                            indxNew++;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (cells.Cells[0, i].Value == null) value = 0;
                            else value = Convert.ToDecimal(cells.Cells[0, i].Value);
                            usual[indxUs] = value;
                            indxUs++;
                        }
                    }
                }
                else
                {
                    // Otherwise exactly 24 cells are read, and each goes to news or usual by the
                    // flag of its own row. The two indexes advance separately, so each array fills
                    // in month order.
                    for (int i = 0; i < 24; i++)
                    {
                        if (cells.Cells[0, i].Value == null) value = 0;
                        else value = Convert.ToDecimal(cells.Cells[0, i].Value);

                        if (Convert.ToBoolean(cells.Axes[1].Set.Tuples[i].Members[1].Caption))
                        {
                            news[indxNew] = value;
                            indxNew++;
                        }
                        else
                        {
                            usual[indxUs] = value;
                            indxUs++;
                        }
                    }
                }
            }

            // Month i pairs news[i] with usual[i]. The key is the count and the value is its
            // rounded share of their sum; for example, 3 new and 1 usual give 75 and 25.
            for (int i = 0; i < 12; i++)
            {
                r["ProposalsNew"].Add(new KeyValuePair<string, string>(news[i].ToString(CultureInfo.GetCultureInfo("en-US"))
                    , (news[i] + usual[i] == 0) ? "0" : Math.Round(news[i] / (news[i] + usual[i]) * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US"))));

                r["ProposalsUsual"].Add(new KeyValuePair<string, string>(usual[i].ToString(CultureInfo.GetCultureInfo("en-US"))
    , (news[i] + usual[i] == 0) ? "0" : Math.Round(usual[i] / (news[i] + usual[i]) * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US"))));

            }

            conn.Dispose();
            return r;
        }
    }
}
