/*
 * Builds the monthly chart data for how suppliers use the platform. GetSeries opens a connection
 * using the app setting named by connectionStringName. InitializeResult then creates the empty
 * series, Fillvalues seeds twelve month labels with zero values, and FillSeries runs the stored
 * procedure and overwrites the month slots it returns. All methods share the _result dictionary
 * and _SqlConnection, so this order is required because each later step indexes keys created by
 * the earlier ones. The result maps "XValues" to the labels and each "_051_"-prefixed series name
 * to values aligned with them by position, each stored as a string with a null second part.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _051_RENSATOPlatformUseBySuppliers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private List<string> seriesNames = new List<string>();
        /// <summary>
        /// Ordinal positions of the stored procedure's result columns. Reads go by index, so this
        /// order must match the column order the procedure returns. TotalCompanies only holds
        /// position 1 and is not read.
        /// </summary>
        private enum QueryColumnsIndex
        {
            dateMonth,
            TotalCompanies,
            NewSuppliers,
            SuppliersWithReplies,
            SuppliersWithoutReplies
        }

        private const string GRAPH_PREFIX = "_051_";

        /// <summary>
        /// Shared by CreateCommand and FillSeries, and disposed by the using block in GetSeries.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();


            // Clearing first is needed because InitializeResult uses Dictionary.Add, which throws
            // ArgumentException on a key left over from an earlier call.
            _result.Clear();
            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                InitializeResult();
                Fillvalues();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        /// <summary>
        /// Seeds every month from 1 to 12 with its translated short name and a zero in each series.
        /// Months with no returned row still plot as 0, and each series ends up with exactly twelve
        /// entries at indexes 0 to 11.
        /// </summary>
        private void Fillvalues()
        {
            string monthDate = "";
            for (int i = 1; i <= 12; i++)
            {
                monthDate = GetTranslatedShortMonth(i);

                KeyValuePair<string, string> xValue = new KeyValuePair<string, string>(monthDate, null);
                _result["XValues"].Add(xValue);
                _result[GRAPH_PREFIX + "NewSuppliers"].Add(new KeyValuePair<string, string>(0.ToString(), null));
                _result[GRAPH_PREFIX + "SuppliersWithReplies"].Add(new KeyValuePair<string, string>(0.ToString(), null));
                _result[GRAPH_PREFIX + "SuppliersWithoutReplies"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            }
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedureName = "[dbo].[_051_RENSATOPlatformUseBySuppliers]";
            SqlCommand sqlCommand = CreateCommand(args, StoredProcedureName, currentCompanyCode);
            using (SqlDataReader reader = sqlCommand.ExecuteReader())
            {
                int dateIndex = 0;
                int newSuppliers = 0;
                int suppliersWithReplies = 0;
                int suppliersWithoutReplies = 0;
                bool noData = true;

                // Each row overwrites one month slot, so a dateMonth of 3 replaces index 2 in all
                // three series, and a later row for the same month replaces the earlier one.
                // dateMonth must be between 1 and 12, otherwise the List indexer throws
                // ArgumentOutOfRangeException. The (int) casts throw InvalidCastException on NULL
                // or non-int columns.
                while (reader.Read())
                {
                    dateIndex = (int)reader.GetValue((int)QueryColumnsIndex.dateMonth);
                    newSuppliers = (int)reader.GetValue((int)QueryColumnsIndex.NewSuppliers);
                    suppliersWithReplies = (int)reader.GetValue((int)QueryColumnsIndex.SuppliersWithReplies);
                    suppliersWithoutReplies = (int)reader.GetValue((int)QueryColumnsIndex.SuppliersWithoutReplies);
                    _result[GRAPH_PREFIX + "NewSuppliers"][dateIndex - 1] = new KeyValuePair<string, string>(newSuppliers.ToString(), null);
                    _result[GRAPH_PREFIX + "SuppliersWithReplies"][dateIndex - 1] = new KeyValuePair<string, string>(suppliersWithReplies.ToString(), null);
                    _result[GRAPH_PREFIX + "SuppliersWithoutReplies"][dateIndex - 1] = new KeyValuePair<string, string>(suppliersWithoutReplies.ToString(), null);

                }
                if (noData && _result["XValues"].Count == 0)
                {
                    NoData();
                }
            }
        }





        /// <summary>
        /// Builds a WHERE fragment through FilterHelper, mapping the category filter to the text
        /// after the second '.' of DimCategorizationCode. For "A.B.C" the second dot is at position
        /// 4, so SUBSTRING starts at 5 and yields "C". Returns "" for null args, otherwise the
        /// helper's text preceded by a space.
        /// </summary>
        private string PrepareWhereClause(Dictionary<string, string> args, bool addWhereClause = true)
        {
            if (args == null)
            {
                return "";
            }

            string whereClause = "";
            List<FilterFieldInfo> listOfSimpleFilters = new List<FilterFieldInfo>()
            {
                FilterFieldInfo.NewFilterFieldInfoSQL("_051_CategoriesGroups","SUBSTRING(fpr.DimCategorizationCode, CHARINDEX('.', fpr.DimCategorizationCode, CHARINDEX('.', fpr.DimCategorizationCode) + 1 ) + 1 , LEN(fpr.DimCategorizationCode))", FilterFieldInfo.SQLTreatment.String)
            };
            string whereClauseExtra = FilterHelper.GetWhereClauseSQL(addWhereClause, args, listOfSimpleFilters);
            whereClause = whereClause + " " + whereClauseExtra;
            return whereClause;
        }




        /// <summary>
        /// Creates a stored-procedure command on the shared connection. It adds one parameter,
        /// named "@" plus the filter name, for each filter present in args with a non-blank value.
        /// Only FilterName and SQLValueTreatment are read from each FilterFieldInfo; the SQL
        /// expression in the list does not reach the command.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand sqlCommand = _SqlConnection.CreateCommand();

            sqlCommand.CommandText = StoredProcedureName;
            sqlCommand.CommandType = CommandType.StoredProcedure;

            if (args != null)
            {
                List<FilterFieldInfo> listOfSimpleFilters = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("_051_CategoriesGroups","[dcat].[Code]",FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < listOfSimpleFilters.Count; i++)
                {

                    FilterFieldInfo simpleFilterInfo = listOfSimpleFilters[i];

                    if (args.ContainsKey(simpleFilterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[simpleFilterInfo.FilterName]))
                    {
                        switch (simpleFilterInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                //remove last ,
                                if (args[simpleFilterInfo.FilterName].EndsWith(","))
                                {
                                    string newValue = args[simpleFilterInfo.FilterName];
                                    newValue = newValue.Remove(args[simpleFilterInfo.FilterName].Length - 1);
                                    sqlCommand.Parameters.AddWithValue("@" + simpleFilterInfo.FilterName, newValue);
                                }
                                else
                                {
                                    sqlCommand.Parameters.AddWithValue("@" + simpleFilterInfo.FilterName, args[simpleFilterInfo.FilterName]);
                                }

                                break;
                            default:
                                sqlCommand.Parameters.AddWithValue("@" + simpleFilterInfo.FilterName, args[simpleFilterInfo.FilterName]);
                                break;
                        }
                    }
                }
            }

            return sqlCommand;
        }

        private enum TypeOfTotals
        {
            NewSuppliers,
            OneReply,
            TotalCompanies
        }
        /// <summary>
        /// Replaces seriesNames and adds one empty list per series plus "XValues". NoData relies on
        /// seriesNames matching these prefixed keys.
        /// </summary>
        private void InitializeResult()
        {
            seriesNames = new List<string>();

            seriesNames.Add("NewSuppliers");
            seriesNames.Add("SuppliersWithReplies");
            seriesNames.Add("SuppliersWithoutReplies");

            foreach (string seriesName in seriesNames)
            {
                _result.Add(GRAPH_PREFIX + seriesName, new List<KeyValuePair<string, string>>());
            }
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Adds one zero per series and a single translated "no data" label, so the label list and
        /// every value list stay the same length.
        /// </summary>
        private void NoData()
        {
            foreach (string seriesName in seriesNames)
            {
                _result[GRAPH_PREFIX + seriesName].Add(new KeyValuePair<string, string>(0.ToString(), null));
            }

            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));

        }

        /// <summary>
        /// Fills fixed sample values for the previous and current UTC month, two points per series.
        /// In January the previous month is December, because AddMonths(-1) crosses into the prior
        /// year. It needs an empty _result, since it uses Add.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add("_051_NewSuppliers", new List<KeyValuePair<string, string>>());
            _result.Add("_051_SuppliersWithReplies", new List<KeyValuePair<string, string>>());
            _result.Add("_051_SuppliersWithoutReplies", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());


            _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-1).Month), null));
            _result["_051_NewSuppliers"].Add(new KeyValuePair<string, string>("1000", null));

            _result["_051_SuppliersWithReplies"].Add(new KeyValuePair<string, string>("80", null));
            _result["_051_SuppliersWithoutReplies"].Add(new KeyValuePair<string, string>("100", null));

            _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.Month), null));
            _result["_051_NewSuppliers"].Add(new KeyValuePair<string, string>("1000", null));

            _result["_051_SuppliersWithReplies"].Add(new KeyValuePair<string, string>("80", null));
            _result["_051_SuppliersWithoutReplies"].Add(new KeyValuePair<string, string>("100", null));
        }

    }
}
