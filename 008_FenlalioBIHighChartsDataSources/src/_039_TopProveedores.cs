/*
 * Lists suppliers with their values for a top-suppliers chart, read row by row from a stored
 * procedure filtered by category group. GetSeries opens the connection, renames the category
 * argument key and builds the command. It then resets _result inside the reader block and creates
 * XValues and TopProvedores, appending one label and one value per row. A row with a blank value
 * keeps its place with "0", and a blank name is shown as the translated no-data label. An empty
 * result gives a single no-data point.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _039_TopProveedores : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private static string ConnectionString { get; set; }

        /// <summary>
        /// The connection is opened before the using block that disposes it, and the command is
        /// built before _result is reset. The returned dictionary is the _result field itself.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            _SqlConnection.Open();

            FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment5", "CategoryGroup");

            var StoredProcedureName = "[dbo].[_039_TopProveedores]";
            var command = CreateCommand(args, StoredProcedureName, CurrentCompanyCode);

            using (_SqlConnection)
            {
                using (var reader = command.ExecuteReader())
                {
                    // _result is cleared and rebuilt only after ExecuteReader has succeeded.
                    _result.Clear();
                    _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
                    _result.Add(Series.TopProvedores.ToString(), new List<KeyValuePair<string, string>>());


                    while (reader.Read())
                    {
                        // A null column reads as DBNull, whose ToString is empty, so it lands
                        // here. For example, a row ("", NULL) becomes the no-data label with value
                        // "0".
                        if (String.IsNullOrWhiteSpace(reader.GetValue(1).ToString()))
                        {
                            _result[Series.XValues.ToString()].Add(String.IsNullOrWhiteSpace(reader.GetValue(0).ToString()) ? new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null)
                                : new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));

                            _result[Series.TopProvedores.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                        }
                        else
                        {
                            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                            _result[Series.TopProvedores.ToString()].Add(new KeyValuePair<string, string>(reader.GetValue(1).ToString(), null));
                        }
                    }

                    // Checks the value list; every row adds to both lists, so it is empty only
                    // when no rows came back.
                    if (_result[Series.TopProvedores.ToString()].Count == 0)
                    {
                        _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                        _result[Series.TopProvedores.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                }

                // Closed here, then disposed when the using block ends.
                _SqlConnection.Close();
            }
            return _result;
        }

        /// <summary>
        /// Sends only the CategoryGroup filter, when present and not blank, with one trailing comma
        /// trimmed.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            var command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;

            if (args != null)
            {
                var fields = new List<FilterFieldInfo>
                {
                     FilterFieldInfo.NewFilterFieldInfoSQL( "CategoryGroup", null, FilterFieldInfo.SQLTreatment.String),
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
        /// Null gives 0, and unparsable text also gives 0 because TryParse leaves value at 0.
        /// Parsing uses the current culture, and the result is rounded to two decimals, e.g.
        /// "3.456" becomes 3.46 under a culture whose decimal separator is a dot.
        /// </summary>
        private double valueToDouble(object o)
        {
            if (o == null)
            {
                return 0;
            }
            double value;

            double.TryParse(o.ToString(), out value);

            return Math.Round(value, 2);
        }

        /// <summary>
        /// Returned to callers and rebuilt on each GetSeries call.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private readonly SqlConnection _SqlConnection = new SqlConnection();

        private enum Series
        {
            XValues,
            TopProvedores
        }
    }
}
