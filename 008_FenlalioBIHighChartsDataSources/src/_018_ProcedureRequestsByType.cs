/*
 * Counts procedure requests per procedure profile label for one buyer company from the
 * TenderingMetrics cube and turns each count into a percentage share for a chart. In a training
 * environment GetSeries returns the fixed sample data of GetDummySeries. Otherwise it opens an
 * ADOMD connection, builds an MDX where clause from the request arguments plus the buyer code, and
 * reads the resulting cell set. Both paths return the same shape, matched by position: an XValues
 * list of labels, and a ProcedureRequestsByType list whose keys are percentages and whose values
 * are counts.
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
    public class _018_ProcedureRequestsByType : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {

        /// <summary>
        /// The sample counts 4, 1, 2 and 5 add up to 12, so their percentage keys are 4/12, 1/12,
        /// 2/12 and 5/12 times 100, given here as literal strings rather than computed.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {

            Dictionary<string, List<KeyValuePair<string, string>>> dummySeries = new Dictionary<string, List<KeyValuePair<string, string>>>();

            dummySeries.Add("ProcedureRequestsByType", new List<KeyValuePair<string, string>>());
            dummySeries.Add("XValues", new List<KeyValuePair<string, string>>());

            dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleProcedureType1", "Ajuste Direto"), null));
            dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleProcedureType2", "Concurso Público"), null));
            dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleProcedureType3", "Encomenda Direta"), null));
            dummySeries["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleProcedureType4", "Contratação Excluída"), null));
            dummySeries["ProcedureRequestsByType"].Add(new KeyValuePair<string, string>("33.333" , valueToDouble("4")));
            dummySeries["ProcedureRequestsByType"].Add(new KeyValuePair<string, string>("8.333", valueToDouble("1")));
            dummySeries["ProcedureRequestsByType"].Add(new KeyValuePair<string, string>("16.666" , valueToDouble("2")));
            dummySeries["ProcedureRequestsByType"].Add(new KeyValuePair<string, string>("41.666", valueToDouble("5")));
            return dummySeries;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Training returns the sample data before any connection is opened, and
            // alternateLabels is left empty on every path.
            if (isTrainingEnvironment)
                return this.GetDummySeries();

	
            AdomdConnection _connection = new AdomdConnection();
            _connection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            _connection.Open();
            AdomdCommand _Command = _connection.CreateCommand();

            // Both dates must be present and non-blank to form the single Interval argument as
            // StartDate@EndDate. The Add throws ArgumentException if args already holds an
            // Interval key, and it changes the caller's dictionary.
            if (args.ContainsKey("StartDate") && args.ContainsKey("EndDate") && !String.IsNullOrWhiteSpace(args["StartDate"]) && !String.IsNullOrWhiteSpace(args["EndDate"]) )
            {
                args.Add("Interval", args["StartDate"] + "@" + args["EndDate"]);
            }

            List<FilterFieldInfo> filters = new List<FilterFieldInfo>();
            // Interval is the only entry given date-interval treatment, which is why the two dates
            // are merged into that one key first.
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Interval", "[DimRequestOnlinePublishingDate].[Date]", FilterFieldInfo.MDXTreatment.DateInterval));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]"));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]"));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]"));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]"));

            string filtersMdx = FilterHelper.GetWhereClauseMDX(args, filters);
            // The filter fragment sits directly before the buyer member, so GetWhereClauseMDX
            // output must be empty or end in a separator. Doubling each closing bracket keeps the
            // company code inside its &[...] key, and a null code becomes an empty key.
            _Command.CommandText = " SELECT[Measures].[CountOfRequest] on 0,\r\n\t                                       filter([FactProcedureRequest].[ProcedureProfileLabel].[ProcedureProfileLabel], [Measures].[CountOfRequest] >0) on 1\r\n                                      from [TenderingMetrics]\r\n                                     where ("+filtersMdx+"[DimCompanyBuyer].[Code].&[" + (CurrentCompanyCode ?? string.Empty).Replace("]", "]]") + "])";
             CellSet cs = _Command.ExecuteCellSet();
            
            Dictionary<string, List<KeyValuePair<string, string>>> filteredResult = new Dictionary<string, List<KeyValuePair<string, string>>>();
            filteredResult.Add("XValues", new List<KeyValuePair<string, string>>());
            filteredResult.Add("ProcedureRequestsByType", new List<KeyValuePair<string, string>>());

            

                // Each row tuple gives one label, and a blank caption is shown as the translated
                // UNSPECIFIED text, so labels and values stay the same length and order.
                for (int i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
                {

                    if (String.IsNullOrWhiteSpace(cs.Axes[1].Set.Tuples[i].Members[0].Caption))
                    {

                        filteredResult["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_018_ProcedureRequestsByType.UNSPECIFIED", "UNSPECIFIED"), "dff"));
                    }
                    else
                    {

                        filteredResult["XValues"].Add(new KeyValuePair<string, string>(cs.Axes[1].Set.Tuples[i].Members[0].Caption, "dff"));
                    }

                }


                // The grand total is summed first because every percentage below divides by it;
                // for counts 3 and 1 it is 4.
                double totalSum = 0;
                for (int countVal = 0; countVal < cs.Axes[1].Set.Tuples.Count; countVal++)
                {
                    totalSum += stringToDouble(cs.Cells[0, countVal].Value);
                }

                for (int countVal = 0; countVal < cs.Axes[1].Set.Tuples.Count; countVal++)
                {

                    // Each key is the row's share of the total and each value is the raw count, so
                    // counts 3 and 1 give the pairs 75 with 3 and 25 with 1.
                    filteredResult["ProcedureRequestsByType"].Add(
                        new KeyValuePair<string, string>(
                             valueToDouble((stringToDouble(cs.Cells[0, countVal].Value) / totalSum) * 100),
                             valueToDouble(cs.Cells[0, countVal].Value)
                        )
                    );


                }
                // With no rows, one No Data label and a zero value with a null count are added so
                // the chart still has a point.
                if (filteredResult["ProcedureRequestsByType"].Count == 0)
                {
                    filteredResult["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No Data"), null));
                    filteredResult["ProcedureRequestsByType"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            


            _connection.Dispose();
          


            return filteredResult;
        }


        /// <summary>
        /// Null, blank and unparsable values all count as zero, because TryParse leaves result at 0
        /// on failure; parsing uses the current culture.
        /// </summary>
        private double stringToDouble(Object o)
        {

            if (o == null || String.IsNullOrWhiteSpace(o.ToString()))
                return 0;

            double result;
            Double.TryParse(o.ToString(), out result);

            return result;

        }
        /// <summary>
        /// Returns the number as text rounded to two places with the en-US dot separator, so
        /// 16.6666 becomes 16.67. Null gives 0, and so does unparsable text.
        /// </summary>
        private string valueToDouble(Object o)
        {

            if (o == null)
                return "0";

            double result;
            Double.TryParse(o.ToString(), out result);

            return Math.Round(result, 2).ToString(CultureInfo.GetCultureInfo("en-US"));

        }

    }

}
