/*
 * Maps AuctionBid entities to the dbo.AuctionBid stored procedures. The base repository picks a
 * procedure from InsertProc, UpdateProc or DeleteProc and asks the matching Add…Parameters
 * override to fill the command. Insert and update share one parameter builder that differs only in
 * whether the key is sent, while delete sends the key alone. Reads choose between procedures that
 * do or do not return audit fields.
 */
using System;
using System.Data;
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Loads and stores <see cref="AuctionBid"/> entities through the dbo.AuctionBid* stored procedures.
    /// </summary>
    public class AuctionBidRepository : EntityRepository<AuctionBid>
    {
        public const string PROC_INSERT = "dbo.AuctionBidInsert";
        public const string PROC_UPDATE = "dbo.AuctionBidUpdate";
        public const string PROC_DELETE = "dbo.AuctionBidDelete";

        public AuctionBidRepository(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc
        { get { return PROC_INSERT; } }

        protected override string UpdateProc
        { get { return PROC_UPDATE; } }

        protected override string DeleteProc
        { get { return PROC_DELETE; } }

        /// <summary>
        /// Fills the command with the bid's columns. Mode 1 is insert and mode 2 is update, and
        /// only update adds Id, so an insert never sends the key. Parameter names are passed as
        /// written and must match the names the procedures declare.
        /// </summary>
        private void AddCommonParameters(DbCommand command, AuctionBid entity, int mode)
        {
            if (mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "auctionId", DbType.String, GetDbValue(entity.auctionId));
            Database.AddInParameter(command, "bidderId", DbType.String, GetDbValue(entity.bidderId));
            Database.AddInParameter(command, "rank", DbType.Int32, GetDbValue(entity.rank));
            Database.AddInParameter(command, "biddingId", DbType.String, GetDbValue(entity.biddingId));
            Database.AddInParameter(command, "biddingRank", DbType.Int32, GetDbValue(entity.biddingRank));
            Database.AddInParameter(command, "biddingBidValue", DbType.Decimal, GetDbValue(entity.biddingBidValue));
            Database.AddInParameter(command, "biddingTotalValue", DbType.Decimal, GetDbValue(entity.biddingTotalValue));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, AuctionBid entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, AuctionBid entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, AuctionBid entity)
        {
            // Delete identifies the row by Id only; no other column is sent.
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        public override AuctionBid GetById(long Id)
        {
            // Defaults to no audit fields with caches allowed: GetById(5) becomes GetById(5, null,
            // false) and runs the procedure without audit fields.
            return GetById(Id, null, false);
        }

        public override AuctionBid GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Reads one bid by id; the audit fields come only when asked for.
        /// </summary>
        public override AuctionBid GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            // Only an explicit true reads audit fields; null and false both take the procedure
            // without them. The last argument to GetCustom says whether audit columns are in the
            // result, so it must match the procedure chosen.
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                return GetCustom(parameters, "[dbo].[AuctionBidGetById]", ignoreCaches, true);
            return GetCustom(parameters, "[dbo].[AuctionBidGetByIdWithoutAuditFields]", ignoreCaches, false);
        }

        public virtual EntityList<AuctionBid> GetAll(bool? GetAuditFields)
        {
            // Keeps caches in use unless the caller asks otherwise.
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Reads every bid; the audit fields come only when asked for.
        /// </summary>
        public virtual EntityList<AuctionBid> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            // Same choice as GetById: only true selects the procedure that returns audit fields.
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                return GetCustomList("[dbo].[AuctionBidGetAll]", ignoreCaches, true);
            return GetCustomList("[dbo].[AuctionBidGetAllWithoutAuditFields]", ignoreCaches, false);
        }
    }
}
