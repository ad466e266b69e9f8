/*
 * Fetches series from a data-source service once per company code and returns all results as one
 * JSON list of EntityWrapper objects. GetData builds one request per company, choosing the
 * connection string from the source type and copying the parameters with their header prefix
 * removed. LoadSeriesData turns each response's column-oriented series into row arrays. Results
 * accumulate in the entities field across calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.BI.MvcLib.RestAPI
{
    public class RestApiRequest
    {
        /// <summary>
        /// Removed from each parameter key, so a key "X-NextAPI-Parameter-Year" reaches the service
        /// as "Year".
        /// </summary>
        internal const string RESTAPIPARAMETERPREFIX = @"X-NextAPI-Parameter-";
        internal const string CUBECONNECTIONSTRINGNAME = @"Cube-MarketplaceFenlalio-Tendering";
        internal const string DATAMARTCONNECTIONSTRINGNAME = @"DM-Fenlalio-Tendering";

        /// <summary>
        /// Result list that GetData fills and serializes. It is never reset, so it keeps entries
        /// from earlier calls.
        /// </summary>
        CustomList<EntityWrapper> entities = new CustomList<EntityWrapper>();
        /// <summary>
        /// Company codes to query, one service request per entry. GetData iterates it, so it must
        /// not be null.
        /// </summary>
        CustomList<string> _companyCodes = null;

        public RestApiRequest(CustomList<string> companyCodes)
        {
            _companyCodes = companyCodes;
        }

        public enum BIDataSourceType
        {
            Cube,
            DataMart
        }

        /// <summary>
        /// Item1 is the data source name and Item2 selects the connection string. Companies whose
        /// response carries no series add nothing to the output.
        /// </summary>
        public virtual string GetData(Tuple<string, BIDataSourceType> dataSource, Dictionary<string, string> parameters)
        {
            string json = string.Empty;
            // One client serves every company's request and is disposed once the loop ends or an
            // exception escapes it.
            using (var service = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                foreach (string companyCode in _companyCodes)
                {
                    var request = new AlneDex.CommonBusiness.Services.Contracts.Common.GetDataSourceSeriesRequestMessage(UserContext.CurrentUserContext);
                    request.DataSourceName = dataSource.Item1;

                    // Only Cube gets the cube connection; any other value uses the data mart
                    // connection.
                    if(dataSource.Item2.Equals(BIDataSourceType.Cube))
                    {
                        request.ConnectionStringName = CUBECONNECTIONSTRINGNAME;
                    }
                    else
                    {
                        request.ConnectionStringName = DATAMARTCONNECTIONSTRINGNAME;
                    }
                    request.Info.CompanyCode = companyCode;
                    request.Parameters = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract>();
                    request.Parameters.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract>();
                    // When parameters is null the request still carries an empty parameter list.
                    if (parameters != null)
                        foreach (string key in parameters.Keys)
                        {
                            string k = key;
                            var p = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract();
                            p.Name = k.Replace(RESTAPIPARAMETERPREFIX, "");
                            p.Value = parameters[key];

                            request.Parameters.Items.Add(p);
                        }

                    AlneDex.CommonBusiness.Services.Contracts.Common.GetDataSourceSeriesResponseMessage response = null;
                    response = service.GetDataSourceSeries(request);

                    // Responses without series items are skipped, so that company does not appear
                    // in the JSON.
                    if (response.Series != null && response.Series.Items != null && response.Series.Items.Count > 0)
                    {
                        EntityWrapper e = LoadSeriesData(companyCode, response.Series);
                        // Values is empty when the first series had no stored values, since rows
                        // are counted from the first column.
                        if (e.Values != null && e.Values.Count > 0)
                            entities.Add(e);
                        else
                        {
                            // A single placeholder row replaces the missing data, for example
                            // three columns give ["No Data", "0", "0"].
                            string[] str = new string[e.Columns.Count()];
                            str[0] = @"No Data";
                            for(int i=1; i<e.Columns.Count(); i++)
                            {
                                str[i] = @"0";
                            }
                            e.Values.Add(str);

                            entities.Add(e);
                        }
                    }
                }
            }

            // Serializes everything gathered in entities, including entries from earlier calls on
            // this instance.
            json = JsonHelper.JsonConvertSerialize<CustomList<EntityWrapper>>(entities);
            return json;
        }

        /// <summary>
        /// Converts column-oriented series into rows. Each named series becomes a dictionary entry,
        /// and the first series decides how many rows are built.
        /// </summary>
        private EntityWrapper LoadSeriesData(string companyCode, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract> series)
        {
            Dictionary<string, CustomList<object>> dictionary = new Dictionary<string, CustomList<object>>();

            CustomList<object> list = null;

            var wrapper = new EntityWrapper(companyCode);
            // One column name per series, in series order.
            wrapper.Columns = new string[series.Items.Count()];

            int index=0;
            foreach (AlneDex.CommonBusiness.Services.Contracts.Common.SerieDataContract serieData in series.Items)
            {
                wrapper.Columns[index] = serieData.Name;
                list = new CustomList<object>();
                // A series with values keeps them as strings. A later series with the same name
                // overwrites the earlier list.
                if (serieData.Value != null)
                {
                    foreach (string s in serieData.Value.Items)
                    {
                        list.Add(s);
                    }

                    dictionary[serieData.Name] = list;
                }
                else
                {
                    // A series with no value array gets one "0" for each value of the first
                    // series, if that series was stored. For example, a first series with 4 values
                    // gives four zeros. Otherwise it gets no dictionary entry.
                    string name = wrapper.Columns[0];

                    if (dictionary.ContainsKey(name))
                    {
                        for (int i = dictionary[name].Count(); i > 0; i--)
                        {
                            list.Add(@"0");
                        }

                        dictionary[serieData.Name] = list;
                    }
                }
                index++;
            }

            // Rows are built only when the first series was stored; otherwise Values stays empty
            // and GetData adds the placeholder row.
            string nameSeries = wrapper.Columns[0];
            if (dictionary.Count > 0 && !string.IsNullOrEmpty(nameSeries) && dictionary.ContainsKey(nameSeries))
            {
                int countRows = dictionary[nameSeries].Count;
                for (int pos = 0; pos < countRows; pos++)
                {
                    // Row width is the count of dictionary keys, not Columns.Length. The two
                    // differ when a name repeats or a null-valued series got no entry.
                    object[] row = new object[dictionary.Keys.Count];
                    int column = 0;
                    foreach (string key in dictionary.Keys)
                    {
                        // Shorter series are padded with "". If the first series has 3 values and
                        // another has 2, that column's third cell is "". Values beyond the first
                        // series' count are dropped.
                        if (pos < dictionary[key].Count())
                        {
                            row[column] = dictionary[key][pos];
                        }  
                        else
                        {
                            row[column] = "";
                        }
                        column++;
                    }
                    wrapper.Values.Add(row);
                }
            }

            return wrapper;
        }
    }
}
