/*
 * Builds three chart series, Objective, Real and LastYear, each holding one value for buying
 * tenders, budgeting tenders and awards. The values come from a single SQL Server batch, or from
 * fixed sample values in a training environment. The batch returns nine (Serie, Valor) rows in
 * three groups of three. GetSeries reads them in order: the first row of each group goes to
 * Objective, the second to Real and the third to LastYear, against three translated XValues
 * labels. Values pass through valueToDouble as rounded en-US strings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Number of Tenders of Buyers against their Objectives by Month in the current year
    /// 
    /// Comparison Real Quotation(Buying/Budgeting), Real Adjudications vs Objetives, Last year
    /// </summary>        
    public class _014_BuyersObjectives_Number : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// DummySeries method for _014_BuyersObjectives_Number class
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            // Sample data in the live layout: three labels, and three values per series in label
            // order.
            var r = new Dictionary<string, List<KeyValuePair<string, string>>>();
            r.Add("XValues", new List<KeyValuePair<string, string>>());
            r.Add("LastYear", new List<KeyValuePair<string, string>>());
            r.Add("Objective", new List<KeyValuePair<string, string>>());
            r.Add("Real", new List<KeyValuePair<string, string>>());
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Number.TendersBuying", "#Tenders - Buying"), null));
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Number.TendersBudgeting", "#Tenders - Budgeting"), null));
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Number.Adjudications", "#Adjudications"), null));
            r["Objective"].Add(new KeyValuePair<string, string>("30", null));
            r["Objective"].Add(new KeyValuePair<string, string>("42", null));
            r["Objective"].Add(new KeyValuePair<string, string>("12", null));
            r["Real"].Add(new KeyValuePair<string, string>("12", null));
            r["Real"].Add(new KeyValuePair<string, string>("15", null));
            r["Real"].Add(new KeyValuePair<string, string>("7", null));
            r["LastYear"].Add(new KeyValuePair<string, string>("25", null));
            r["LastYear"].Add(new KeyValuePair<string, string>("34", null));
            r["LastYear"].Add(new KeyValuePair<string, string>("12", null));
            return r;
        }

        /// <summary>
        /// GetSeries method for _014_BuyersObjectives_Number class
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // alternateLabels is always returned empty.
            alternateLabels = new Dictionary<string, string>();

            // Training mode returns the sample before any database connection is opened.
            if (isTrainingEnvironment)
                return GetDummySeries();

            #region SQL Connection
            SqlConnection conn = new SqlConnection();
            // ConnectionStringName is an appSettings key whose value is used as the SQL Server
            // connection string.
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            #endregion

            #region Query execution
            // Each objective is the yearly ExternalValue for the company and objective type 0, 1
            // or 2, multiplied by the Ponderation of the current month, with getdate() read on the
            // database server. The variables are numeric with no scale, so weighted objectives
            // keep no decimals, and isnull turns a missing objective into 0. Real and last-year
            // rows count requests of the matching IsBudgetingType published this year or last
            // year, or awards on requests bought by the company.
            cmd.CommandText = @"declare @companyCode as nvarchar(200)
    set @companyCode = @currentCompanyCode
declare @tendersBuyingObjective as numeric
declare @tendersQuotatingObjective as numeric
declare @adjudicaitionsObjective as numeric

   select @tendersBuyingObjective = ExternalValue * (select P.Ponderation from DimObjectiveMonthlyPonderation P where P.Year = YEAR(getdate()) and P.Month = Month(getdate()))
     from FactObjective (nolock)
    where DimCompanyCode = @companyCode and DimObjectiveTypeId = 0 and Year = YEAR(getdate())
 
   select @tendersQuotatingObjective = ExternalValue * (select P.Ponderation from DimObjectiveMonthlyPonderation P where P.Year = YEAR(getdate()) and P.Month = Month(getdate()))
     from FactObjective
    where DimCompanyCode = @companyCode and DimObjectiveTypeId = 1 and Year = YEAR(getdate())
  
   select @adjudicaitionsObjective = ExternalValue * (select P.Ponderation from DimObjectiveMonthlyPonderation P where P.Year = YEAR(getdate()) and P.Month = Month(getdate()))
     from FactObjective (nolock)
    where DimCompanyCode = @companyCode and DimObjectiveTypeId = 2 and Year = YEAR(getdate())
  
  select '#Consultas Compra Objectivo' [Serie], isnull(@tendersBuyingObjective, 0) [Valor]
          union all
   select '#Consultas Compra Real', COUNT(*)
     from FactProcedureRequest   (nolock) R 
     join DimProcedureRequestType (nolock) T on R.DimProcedureRequestTypeId = T.Id
                                            and T.IsBudgetingType = 0
    where DimCompanyCodeBuyer = @companyCode and Year(RequestOnlinePublishingDate) = YEAR(getdate())
          union all
   select '#Consultas Compra Último Ano', COUNT(*)
     from FactProcedureRequest   (nolock) R
     join DimProcedureRequestType (nolock) T on R.DimProcedureRequestTypeId = T.Id
                                                and T.IsBudgetingType = 0
    where DimCompanyCodeBuyer = @companyCode and Year(RequestOnlinePublishingDate) = YEAR(getdate())-1
		  union all
   select '#Consultas Orçamento Objectivo' [Serie], isnull(@tendersQuotatingObjective, 0) [Valor]
          union all
   select '#Consultas Orçamento Real', COUNT(*)
     from FactProcedureRequest   (nolock) R
     join DimProcedureRequestType (nolock) T on R.DimProcedureRequestTypeId = T.Id
                                                and T.IsBudgetingType = 1
    where DimCompanyCodeBuyer = @companyCode and Year(RequestOnlinePublishingDate) = YEAR(getdate())
          union all
   select '#Consultas Orçamento Último Ano', COUNT(*)
     from FactProcedureRequest   (nolock) R
     join DimProcedureRequestType (nolock) T on R.DimProcedureRequestTypeId = T.Id
                                                and T.IsBudgetingType = 1
    where DimCompanyCodeBuyer = @companyCode and Year(RequestOnlinePublishingDate) = YEAR(getdate())-1
		  union all
   select '# Adjudicações Objectivo' [Serie], isnull(@adjudicaitionsObjective, 0) [Valor]
          union all
   select '# Adjudicações Real', COUNT(*)
     from factAwardSupplierReport            (nolock) A
     join FactProcedureRequest (nolock) R on R.UniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                              and R.DimCompanyCodeBuyer = @companyCode
    where year(A.AwardDateTime) = YEAR(getdate())
          union all
   select '# Adjudicações Último Ano', COUNT(*)
     from factAwardSupplierReport            (nolock) A
     join FactProcedureRequest (nolock) R on R.UniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                              and R.DimCompanyCodeBuyer = @companyCode
    where year(A.AwardDateTime) = YEAR(getdate()) - 1";
            // The company code goes in as a parameter rather than into the SQL text, and a null
            // code is sent as an empty string.
            cmd.Parameters.AddWithValue("@currentCompanyCode", (object)CurrentCompanyCode ?? string.Empty);
            SqlDataReader rs = cmd.ExecuteReader();
            #endregion

            #region Dictionary that holds the references (keys) and datasources (values) for ChartComponent :: Initialization and XValues
            // Labels follow the order of the three row groups: buying, budgeting, awards.
            var r = new Dictionary<string, List<KeyValuePair<string, string>>>();
            r.Add("XValues", new List<KeyValuePair<string, string>>());
            r.Add("LastYear", new List<KeyValuePair<string, string>>());
            r.Add("Objective", new List<KeyValuePair<string, string>>());
            r.Add("Real", new List<KeyValuePair<string, string>>());
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Number.TendersBuying", "#Tenders - Buying"), null));
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Number.TendersBudgeting", "#Tenders - Budgeting"), null));
            r["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_Objectives_Number.Adjudications", "#Adjudications"), null));
            // Three passes of three reads. The loop takes rows in the order the SELECTs are
            // written and never checks the Serie text. If the reader runs out early, the remaining
            // Read calls return false and the series end up shorter than XValues.
            for (int i = 0; i < 3; i++)
            {
                if(rs.Read())
                {
                    // Column 1 is Valor: an int for the COUNT rows and a numeric for the objective
                    // rows, both handled by valueToDouble.
                    r["Objective"].Add(new KeyValuePair<string, string>(valueToDouble(rs.GetValue(1)), null));
                }
                if(rs.Read())
                {
                    r["Real"].Add(new KeyValuePair<string, string>(valueToDouble(rs.GetValue(1)), null));
                }
                if(rs.Read())
                {
                    r["LastYear"].Add(new KeyValuePair<string, string>(valueToDouble(rs.GetValue(1)), null));
                }
            }

            #endregion Dictionary that holds the references (keys) and datasources (values) for ChartComponent :: Initialization and XValues
                        
            // The connection is disposed only after all rows have been read.
            conn.Dispose();

            return r;
        }

        /// <summary>
        /// Converts SQL values into usable doubles 
        /// </summary>
        private string valueToDouble(object o)
        {
            // A SQL NULL arrives as DBNull, not null, but its text is empty, so TryParse fails and
            // it also becomes "0".
            if (o == null)
                return "0";
            double so;
            double.TryParse(o.ToString(), out so);
            // Rounds to two places with a dot separator, e.g. 12.5 becomes "12.5".
            return Math.Round(so, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
