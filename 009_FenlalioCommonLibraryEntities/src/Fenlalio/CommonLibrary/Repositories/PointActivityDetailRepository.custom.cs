/*
 * Adds a hand-written expiring-credits query to the generated point-activity repository. The
 * one-argument overload forwards with ignoreCaches set to false. The two-argument overload sends
 * four filters to a stored procedure and returns its rows as a paged list.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Repositories
{
    #region PointActivityDetailRepository

    public class PointActivityDetailRepository : PointActivityDetailRepositoryGenerated
    {
        public PointActivityDetailRepository(string databaseName) : base(databaseName)
        {
        }

        #region db methods



        #region @@ListQueries

        #region @@VIRTUAL
        public virtual PagedList<ExpiringCredits> GetExpiringCredits(GetExpiringCreditsQueryParameters args)
        {
            return GetExpiringCredits(args, false);
        }

        public virtual PagedList<ExpiringCredits> GetExpiringCredits(GetExpiringCreditsQueryParameters args, bool ignoreCaches)
        {
            PagedList<ExpiringCredits> expiringCredits;
            // Each value goes through GetDbValue before it is added. The names given here are the
            // ones the procedure receives, so renaming one on either side breaks the call.
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("ExpirationStartDate", DbType.DateTime2, GetDbValue(args.ExpirationStartDate));
            parms.AddInParameter("ExpirationEndDate", DbType.DateTime2, GetDbValue(args.ExpirationEndDate));
            parms.AddInParameter("CompanyCodeFilter", DbType.String, GetDbValue(args.CompanyCode));
            parms.AddInParameter("CreditQueueFilter", DbType.Int32, GetDbValue(args.CreditQueueId));


            expiringCredits = GetCustomList<ExpiringCredits>(parms, "[dbo].[GetExpiringCredits]", ignoreCaches);

            return expiringCredits;
        }
        #endregion
        #endregion
        #endregion db methods
    }
    #endregion
}
