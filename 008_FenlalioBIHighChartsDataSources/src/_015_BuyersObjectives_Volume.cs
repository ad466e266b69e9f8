/*
 * Builds the data for a one-bar comparison of a buyer company's adjudication volume: this year's
 * objective, this year's real awarded total and last year's total. GetSeries returns the fixed
 * figures of GetDummySeries in the training environment. Otherwise it runs one SQL batch for the
 * company and maps its three rows, in order, onto the Objective, Real and LastYear series. Each
 * series holds one string value aligned with the single label in XValues, and valueToDouble turns
 * each database value into an en-US formatted number string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using System.Configuration;
using System.Data.SqlClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _015_BuyersObjectives_Volume : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> toRet = new Dictionary<string, List<KeyValuePair<string, string>>>();

            toRet.Add("LastYear", new List<KeyValuePair<string, string>>());
            toRet.Add("Objective", new List<KeyValuePair<string, string>>());
            toRet.Add("Real", new List<KeyValuePair<string, string>>());
            toRet.Add("XValues", new List<KeyValuePair<string, string>>());

            toRet["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Volume.AdjudicationVolume", "Adjudication Volume"), null));

            toRet["Objective"].Add(new KeyValuePair<string, string>("200000", null));
            toRet["Real"].Add(new KeyValuePair<string, string>("220000", null));
            toRet["LastYear"].Add(new KeyValuePair<string, string>("80000", null));

            return toRet;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // The training branch returns sample data without opening a connection, and
            // alternateLabels is still returned empty.
            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }

            SqlConnection conn = new SqlConnection();

            // The connection string is read from AppSettings, not from the connectionStrings
            // section, so ConnectionStringName is an app-setting key; a missing key leaves the
            // string null and Open throws.
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            SqlCommand cmd = conn.CreateCommand();

            // The batch returns three (label, value) rows. First is the objective: the yearly
            // ExternalValue scaled by the current month's ponderation. Second is the sum of award
            // prices for requests bought by the company in the current calendar year, and third is
            // the same sum for the previous year. When nothing matches, the variable or SUM stays
            // NULL.
            cmd.CommandText =
        @"declare @companyCode as nvarchar(200)
    set @companyCode = @currentCompanyCode
declare @adjudicaitionVolumeObjective as decimal(12,2)

   select @adjudicaitionVolumeObjective = ExternalValue * (select P.Ponderation from DimObjectiveMonthlyPonderation P where P.Year = YEAR(getdate()) and P.Month = Month(getdate()))
     from FactObjective (nolock)
    where DimCompanyCode = @companyCode and DimObjectiveTypeId = 3 and Year = YEAR(getdate())
          
   select '€ Adjudicações Objectivo' [Serie], @adjudicaitionVolumeObjective [Valor]       
          union all
   select '€ Adjudicações Real', SUM(AwardTotalPrice)
     from factAwardSupplierReport            (nolock) A
     join FactProcedureRequest (nolock) R on R.UniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                              and R.DimCompanyCodeBuyer = @companyCode
    where year(A.AwardDateTime) = YEAR(getdate())
          union all
   select '€ Adjudicações Último Ano', SUM(AwardTotalPrice)
     from factAwardSupplierReport            (nolock) A
     join FactProcedureRequest (nolock) R on R.UniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                              and R.DimCompanyCodeBuyer = @companyCode
    where year(A.AwardDateTime) = YEAR(getdate()) - 1";

            // AddWithValue with a null value would leave the parameter unsupplied, so a null
            // company code is sent as an empty string.
            cmd.Parameters.AddWithValue("@currentCompanyCode", CurrentCompanyCode ?? string.Empty);

            SqlDataReader reader = cmd.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> toRet = new Dictionary<string, List<KeyValuePair<string, string>>>();

            toRet.Add("XValues", new List<KeyValuePair<string, string>>());
            toRet.Add("LastYear", new List<KeyValuePair<string, string>>());
            toRet.Add("Objective", new List<KeyValuePair<string, string>>());
            toRet.Add("Real", new List<KeyValuePair<string, string>>());

            toRet["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Volume.AdjudicationVolume", "Adjudication Volume"), null));

            // Rows are read by position with column 1 as the value: first the objective, then the
            // real total, then last year's total. A missing row leaves that series empty. A NULL
            // value arrives as DBNull, whose empty text fails to parse and becomes "0".
            if (reader.Read())
            {
                toRet["Objective"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(1)), null));
            }

            if (reader.Read())
            {
                toRet["Real"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(1)), null));
            }

            if (reader.Read())
            {
                toRet["LastYear"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(1)), null));
            }

            conn.Dispose();

            return toRet;
        }

        /// <summary>
        /// The value is printed, parsed back and rounded to two decimals with a '.' separator, so
        /// 1234.567 becomes "1234.57". If parsing fails, TryParse leaves value at 0, so DBNull and
        /// non-numeric text give "0".
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }

            double value;

            double.TryParse(o.ToString(), out value);

            return Math.Round(value, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
