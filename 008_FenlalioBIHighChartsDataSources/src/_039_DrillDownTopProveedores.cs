/*
 * Produces a two-bar drill-down for one supplier: offers submitted and awards, read from a stored
 * procedure filtered by supplier and category group. GetSeries clears _result and opens the
 * connection. It then renames the category argument key, creates both series with InitSeries and
 * fills them in FillValueOfAwards, which needs those keys to exist. The supplier is taken from
 * args["Provedor"] and sent as @Company. An empty supplier or an empty result writes one
 * placeholder point through NoData.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _039_DrillDownTopProveedores : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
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
                // Done before CreateCommand runs, so the category filter loop there sees any key
                // change the helper makes.
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment5", "CategoryGroup");
                InitSeries();
                FillValueOfAwards(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        /// <summary>
        /// Both keys are added with Dictionary.Add, which works only because GetSeries cleared
        /// _result first.
        /// </summary>
        private void InitSeries()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.NumberOfProceduresAndReplies.ToString(), new List<KeyValuePair<string, string>>());
        }

        private enum Series
        {
            XValues,
            NumberOfProceduresAndReplies
        }

        private void FillValueOfAwards(Dictionary<string, string> args, string currentCompanyCode)
        {
            // An empty or null supplier value skips the query. If the key is missing, the indexer
            // throws KeyNotFoundException instead.
            if (string.IsNullOrEmpty(args["Provedor"]))
            {
                NoData();
                return;
            }


            var StoredProcedureName = "[dbo].[_039_DrillDownTopProveedores]";
            // The supplier value is passed in the company slot, so it becomes the @Company
            // parameter.
            var command = CreateCommand(args, StoredProcedureName, args["Provedor"]);
            using (var reader = command.ExecuteReader())
            {
                    // Each row adds both labels and two values: column 1 under the offers label
                    // and column 0 under the awards label. For example, a row (3, 10) gives the
                    // values "10" and "3". A second row repeats the pair.
                    while (reader.Read())
                    {
                        _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Numero total de ofertas presentadas", null));
                        _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Adjudicaciones presentadas", null));

                        _result[Series.NumberOfProceduresAndReplies.ToString()].Add(new KeyValuePair<string, string>(reader.GetValue(1).ToString(), null));
                        _result[Series.NumberOfProceduresAndReplies.ToString()].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                    }
                    // No rows read means no labels were added, so the placeholder point is
                    // written.
                    if (_result[Series.XValues.ToString()].Count == 0)
                        NoData();
                    }

        }

        /// <summary>
        /// Writes one translated no-data label (default "No hay datos") and a "0" value, so both
        /// lists stay the same length.
        /// </summary>
        private void NoData()
        {
            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            _result[Series.NumberOfProceduresAndReplies.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyName)
        {
            var command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Company", currentCompanyName);
            if (args != null)
            {
                var fields = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String)
                   
                };

                for (var i = 0; i < fields.Count; i++)
                {
                    var item = fields[i];
                    if (args.ContainsKey(item.FilterName) && !string.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:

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
        /// Shared by CreateCommand and the reader, opened and disposed within GetSeries.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
    }
}
