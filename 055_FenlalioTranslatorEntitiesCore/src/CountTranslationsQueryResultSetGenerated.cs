/*
 * Turns one row of the translation count result into an object: Fill looks up LanguageName,
 * LanguageCode and CountTranslations by column name and copies each one only when its value is not
 * DB null.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
    
namespace Fenlalio.Translator.Entities.Core
{
	public partial class CountTranslationsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		public virtual string LanguageName {get; set;}
		public virtual string LanguageCode {get; set;}
		public virtual int CountTranslations {get; set;}

    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("LanguageName")))
			{
				LanguageName = BaseEntity.GetString(dr, "LanguageName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("LanguageCode")))
			{
				LanguageCode = BaseEntity.GetString(dr, "LanguageCode");
			}

			// A NULL count skips the assignment, so a new object keeps 0 here.
			if (!dr.IsDBNull(dr.GetOrdinal("CountTranslations")))
			{
				CountTranslations = BaseEntity.GetInt32(dr, "CountTranslations");
			}

        }
	}
}
