/*
 * Builds chart series that compare, for each contract type, the value awarded under each
 * procurement procedure group with counts of contracts celebrated, terminated without liquidation
 * and liquidated. GetSeries loads the localized contract-type catalogue from the support data
 * service, opens the SQL connection, registers every series key, then runs one stored procedure
 * and folds its rows into the shared _result dictionary. Each distinct contract-type description
 * becomes one X value. Every series list is kept the same length as XValues, so position i in any
 * series belongs to the i-th category. When no row produces a category, a single no-data category
 * with zeros is emitted.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _037_ProcedimentosVSAdjudicationByContract : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// GetSeries opens and disposes this connection, and CreateCommand builds its commands on
        /// it.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Maps a series key to its ordered entries; each entry's Key holds the category label or a
        /// number as text, and its Value is always null here.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();


        /// <summary>
        /// Returns the same dictionary instance on every call after clearing it, so a caller that
        /// kept an earlier result sees it emptied; alternateLabels is always returned empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {

            alternateLabels = new Dictionary<string, string> { };
            // Clearing first is required because FillSeriesvalues uses Add, which throws on keys
            // left from a previous call.
            _result.Clear();

            // The contract-type catalogue is fetched before the database connection opens;
            // GetContractTypeDescription uses it to label each row.
            string typeOfContractUniqueIdentifier = SupportDataService.GetBestMatchTypeOfContractUniqueIdentifier(BusinessTransaction.CurrentContext, CommonSettings.PortalCode);
            CustomList<TypeOfContractItemDataContract> contractTypeItems = SupportDataService.GetAllTypeOfContractItemsByUniqueIdentifier(BusinessTransaction.CurrentContext, typeOfContractUniqueIdentifier, null).Items;

            using (_SqlConnection)
            {

                // The connection string is read from appSettings under the given name, not from
                // the connectionStrings section.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
                _SqlConnection.Open();

                // Runs before the command is built, because CreateCommand reads the category
                // filter only under the CategoryGroup key.
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment3", "CategoryGroup");

                // Series keys must exist before rows are processed, because later code indexes
                // _result directly.
                FillSeriesvalues(args);

                FillValueOfAwards(args, CurrentCompanyCode, contractTypeItems);

                _SqlConnection.Close();
            }

            return _result;
        }

        /// <summary>
        /// Registers XValues, the nine award-value stack series and the three contract-count line
        /// series, all empty; args is not used.
        /// </summary>
        private void FillSeriesvalues(Dictionary<string, string> args)
        {

            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result.Add("ValueOfAwardsSeleccionAbreviada", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsLicitacionPublica", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsConcursoMeritos", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsMinimaCuantia", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsContratacionDirecta", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsRegimenEspecial", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsBancoMultilateralOrganismosMultilaterales", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsAPPIniciativaPublica", new List<KeyValuePair<string, string>>());
            _result.Add("ValueOfAwardsAPPIniciativaPrivada", new List<KeyValuePair<string, string>>());

            _result.Add("ContratosLiquidados", new List<KeyValuePair<string, string>>());
            _result.Add("ContratosTerminadosSinLiquidar", new List<KeyValuePair<string, string>>());
            _result.Add("ContratosCelebrados", new List<KeyValuePair<string, string>>());

        }

        /// <summary>
        /// Executes the stored procedure and hands each row to ProcessQueryResultValues; column 0
        /// is not read, and columns 1 to 7 are taken as text.
        /// </summary>
        private void FillValueOfAwards(Dictionary<string, string> args, string currentCompanyCode, CustomList<TypeOfContractItemDataContract> contractTypeItems)
        {

            string storedProcedureName = "[dbo].[_037_ProcedimentosVSAdjudicationByContract]";

            SqlCommand SqlCommand = CreateCommand(args, storedProcedureName, currentCompanyCode);

            using (SqlDataReader dataReader = SqlCommand.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    string typeOfContractDescription = dataReader.GetValue(1).ToString();
                    string typeOfContractUID = dataReader.GetValue(2).ToString();
                    string groupName = dataReader.GetValue(3).ToString();
                    string celebrados = dataReader.GetValue(4).ToString();
                    string terminadosSinLiquidar = dataReader.GetValue(5).ToString();
                    string liquidados = dataReader.GetValue(6).ToString();
                    string awardTotal = dataReader.GetValue(7).ToString();

                    ProcessQueryResultValues(typeOfContractDescription, typeOfContractUID, groupName, celebrados, terminadosSinLiquidar, liquidados, awardTotal, contractTypeItems);
                }

                // XValues stays empty when no row arrived or every row's group name mapped to no
                // series, so one placeholder category is added with a zero in each of the twelve
                // value series to keep all lengths equal.
                if (_result["XValues"].Count == 0)
                {
                    _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));

                    _result["ValueOfAwardsSeleccionAbreviada"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsLicitacionPublica"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsConcursoMeritos"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsMinimaCuantia"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsContratacionDirecta"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsRegimenEspecial"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsBancoMultilateralOrganismosMultilaterales"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsAPPIniciativaPublica"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsAPPIniciativaPrivada"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));


                    _result["ContratosCelebrados"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ContratosTerminadosSinLiquidar"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ContratosLiquidados"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
        }

        /// <summary>
        /// Folds one row into the series. A row whose group name maps to no series is dropped
        /// entirely, contract counts included. index is null for a first-seen description, which is
        /// appended to XValues; otherwise it holds the description's existing position.
        /// </summary>
        private void ProcessQueryResultValues(string typeOfContractDescription, string typeOfContractUID, string groupName, string celebrados, string terminadosSinLiquidar, string liquidados, string awardTotal, CustomList<TypeOfContractItemDataContract> contractTypeItems)
        {

            string serieName = GetGroupNameAssociatedSerie(groupName);
            if(serieName == null)
            {
                return;
            }

            string contractTypeDescription = GetContractTypeDescription(contractTypeItems, typeOfContractUID, typeOfContractDescription);

            // Contains and IndexOf compare the whole pair, so two rows merge only when their
            // descriptions are equal strings.
            KeyValuePair<string, string> description = new KeyValuePair<string, string>(contractTypeDescription, null);

            int? index = null;

            if (!_result["XValues"].Contains(description))
            {
                _result["XValues"].Add(description);
            }
            else
            {
                index = _result["XValues"].IndexOf(description);
            }

            // Stack values replace the earlier entry at index, while line values are added to it;
            // for example, two rows for the same type in one group with awards 100 and 50 leave
            // 50, whereas celebrados 3 and 2 leave 5.
            AddStackColumnValue(serieName, awardTotal, index);
            AddLineValue("ContratosCelebrados", celebrados, index);
            AddLineValue("ContratosTerminadosSinLiquidar", terminadosSinLiquidar, index);
            AddLineValue("ContratosLiquidados", liquidados, index);
        }


        /// <summary>
        /// For a new category, appends one entry to each of the nine award series: the parsed value
        /// in the series named seriesName and 0 in the rest, so all nine grow in step with XValues.
        /// </summary>
        private void AddStackColumnValue(string seriesName, string value, int? index)
        {
            double valueDouble = Convert.ToDouble(value);

            KeyValuePair<string, string> row = new KeyValuePair<string, string>(valueDouble.ToString(CultureInfo.InvariantCulture), null);
            KeyValuePair<string, string> emptyRow = new KeyValuePair<string, string>(0.ToString(CultureInfo.InvariantCulture), null);

            if (!index.HasValue)
            {
                _result["ValueOfAwardsSeleccionAbreviada"].Add("ValueOfAwardsSeleccionAbreviada".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsLicitacionPublica"].Add("ValueOfAwardsLicitacionPublica".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsConcursoMeritos"].Add("ValueOfAwardsConcursoMeritos".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsMinimaCuantia"].Add("ValueOfAwardsMinimaCuantia".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsContratacionDirecta"].Add("ValueOfAwardsContratacionDirecta".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsRegimenEspecial"].Add("ValueOfAwardsRegimenEspecial".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsBancoMultilateralOrganismosMultilaterales"].Add("ValueOfAwardsBancoMultilateralOrganismosMultilaterales".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsAPPIniciativaPublica"].Add("ValueOfAwardsAPPIniciativaPublica".Equals(seriesName) ? row : emptyRow);
                _result["ValueOfAwardsAPPIniciativaPrivada"].Add("ValueOfAwardsAPPIniciativaPrivada".Equals(seriesName) ? row : emptyRow);
            }
            else
            {
                // Insert followed by RemoveAt index+1 overwrites the element at index; for
                // example, [10, 0] with index 1 and value 7 becomes [10, 7, 0] and then [10, 7].
                _result[seriesName].Insert(index.Value, row);
                _result[seriesName].RemoveAt(index.Value + 1);
            }
        }

        /// <summary>
        /// Appends the value for a new category; for a known category, adds it to the number
        /// already stored at index and writes the sum back in invariant culture.
        /// </summary>
        private void AddLineValue(string seriesName, string value, int? index)
        {
            double valueDouble = Convert.ToDouble(value);

            KeyValuePair<string, string> row = new KeyValuePair<string, string>(valueDouble.ToString(CultureInfo.InvariantCulture), null);
            KeyValuePair<string, string> emptyRow = new KeyValuePair<string, string>(0.ToString(CultureInfo.InvariantCulture), null);

            if (!index.HasValue)
            {
                _result[seriesName].Add(row);
            }
            else
            {
                // Example: a stored "3" plus an incoming 2 gives 5, which then replaces the
                // element at index through Insert and RemoveAt.
                double rowValue = Convert.ToDouble(_result[seriesName].ElementAt(index.Value).Key) + valueDouble;
                row = new KeyValuePair<string, string>(rowValue.ToString(CultureInfo.InvariantCulture), null);
                _result[seriesName].Insert(index.Value, row);
                _result[seriesName].RemoveAt(index.Value + 1);
            }
        }


        /// <summary>
        /// Maps a procedure group name to its award series key. Matching is exact and
        /// case-sensitive, and unknown names return null so the caller skips the row. No case
        /// yields the two APP series, so they only ever receive zeros.
        /// </summary>
        private string GetGroupNameAssociatedSerie(string groupName)
        {
            switch (groupName)
            {
                case "SeleccionAbreviada":
                    return "ValueOfAwardsSeleccionAbreviada";
                case "LicitacionPublica":
                    return "ValueOfAwardsLicitacionPublica";
                case "ConcursoMeritos":
                    return "ValueOfAwardsConcursoMeritos";
                case "MinimaCuantia":
                    return "ValueOfAwardsMinimaCuantia";
                case "ContratacionDirecta":
                    return "ValueOfAwardsContratacionDirecta";
                case "RegimenEspecial":
                    return "ValueOfAwardsRegimenEspecial";
                case "OrganismosMultilaterales":
                    return "ValueOfAwardsBancoMultilateralOrganismosMultilaterales";
                default:
                    return null;
            }

        }


        /// <summary>
        /// Uses the query's description when the catalogue is null, when the UID is not in it, or
        /// when the item's default language equals the current culture; otherwise returns the
        /// catalogue's localized Description.CurrentValue. SingleOrDefault throws if the catalogue
        /// holds the UID more than once.
        /// </summary>
        private string GetContractTypeDescription(CustomList<TypeOfContractItemDataContract> contractTypeItems, string contractTypeItemUID, string contractTypeDefaultDescription)
        {
            if (contractTypeItems == null)
            {
                return contractTypeDefaultDescription;
            }


            var contractTypeName = contractTypeItems.SingleOrDefault(item => item.UniqueIdentifier.Equals(contractTypeItemUID));

            if (contractTypeName == null || contractTypeName.DefaultLanguage.Equals(BusinessTransaction.CurrentContext.CultureCode))
            {
                return contractTypeDefaultDescription;
            }
            else
            {
                return contractTypeName.Description.CurrentValue;
            }

        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {

            SqlCommand cmd = _SqlConnection.CreateCommand();

            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            if (args == null || args.Count <= 0)
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            if (args != null)
            {
                // Only Year and CategoryGroup are forwarded; other keys in args are ignored, and
                // entries that are missing or whitespace are skipped.
                List<FilterFieldInfo> ListOfFieldsToCheck = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String)
                };


                for (int i = 0; i < ListOfFieldsToCheck.Count; i++)
                {
                    FilterFieldInfo item = ListOfFieldsToCheck[i];
                    if (args.ContainsKey(item.FilterName) && !string.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma is removed from a list value, so "12,34," is
                                // sent as "12,34".
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    string temp = args[item.FilterName];
                                    temp = temp.Remove(args[item.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + item.FilterName, temp);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                }
                                break;
                            default:
                                // Year arrives here and is passed as the raw string from args.
                                cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;
                        }
                    }
                }
            }

            return cmd;
        }

    }
}
