/*
 * Builds award value and award count series per supplier company type for a chart, read from a
 * stored procedure filtered by year, category group, procedure groups and contract type. GetSeries
 * clears _result, opens the connection, renames the category argument key and creates XValues
 * through FillXvalues. It then calls Top10SupplierTypes, which adds two value series under the
 * "_040_" prefix and appends one point per row to all three lists. Company types are shown through
 * translator keys, falling back to the raw type. An empty result yields one no-data point with
 * zeros.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _040_AdjudicacionesVSTipoProveedores : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Value series keys become "_040_ValueOfAwards" and "_040_NumberOfAwards", while the label
        /// list keeps the plain "XValues" key.
        /// </summary>
        private const string GRAPH_PREFIX = "_040_";
        /// <summary>
        /// Returns the _result field itself; alternateLabels is always empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            _result.Clear();
            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                FilterHelper.ChangeCategoriesArgKey(ref args,"UNSPSCSegment6", "CategoryGroup");
                FillXvalues();

                Top10SupplierTypes(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        /// <summary>
        /// Ordinals of the stored procedure's result columns, cast to int for GetValue.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ValueOfAwards = 0,
            CompanyType = 1,
            NumberOfAwards = 2
        }

        /// <summary>
        /// Needs XValues to exist already, from FillXvalues. Every row returned by the procedure
        /// becomes one point, in the order it was read.
        /// </summary>
        private void Top10SupplierTypes(Dictionary<string, string> args, string currentCompanyCode)
        {
            _result.Add(GRAPH_PREFIX + "ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + "NumberOfAwards", new List<KeyValuePair<string, string>>());
            var companyType = "";
            var translatedCompanyType = "";
            decimal value = 0;
            var StoredProcedureName = "[dbo].[_040_AdjudicacionesVSTipoProveedores]";
            var command = CreateCommand(args, StoredProcedureName, currentCompanyCode);

            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    companyType = reader.GetValue((int)QueryColumnsIndex.CompanyType).ToString();
                    // The lookup key is "Filters.CompanyType." plus the raw type, e.g. type "X"
                    // looks up "Filters.CompanyType.X" and falls back to "X".
                    translatedCompanyType = getTranslatorValue("Filters.CompanyType." + companyType, companyType);
                    // A DBNull award value becomes 0, so the row still adds a point. A non-null
                    // value must be a decimal for the cast.
                    if (!(reader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is DBNull))
                        value = (decimal)reader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                    else
                        value = 0;
                    // All three appends happen for each row, so the label, count and value for a
                    // company type share one index.
                    AddValueToSerie(Series.XValues.ToString(), translatedCompanyType);
                    AddValueToSerie(GRAPH_PREFIX + "NumberOfAwards", reader.GetValue((int)QueryColumnsIndex.NumberOfAwards).ToString());
                    AddValueToSerie(GRAPH_PREFIX + "ValueOfAwards", value.ToString(CultureInfo.GetCultureInfo("en-US")));
                }

                // With no rows, a translated placeholder label (default "No hay datos") and zeros
                // keep the three lists the same length.
                if (_result[Series.XValues.ToString()].Count == 0)
                {
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
        }

        private enum Series
        {
            Top10SupplierTypes,
            XValues
        }

        private void FillXvalues()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Throws KeyNotFoundException if the serie key was not created first.
        /// </summary>
        private void AddValueToSerie(string serie, string value)
        {
            _result[serie].Add(new KeyValuePair<string, string>(value, null));
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            var command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);
            // The current UTC year is sent when args is null or empty, has no Year key, or has an
            // empty Year. For example, {"Year": ""} gets the current year.
            if(args==null || args.Count <=0 || !args.ContainsKey("Year") || string.IsNullOrEmpty(args["Year"]))
            {
                command.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }
            if (args != null)
            {
                var fields = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("TypeOfContract", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (var i = 0; i < fields.Count; i++)
                {
                    var item = fields[i];
                    // Year is handled as a string filter like the others, so a given Year reaches
                    // @Year here rather than through the default above.
                    if (args.ContainsKey(item.FilterName) && !string.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:

                                // One trailing comma is dropped, e.g. "3,5," is sent as "3,5".
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    var stringToModify = args[item.FilterName];
                                    stringToModify = stringToModify.Remove(args[item.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + item.FilterName, stringToModify);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                }
                                break;

                            default:
                                command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;
                        }
                    }
                }
            }
            return command;
        }

        /// <summary>
        /// One connection per instance, opened and disposed inside GetSeries.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
    }
}
