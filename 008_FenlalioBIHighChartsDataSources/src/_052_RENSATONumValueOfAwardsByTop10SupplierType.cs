/*
 * Builds bar-chart data for awards grouped by supplier company type. GetSeries opens the
 * connection named by an app setting, and FillSeries builds the stored-procedure command, creates
 * the empty series and then appends one point per returned row that has a label. Each such row
 * adds a translated company-type label to "XValues" and, at the same position, the award count and
 * award value to the "_052_"-prefixed series. When no row yields a label, NoData adds a single
 * placeholder point. All methods share _result and _SqlConnection, and _result is cleared at the
 * start of each GetSeries call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _052_RENSATONumValueOfAwardsByTop10SupplierType : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {

        private List<KeyValuePair<string, string>> procedureTypeSeriesName = new List<KeyValuePair<string, string>>();
        private List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();

        /// <summary>
        /// Ordinal positions of the result columns, which are read by index. The value comes first,
        /// then the company type, then the count, so reordering either the enum or the procedure's
        /// columns breaks the reads.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ValueOfAwards,
            CompanyType,
            NumberOfAwards
        }

        private const string GRAPH_PREFIX = "_052_";
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();


        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();


            // Cleared because InitializeResult adds its keys with Dictionary.Add, which throws on
            // keys left over from a previous call.
            _result.Clear();
            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedureName = "[dbo].[_052_RENSATONumValueOfAwardsByTop10SupplierType]";
            SqlCommand sqlCommand = CreateCommand(args, StoredProcedureName, currentCompanyCode);
            // Runs after the command is built and before reading, so all three keys exist before
            // any row is appended.
            InitializeResult();

            using (SqlDataReader reader = sqlCommand.ExecuteReader())
            {

                // These locals live outside the loop, so a NULL column keeps the value from the
                // previous row. Count and value are reset to 0 after each appended point, but
                // companyTypeCode is not.
                string companyType = "";
                string companyTypeCode = "";
                decimal valueOfAwards = 0;
                int numberOfAwards = 0;

                while (reader.Read())
                {
                    if (!(reader.GetValue((int)QueryColumnsIndex.CompanyType) is System.DBNull))
                    {
                        companyType = reader.GetValue((int)QueryColumnsIndex.CompanyType).ToString();
                        // Looks the label up under "Filters.CompanyType." plus the raw type,
                        // passing the raw type as the second argument.
                        companyTypeCode = getTranslatorValue("Filters.CompanyType." + companyType, companyType);
                    }

                    if (!(reader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is System.DBNull))
                    {
                        // Unboxing with (decimal) requires the column to come back as a SQL
                        // decimal or numeric; any other type throws InvalidCastException.
                        valueOfAwards = (decimal)reader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                    }

                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfAwards) is System.DBNull))
                    {
                        numberOfAwards = (int)reader.GetValue((int)QueryColumnsIndex.NumberOfAwards);
                    }

                    // A point is appended only once a non-empty label exists. Rows that come
                    // before the first non-NULL company type are dropped.
                    if (!string.IsNullOrEmpty(companyTypeCode))
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>(companyTypeCode, null));
                        _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>(numberOfAwards.ToString(), null));
                        // en-US formatting fixes the decimal separator to a dot, so 1234.5m
                        // becomes "1234.5" whatever the server culture.
                        _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>(valueOfAwards.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                        numberOfAwards = 0;
                        valueOfAwards = 0;
                    }
                }
            }
            // An empty XValues list means no row produced a label. NoData then adds one
            // placeholder so the chart still has a point.
            if (_result["XValues"].Count == 0)
            {
                NoData();
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand sqlCommand = _SqlConnection.CreateCommand();

            sqlCommand.CommandText = StoredProcedureName;
            sqlCommand.CommandType = CommandType.StoredProcedure;


            // With null or empty args, @Year defaults to the current UTC year as text. Any filter
            // values are added below.
            if (args == null || args.Count <= 0)
            {
                sqlCommand.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }


            if (args != null)
            {
                // Only FilterName and SQLValueTreatment are used here. Each filter present in args
                // with a non-blank value becomes a parameter such as "@Year" or
                // "@ProceduresGroups", and the SQL expressions are not sent. Year has a non-String
                // treatment, so it takes the default branch and is passed unchanged.
                List<FilterFieldInfo> listOfSimpleFilters = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year","DATEPART(YEAR, fasr.AwardDateTime)",FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups","[fpr].[ProcedureProfileUniqueName]",FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts","[fbd].[DimTypeOfContractUniqueIdentifier]",FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_052_CategoriesGroups","[dcat].[Code]",FilterFieldInfo.SQLTreatment.String)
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

        /// <summary>
        /// Builds a WHERE fragment through FilterHelper with addWhere set to false. The result is
        /// the helper's text preceded by a space, or "" for null args.
        /// </summary>
        private string PrepareWhereClause(Dictionary<string, string> args)
        {
            if (args == null)
            {
                return "";
            }

            string whereClause = "";
            bool addWhere = false;

            // Rewrites the ProceduresGroups entry in the caller's dictionary in place through
            // GraphStructures, so the caller still sees the changed value after this method
            // returns.
            if (args != null && args.Count > 0 && !string.IsNullOrEmpty(args["ProceduresGroups"]))
            {
                args["ProceduresGroups"] = GraphStructures.RecreateProcedureGroupsFilter(args["ProceduresGroups"], null);
            }

            List<FilterFieldInfo> listOfSimpleFilters = new List<FilterFieldInfo>()
            {
                FilterFieldInfo.NewFilterFieldInfoSQL("Year","DATEPART(YEAR, fasr.AwardDateTime)",FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups","[fpr].[ProcedureProfileUniqueName]",FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts","[fbd].[DimTypeOfContractUniqueIdentifier]",FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("_052_CategoriesGroups","[dcat].[Code]",FilterFieldInfo.SQLTreatment.String)
            };

            // Reached only with an empty dictionary, since null args returned earlier. It supplies
            // a new dictionary with Year set to the current UTC year, matching the @Year default
            // in CreateCommand.
            if (args == null || args.Count <= 0)
            {
                args = new Dictionary<string, string>();
                args.Add("Year", DateTime.UtcNow.Year.ToString());
            }
            string whereClauseExtra = FilterHelper.GetWhereClauseSQL(addWhere, args, listOfSimpleFilters);
            whereClause = whereClause + " " + whereClauseExtra;
            return whereClause;
        }


        /// <summary>
        /// Creates the two series and "XValues" that FillSeries and NoData append to.
        /// </summary>
        private void InitializeResult()
        {

            _result.Add(GRAPH_PREFIX + "ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + "NumberOfAwards", new List<KeyValuePair<string, string>>());

            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }



        /// <summary>
        /// Adds the translated no-data label and a zero to each series, keeping all three lists one
        /// entry long.
        /// </summary>
        private void NoData()
        {

            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));

            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(), null));

        }

        /// <summary>
        /// Fills fixed sample data: thirteen company-type labels, each with 1000 awards and a value
        /// of 80. It needs an empty _result, since it uses Add.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add(GRAPH_PREFIX + "NumberOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + "ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result["XValues"].Add(new KeyValuePair<string, string>("Persona Natural colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sociedad Anónima Abierta colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sociedad Anónima Cerrada colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sociedad de Responsabilidad Limitada colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sociedad en Comandita por Acciones colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sociedad en Comandita Simple colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sociedad Anónima Simplificada colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Empresa unipersonal colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Sucursal de Sociedad Extranjera", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Persona Natural Extranjera", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Persona Jurídica Extranjera sin domicilio en Colombia", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Consorcio", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Empresa unipersonal colombiana", null));
            _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>("80", null));

        }

    }
}
