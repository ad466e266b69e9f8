/*
 * Turns the credit entries configured for an event action into CreditQueueEntry records, applies
 * their points to BalancePoint totals kept per company and queue, and writes activity details. A
 * dictionary keyed "CompanyCode.QueueName" is passed between the steps, so each step sees the
 * balance points the earlier ones loaded and changed. ManageCreditEntryList first updates balances
 * in memory and moves overdrafts onto fallback queues. PersistCreditEntryList then either saves
 * balances and hands the entries to CreditLatePersister, or calls EnterPointActivityDetails, which
 * splits each debit detail across the same fallback chain using the gap between Balance and
 * PreviousBalance.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.LatePersist;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public static class EventCreditManagementHelper
    {
        /// <summary>
        /// Read once, when the type is first initialized; Convert.ToBoolean gives false when the
        /// setting is missing, and any text other than true or false fails type initialization. The
        /// field is public and writable, so changing it at run time switches PersistCreditEntryList
        /// between its two paths.
        /// </summary>
        public static bool UseCreditAgentLatestPersist = Convert.ToBoolean(ConfigurationManager.AppSettings["UseCreditAgentLatePersist"]);
        
        /// <summary>
        /// Builds the key looked up in creditEntries as ProcedureEvent.{ReleaseName}.{action
        /// without dots}; with ReleaseName R1 and action Orders.Create the key is
        /// ProcedureEvent.R1.OrdersCreate.
        /// </summary>
        public static void CreditProcedureEventAction(Dictionary<string,List<CreditEntryInfo>> creditEntries, string companyCode, string userCode,
            string actionName, string transactionName, string transactionReference)
        {
            //Call the original action
            CreditAction(creditEntries, companyCode, userCode, string.Format("ProcedureEvent.{0}.{1}", ConfigurationManager.AppSettings["ReleaseName"], actionName.Replace(".", "")), transactionName,transactionReference);
        }

        /// <summary>
        /// Same as CreditProcedureEventAction with the prefix Event, so Orders.Create becomes
        /// Event.R1.OrdersCreate, a key distinct from the procedure-event one in the same
        /// dictionary.
        /// </summary>
        public static void CreditEventAction(Dictionary<string, List<CreditEntryInfo>> creditEntries, string companyCode, string userCode, string actionName, string transactionName, string transactionReference)
        {
            //Call the original action
            CreditAction(creditEntries, companyCode, userCode, string.Format("Event.{0}.{1}", ConfigurationManager.AppSettings["ReleaseName"], actionName.Replace(".", "")), transactionName, transactionReference);
        }

        /// <summary>
        /// Method for Credit
        /// </summary>
        private static void CreditAction(Dictionary<string, List<CreditEntryInfo>> creditEntries, string companyCode, string userCode, string actionName, string transactionName, string transactionReference)
        {
            //Check if action is already set on credits
            if (creditEntries != null && creditEntries.Count>0 && creditEntries.ContainsKey(actionName))
            {
                // Nothing happens when creditEntries is null, empty or lacks the key. Each
                // CreditEntryInfo configured for the action becomes one CreditQueueEntry carrying
                // the caller's company, user and transaction, so one action can move points on
                // several queues.
                var actionCredit = creditEntries[actionName];
                var CreditQueueEntries = new CustomList<CreditQueueEntry>();
                foreach (var creditEntry in actionCredit)
                {
                    var entry = new CreditQueueEntry();
                    entry.ActionName = creditEntry.ActionName;
                    entry.CreditQueueName = creditEntry.QueueName;
                    entry.TransactionReference = transactionReference;
                    entry.TransactionName = transactionName;
                    entry.PointsPerUse = creditEntry.PointsPerUse;
                    entry.CompanyCode = companyCode;
                    entry.UserCode = userCode;
                    // Each entry reads UtcNow on its own; ManageCreditEntryList copies it into the
                    // balance point's LastMovement.
                    entry.Movement = DateTime.UtcNow;
                    entry.NotCharged = creditEntry.NotCharged;
                    CreditQueueEntries.Add(entry);
                }
                // An action configured with an empty list produces no entries, so no balance point
                // is loaded or saved.
                if (CreditQueueEntries.Count > 0)
                {
                    ManageCreditEntryList(CreditQueueEntries);
                }
            }
        }

        /// <summary>
        /// Applies the entries to the balance points in entities, adding missing ones through
        /// createBalancePoint, then reconciles each with its stored row and pushes overdrafts onto
        /// fallback queues. Nothing is saved here: callers pass the same dictionary on to
        /// PersistCreditEntryList or EnterPointActivityDetails. Entries for the same company and
        /// queue share one BalancePoint, so their points add up.
        /// </summary>
        public static void ManageCreditEntryList(CustomList<CreditQueueEntry> CreditQueueEntries, Dictionary<string, BalancePoint> entities)
        {
            foreach (var item in CreditQueueEntries)
            {
                // SplitPointActivityDetails and TreatFallBacks split this key on '.' back into
                // company code and queue name.
                var key = string.Format("{0}.{1}", item.CompanyCode, item.CreditQueueName);
                //Adds to collection. No need to persist here.
                if (!entities.ContainsKey(key))
                    entities.Add(key, createBalancePoint(item.CompanyCode, item.UserCode, item.CreditQueueName));

                var balancePoint = entities[key];
                balancePoint.LastMovement = item.Movement;
                // Unlimited balance points only get LastMovement. For the others, not-charged
                // entries add their absolute points to NotChargedPoints, negative ones to
                // DebitPoints, and the rest, zero included, to CreditPoints.
                if (!balancePoint.UnLimited)
                {
                    //accumulates points
                    if (item.NotCharged)
                        balancePoint.NotChargedPoints += Math.Abs(item.PointsPerUse);
                    else if (item.PointsPerUse < 0)
                        balancePoint.DebitPoints += Math.Abs(item.PointsPerUse);
                    else
                        balancePoint.CreditPoints += item.PointsPerUse;
                    // PreviousBalance is overwritten for each entry, so after several entries it
                    // holds the balance before the last one. Example: credit 100, debit 80,
                    // balance 20 and an entry of -50 give debit 130, PreviousBalance 20 and
                    // balance -30.
                    balancePoint.PreviousBalance = balancePoint.Balance;
                    balancePoint.Balance = balancePoint.CreditPoints - balancePoint.DebitPoints;
                    balancePoint.IsVisible = true;
                }
            }

            //Persist collection.
            for (var index = 0; index < entities.Keys.Count; index++)
            {
                // Iterates by index and reads Keys.Count on every pass, so no enumerator stays
                // open while values are replaced or TreatFallBacks adds keys.
                var key = entities.Keys.ElementAt(index);
                BalancePoint dbBalancePoint;
                // A balance point flagged IsNew that carries a stored Id is swapped for the
                // instance GetById returns, with the in-memory totals copied onto it. Its
                // PreviousBalance becomes the stored balance, so Balance minus PreviousBalance
                // covers every charged entry of this call. Example: stored balance 20 with
                // in-memory credit 100 and debit 130 gives PreviousBalance 20 and Balance -30.
                if (entities[key].IsNew && entities[key].Id > 0)
                {
                    dbBalancePoint = BalancePointGenerated.Repository.GetById(entities[key].Id);
                    // An unlimited stored row keeps its points; only the movement time is copied.
                    if (dbBalancePoint.UnLimited)
                    {
                        dbBalancePoint.LastMovement = entities[key].LastMovement;
                    }
                    else
                    {
                        dbBalancePoint.CanGoNegative = entities[key].CanGoNegative;
                        // The stored totals are kept in the Original fields before the in-memory
                        // ones overwrite them.
                        dbBalancePoint.OriginalCreditPoints = dbBalancePoint.CreditPoints;
                        dbBalancePoint.OriginalDebitPoints = dbBalancePoint.DebitPoints;
                        dbBalancePoint.DebitPoints = entities[key].DebitPoints;
                        dbBalancePoint.CreditPoints = entities[key].CreditPoints;
                        dbBalancePoint.NotChargedPoints = entities[key].NotChargedPoints;
                        dbBalancePoint.FallBackCreditQueueName = entities[key].FallBackCreditQueueName;
                        dbBalancePoint.PreviousBalance = dbBalancePoint.Balance;
                        dbBalancePoint.Balance = dbBalancePoint.CreditPoints - dbBalancePoint.DebitPoints;
                        dbBalancePoint.NotChargedPoints = entities[key].NotChargedPoints;
                        dbBalancePoint.LastMovement = entities[key].LastMovement;
                        dbBalancePoint.IsVisible = entities[key].IsVisible;
                    }
                    entities[key] = dbBalancePoint;
                }
                else
                {
                    dbBalancePoint = entities[key];
                }

                // A negative balance on a queue that may not go negative and names a fallback is
                // clamped to zero. DebitPoints is set to CreditPoints so that credit minus debit
                // matches the new balance, and the missing points go to the fallback queue.
                // Example: balance -30 becomes 0 and TreatFallBacks debits 30 from
                // CompanyCode.FallBackName. Without a fallback name the balance stays negative.
                if (dbBalancePoint.Balance < 0 && !dbBalancePoint.CanGoNegative && !String.IsNullOrWhiteSpace(dbBalancePoint.FallBackCreditQueueName))
                {
                    var remaining = Math.Abs(dbBalancePoint.Balance);
                    dbBalancePoint.Balance = 0;
                    dbBalancePoint.DebitPoints = dbBalancePoint.CreditPoints;
                    TreatFallBacks(entities, string.Format("{0}.{1}", dbBalancePoint.CompanyCode, dbBalancePoint.FallBackCreditQueueName), remaining, dbBalancePoint.UserCode, dbBalancePoint.LastMovement);
                }
            }
        }

        /// <summary>
        /// Balances are computed first in a fresh dictionary, then that same dictionary, fallback
        /// entries included, is handed to PersistCreditEntryList.
        /// </summary>
        public static void ManageCreditEntryList(CustomList<CreditQueueEntry> CreditQueueEntries)
        {
            var entities = new Dictionary<string, BalancePoint>();
            //First manage memory values
            ManageCreditEntryList(CreditQueueEntries, entities);
            //Persist or register for persist
            PersistCreditEntryList(CreditQueueEntries, entities);
        }

        public static void PersistCreditEntryList(CustomList<CreditQueueEntry> CreditQueueEntries, Dictionary<string, BalancePoint> entities)
        {
            // With late persist on, balance points are saved now and each entry is queued on
            // CreditLatePersister, so no activity details are written in this call. Otherwise
            // EnterPointActivityDetails writes details and balances together, and with
            // forcePersist true any exception escapes.
            if (UseCreditAgentLatestPersist)
            {
                if (entities.Values.Count > 0)
                    BalancePointGenerated.Repository.BalancePointSave(new EntityList<BalancePoint>(entities.Values));
                foreach (var item in CreditQueueEntries)
                {
                    CreditLatePersister.Add(item);
                }
            }
            else
            {
                EnterPointActivityDetails(true, CreditQueueEntries, entities);

            }
        }

        /// <summary>
        /// Starts from an empty dictionary, so balance points come from createBalancePoint with
        /// their stored Balance and PreviousBalance, and the fallback split works from the gap
        /// between those stored values.
        /// </summary>
        public static CustomList<CreditQueueEntry> EnterPointActivityDetails(bool forcePersist, CustomList<CreditQueueEntry> CreditQueueEntries)
        {
            var entities = new Dictionary<string, BalancePoint>();
            return EnterPointActivityDetails(forcePersist, CreditQueueEntries, entities);
        }

        /// <summary>
        /// Writes one PointActivityDetail per entry and saves balance points and details after the
        /// loop. Each balance point's PreviousBalance acts as a cursor: every detail consumes part
        /// of the gap between Balance and PreviousBalance. A debit larger than that gap is cut down
        /// to it, and the rest goes to SplitPointActivityDetails. With forcePersist true, the first
        /// exception leaves before anything is saved.
        /// </summary>
        public static CustomList<CreditQueueEntry> EnterPointActivityDetails(bool forcePersist, CustomList<CreditQueueEntry> CreditQueueEntries, Dictionary<string, BalancePoint> entities)
        {
            var detailEntities = new CustomList<PointActivityDetail>();
            var notProcessedCredits = new CustomList<CreditQueueEntry>();
            foreach (var item in CreditQueueEntries)
            {
                try
                {
                    var key = string.Format("{0}.{1}", item.CompanyCode, item.CreditQueueName);
                    //Load info
                    if (!entities.ContainsKey(key))
                        entities.Add(key, createBalancePoint(item.CompanyCode, item.UserCode, item.CreditQueueName));
                    var balancePoint = entities[key];
                    //Register activity before updating balance
                    var detail = new PointActivityDetail();
                    detail.CompanyCode = balancePoint.CompanyCode;
                    detail.UserCode = balancePoint.UserCode;
                    // Details store the absolute value; Type carries the sign.
                    detail.UsedPoints = Math.Abs(item.PointsPerUse);
                    detail.Period = item.Period;
                    detail.ExpirationDate = item.ExpirationDate;
                    detail.TransactionName = item.TransactionName;
                    detail.ServiceCode = item.ServiceCode;
                    detail.ActionName = item.ActionName;
                    detail.TransactionReference = item.TransactionReference;
                    detail.Date = item.Movement;
                    //Id of credit queue name
                    detail.CreditQueueId = balancePoint.CreditQueueId;
                    detail.NotCharged = item.NotCharged;
                    //Find out type
                    if (detail.NotCharged)
                    {
                        // In both branches, Type follows the sign of PointsPerUse: negative is
                        // Debit, zero or positive is Credit.
                        if (item.PointsPerUse < 0)
                            detail.Type = CreditQueueTypeEnum.Debit;
                        else
                            detail.Type = CreditQueueTypeEnum.Credit;
                    }
                    else
                    {
                        if (item.PointsPerUse < 0)
                            detail.Type = CreditQueueTypeEnum.Debit;
                        else
                            detail.Type = CreditQueueTypeEnum.Credit;
                    }
                    if (!balancePoint.UnLimited)
                    {
                        // remaining is the movement this balance point absorbed that no detail has
                        // claimed yet. Only debits larger than it, on queues that may not go
                        // negative and name a fallback, are split. Example: with Balance clamped
                        // to 0 and PreviousBalance 20, remaining is 20, so a 50-point debit
                        // becomes a 20-point detail here plus 30 points for the fallback queue.
                        var remaining = Math.Abs(balancePoint.Balance - (int)balancePoint.PreviousBalance);
                        //Split debits into fallbacks if needed
                        if (detail.Type == CreditQueueTypeEnum.Debit && remaining - detail.UsedPoints < 0 && !balancePoint.CanGoNegative && !string.IsNullOrWhiteSpace(balancePoint.FallBackCreditQueueName))
                        {
                            var splitRemaining = detail.UsedPoints - remaining;
                            detail.UsedPoints = remaining;
                            //this here so I can split
                            balancePoint.PreviousBalance -= detail.UsedPoints;
                            //save new detail
                            if (detail.UsedPoints > 0)
                                detailEntities.Add(detail);
                            // Fallback details join the same list and fallback balance points the
                            // same dictionary, so the saves after the loop include them.
                            SplitPointActivityDetails(detail, detailEntities, entities, splitRemaining, string.Format("{0}.{1}", balancePoint.CompanyCode, balancePoint.FallBackCreditQueueName), balancePoint.UserCode);
                        }
                        else
                        {

                            //save new detail
                            if (detail.UsedPoints > 0)
                                detailEntities.Add(detail);
                            // Moving the cursor by the recorded points makes the next entry for
                            // the same queue measure against what is left of the gap.
                            balancePoint.PreviousBalance -= detail.UsedPoints;
                        }
                    }
                    else
                    {
                        // Unlimited balance points record every detail as not charged, even one
                        // with zero points, and their PreviousBalance does not move.
                        detail.NotCharged = true;
                        detailEntities.Add(detail);
                    }
                }
                catch (Exception ex)
                {
                    // With forcePersist false, a failing entry is collected for the caller and the
                    // loop goes on with the next one; changes it already made to the dictionary
                    // are kept and saved.
                    if (!forcePersist)
                        notProcessedCredits.Add(item);
                    else
                        throw ex;
                }
            }
            //Persist balance points
            if (entities.Values.Count > 0)
                BalancePointGenerated.Repository.BalancePointSave(new EntityList<BalancePoint>(entities.Values));
            if (detailEntities.Count > 0)
                PointActivityDetailGenerated.Repository.Save(detailEntities);

            // Empty when every entry was processed.
            return notProcessedCredits;
        }

        /// <summary>
        /// Records remaining debit points against the fallback balance point under key item,
        /// reusing the dictionary entry when present and otherwise loading it from the stored rows.
        /// When that queue's own gap is smaller than remaining and it has a fallback too, the
        /// detail is cut to the gap and the method calls itself for the next queue. The details
        /// then follow the same chain of queues that TreatFallBacks debited.
        /// </summary>
        private static void SplitPointActivityDetails(PointActivityDetail baseDetail, CustomList<PointActivityDetail> details, Dictionary<string, BalancePoint> entities, int remaining, string item, string userCode)
        {
            // Zero remaining ends the chain without adding a detail.
            if (remaining == 0)
                return;
            //Load info
            BalancePoint balancePoint;
            if (!entities.ContainsKey(item))
            {
                // partial[0] is the company code and partial[1] the queue name, as the callers
                // build the key.
                var partial = item.Split('.');
                var credits = BalancePointGenerated.Repository.GetBalancePointByCompanyCodeAndName(partial[0], partial[1]);
                GetBalancePointByCompanyCodeAndNameQueryResultSet dbBalancePoint = null;
                foreach (var item2 in credits)
                {
                    // Rows are merged. Points, Id and CreditQueueId come from the first row, a
                    // blank fallback name is filled from later rows, and CanGoNegative and
                    // UnLimited become true if any row has them. Example: rows (no fallback,
                    // false, false) and (Q2, true, false) merge to fallback Q2, CanGoNegative
                    // true, UnLimited false.
                    if (dbBalancePoint == null)
                    {
                        dbBalancePoint = item2;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(dbBalancePoint.FallBackCreditQueueName))
                            dbBalancePoint.FallBackCreditQueueName = item2.FallBackCreditQueueName;
                        if (!dbBalancePoint.CanGoNegative)
                            dbBalancePoint.CanGoNegative = item2.CanGoNegative;
                        if (!dbBalancePoint.UnLimited)
                            dbBalancePoint.UnLimited = item2.UnLimited;
                    }
                }
                balancePoint = new BalancePoint();
                balancePoint.CreditQueueId = dbBalancePoint.CreditQueueId;
                balancePoint.Id = dbBalancePoint.Id;
                balancePoint.OriginalCreditPoints = dbBalancePoint.CreditPoints;
                balancePoint.OriginalDebitPoints = dbBalancePoint.DebitPoints;
                balancePoint.CreditPoints = dbBalancePoint.CreditPoints;
                balancePoint.DebitPoints = dbBalancePoint.DebitPoints;
                balancePoint.CompanyCode = dbBalancePoint.CompanyCode;
                balancePoint.UserCode = userCode;
                balancePoint.Balance = (int)dbBalancePoint.Balance;
                balancePoint.PreviousBalance = dbBalancePoint.PreviousBalance;
                balancePoint.FirstMovement = (DateTime)dbBalancePoint.FirstMovement;
                balancePoint.LastMovement = (DateTime)dbBalancePoint.LastMovement;
                balancePoint.FallBackCreditQueueName = dbBalancePoint.FallBackCreditQueueName;
                balancePoint.CanGoNegative = dbBalancePoint.CanGoNegative;
                balancePoint.UnLimited = dbBalancePoint.UnLimited;
                balancePoint.IsVisible = dbBalancePoint.BPIsVisible;
                balancePoint.NotChargedPoints = dbBalancePoint.NotChargedPoints;
                balancePoint.VersionNumber = dbBalancePoint.VersionNumber;
                entities.Add(item, balancePoint);
            }
            else if (entities[item].IsNew)
            {
                // A dictionary entry flagged IsNew is replaced by the stored instance, which takes
                // over only CanGoNegative and NotChargedPoints from memory.
                var dbBalancePoint = BalancePointGenerated.Repository.GetById(entities[item].Id);
                dbBalancePoint.CanGoNegative = entities[item].CanGoNegative;
                dbBalancePoint.NotChargedPoints = entities[item].NotChargedPoints;
                balancePoint = dbBalancePoint;
                entities[item] = dbBalancePoint;
            }
            else
            {
                balancePoint = entities[item];
            }
            // The fallback detail is a charged debit that inherits transaction, action and date
            // from the detail it splits; Period, ExpirationDate and ServiceCode are not copied.
            var fallBackDetail = new PointActivityDetail();
            fallBackDetail.CompanyCode = balancePoint.CompanyCode;
            fallBackDetail.UserCode = userCode;
            fallBackDetail.UsedPoints = remaining;
            fallBackDetail.TransactionName = baseDetail.TransactionName;
            fallBackDetail.TransactionReference = baseDetail.TransactionReference;
            fallBackDetail.Date = baseDetail.Date;
            fallBackDetail.CreditQueueId = balancePoint.CreditQueueId;
            fallBackDetail.NotCharged = false;
            fallBackDetail.ActionName = baseDetail.ActionName;
            fallBackDetail.Type = CreditQueueTypeEnum.Debit;
            //Split fallbacks in fallbacks if needed
            var rem = Math.Abs(balancePoint.Balance - (int)balancePoint.PreviousBalance);
            // rem is the gap TreatFallBacks left on this queue. Example: a queue at 10 debited 30
            // ends with Balance 0 and PreviousBalance 10, so rem is 10; a 10-point detail stays
            // here and 20 points move on to its fallback.
            if (fallBackDetail.Type == CreditQueueTypeEnum.Debit && rem - fallBackDetail.UsedPoints < 0 && !balancePoint.CanGoNegative && !string.IsNullOrWhiteSpace(balancePoint.FallBackCreditQueueName))
            {
                remaining = fallBackDetail.UsedPoints - rem;
                fallBackDetail.UsedPoints = rem;
                //this here so I can split
                balancePoint.PreviousBalance -= fallBackDetail.UsedPoints;
                //save new detail
                if (fallBackDetail.UsedPoints > 0)
                    details.Add(fallBackDetail);
                SplitPointActivityDetails(fallBackDetail, details, entities, remaining, string.Format("{0}.{1}", balancePoint.CompanyCode, balancePoint.FallBackCreditQueueName), balancePoint.UserCode);
            }
            else
            {
                //save new detail
                if (fallBackDetail.UsedPoints > 0)
                    details.Add(fallBackDetail);
                // Without a further split, the full remaining is recorded on this queue, even when
                // it exceeds the gap.
                balancePoint.PreviousBalance -= fallBackDetail.UsedPoints;
            }
        }

        /// <summary>
        /// Debits remaining points from the fallback balance point under key item. If that drives a
        /// queue that may not go negative below zero, it clamps the queue and passes the shortfall
        /// to that queue's own fallback, recursively. Changes stay in entities for the caller to
        /// save, and balance points loaded here get lastMovement.
        /// </summary>
        private static void TreatFallBacks(Dictionary<string, BalancePoint> entities, string item, int remaining, string userCode, DateTime lastMovement)
        {
            if (remaining == 0)
                return;
            BalancePoint balancePoint;
            //Load info
            if (!entities.ContainsKey(item))
            {
                var partial = item.Split('.');
                var credits = BalancePointGenerated.Repository.GetBalancePointByCompanyCodeAndName(partial[0], partial[1]);
                GetBalancePointByCompanyCodeAndNameQueryResultSet dbBalancePoint = null;
                foreach (var item2 in credits)
                {
                    if (dbBalancePoint == null)
                    {
                        dbBalancePoint = item2;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(dbBalancePoint.FallBackCreditQueueName))
                            dbBalancePoint.FallBackCreditQueueName = item2.FallBackCreditQueueName;
                        if (!dbBalancePoint.CanGoNegative)
                            dbBalancePoint.CanGoNegative = item2.CanGoNegative;
                        if (!dbBalancePoint.UnLimited)
                            dbBalancePoint.UnLimited = item2.UnLimited;
                    }
                }
                // createBalancePoint runs the same query again before turning to
                // GetBalancePointByDefaultConfiguration, and its LastMovement is then replaced by
                // the triggering one.
                if (dbBalancePoint == null)
                {
                    // No stored row for this queue, so the default configuration is used.
                    balancePoint = createBalancePoint(partial[0], userCode, partial[1]);
                    balancePoint.LastMovement = lastMovement;
                }
                else
                {
                    // Unlike createBalancePoint, this copy takes LastMovement from the triggering
                    // movement, not from the stored row.
                    balancePoint = new BalancePoint();
                    balancePoint.CreditQueueId = dbBalancePoint.CreditQueueId;
                    balancePoint.Id = dbBalancePoint.Id;
                    balancePoint.CreditPoints = dbBalancePoint.CreditPoints;
                    balancePoint.DebitPoints = dbBalancePoint.DebitPoints;
                    balancePoint.OriginalCreditPoints = dbBalancePoint.CreditPoints;
                    balancePoint.OriginalDebitPoints = dbBalancePoint.DebitPoints;
                    balancePoint.NotChargedPoints = dbBalancePoint.NotChargedPoints;
                    balancePoint.CompanyCode = dbBalancePoint.CompanyCode;
                    balancePoint.UserCode = userCode;
                    balancePoint.LastMovement = lastMovement;
                    balancePoint.PreviousBalance = dbBalancePoint.PreviousBalance;
                    balancePoint.Balance = (int)dbBalancePoint.Balance;
                    balancePoint.FirstMovement = (DateTime)dbBalancePoint.FirstMovement;
                    balancePoint.FallBackCreditQueueName = dbBalancePoint.FallBackCreditQueueName;
                    balancePoint.CanGoNegative = dbBalancePoint.CanGoNegative;
                    balancePoint.UnLimited = dbBalancePoint.UnLimited;
                    balancePoint.IsVisible = dbBalancePoint.BPIsVisible;
                    balancePoint.VersionNumber = dbBalancePoint.VersionNumber;
                }
                entities.Add(item, balancePoint);
            }
            else if (entities[item].IsNew)
            {
                // As in ManageCreditEntryList, a flagged entry is swapped for the stored instance
                // carrying the in-memory totals; the debit step below then resets PreviousBalance
                // to the recomputed balance.
                var dbBalancePoint = BalancePointGenerated.Repository.GetById(entities[item].Id);
                dbBalancePoint.CanGoNegative = entities[item].CanGoNegative;
                dbBalancePoint.OriginalDebitPoints = dbBalancePoint.DebitPoints;
                dbBalancePoint.OriginalCreditPoints = dbBalancePoint.CreditPoints;
                dbBalancePoint.DebitPoints = entities[item].DebitPoints;
                dbBalancePoint.NotChargedPoints = entities[item].NotChargedPoints;
                dbBalancePoint.CreditPoints = entities[item].CreditPoints;
                dbBalancePoint.PreviousBalance = dbBalancePoint.Balance;
                dbBalancePoint.Balance = dbBalancePoint.CreditPoints - dbBalancePoint.DebitPoints;
                dbBalancePoint.NotChargedPoints = entities[item].NotChargedPoints;
                dbBalancePoint.LastMovement = entities[item].LastMovement;
                balancePoint = dbBalancePoint;
                entities[item] = dbBalancePoint;
            }
            else
            {
                balancePoint = entities[item];
            }
            // PreviousBalance is set just before the debit, so SplitPointActivityDetails can read
            // the debited amount as Balance minus PreviousBalance. Example: balance 10 and
            // remaining 30 give PreviousBalance 10, Balance -20 and DebitPoints raised by 30.
            balancePoint.PreviousBalance = balancePoint.Balance;
            balancePoint.Balance -= Math.Abs(remaining);
            balancePoint.DebitPoints += Math.Abs(remaining);
            // This is the same clamp as in ManageCreditEntryList: Balance -20 becomes 0,
            // DebitPoints drops back to CreditPoints, and 20 points go to the next fallback. The
            // chain stops at a queue that can go negative, has no fallback name, or stays at zero
            // or above.
            if (balancePoint.Balance < 0 && !balancePoint.CanGoNegative && !String.IsNullOrWhiteSpace(balancePoint.FallBackCreditQueueName))
            {
                remaining = Math.Abs(balancePoint.Balance);
                balancePoint.Balance = 0;
                balancePoint.DebitPoints = balancePoint.CreditPoints;
                TreatFallBacks(entities, string.Format("{0}.{1}", balancePoint.CompanyCode, balancePoint.FallBackCreditQueueName), remaining, userCode, lastMovement);
            }
        }

        /// <summary>
        /// Builds a new in-memory BalancePoint for a company and queue. It uses the stored rows,
        /// merged as in SplitPointActivityDetails, or, when the query returns null or no rows, the
        /// result of GetBalancePointByDefaultConfiguration cast to its query result type. Callers
        /// may later swap the returned object for the instance GetById returns.
        /// </summary>
        private static BalancePoint createBalancePoint(string companyCode, string userCode, string creditQueueName)
        {
            var credits = BalancePointGenerated.Repository.GetBalancePointByCompanyCodeAndName(companyCode, creditQueueName);
            var balancePoint = new BalancePoint();
            if (credits != null && credits.Count > 0)
            {
                GetBalancePointByCompanyCodeAndNameQueryResultSet dbBalancePoint = null;
                foreach (var item2 in credits)
                {
                    if (dbBalancePoint == null)
                    {
                        dbBalancePoint = item2;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(dbBalancePoint.FallBackCreditQueueName))
                            dbBalancePoint.FallBackCreditQueueName = item2.FallBackCreditQueueName;
                        if (!dbBalancePoint.CanGoNegative)
                            dbBalancePoint.CanGoNegative = item2.CanGoNegative;
                        if (!dbBalancePoint.UnLimited)
                            dbBalancePoint.UnLimited = item2.UnLimited;
                    }
                }
                balancePoint.CreditQueueId = dbBalancePoint.CreditQueueId;
                balancePoint.Id = dbBalancePoint.Id;
                balancePoint.OriginalCreditPoints = dbBalancePoint.CreditPoints;
                balancePoint.OriginalDebitPoints = dbBalancePoint.DebitPoints;
                balancePoint.CreditPoints = dbBalancePoint.CreditPoints;
                balancePoint.DebitPoints = dbBalancePoint.DebitPoints;
                balancePoint.CompanyCode = dbBalancePoint.CompanyCode;
                balancePoint.UserCode = userCode;
                balancePoint.Balance = (int)dbBalancePoint.Balance;
                balancePoint.PreviousBalance = dbBalancePoint.PreviousBalance;
                balancePoint.FirstMovement = (DateTime)dbBalancePoint.FirstMovement;
                balancePoint.LastMovement = (DateTime)dbBalancePoint.LastMovement;
                balancePoint.FallBackCreditQueueName = dbBalancePoint.FallBackCreditQueueName;
                balancePoint.CanGoNegative = dbBalancePoint.CanGoNegative;
                balancePoint.UnLimited = dbBalancePoint.UnLimited;
                balancePoint.IsVisible = dbBalancePoint.BPIsVisible;
                balancePoint.NotChargedPoints = dbBalancePoint.NotChargedPoints;
                balancePoint.VersionNumber = dbBalancePoint.VersionNumber;
            }
            else
            {
                // For a queue with no stored rows for this company, the default configuration
                // supplies CreditQueueId, Id, the starting points and the fallback and limit
                // flags.
                var dbBalancePoint = (GetBalancePointByDefaultConfigurationQueryResultSet)BalancePointGenerated.Repository.GetBalancePointByDefaultConfiguration(companyCode, creditQueueName);
                balancePoint.CreditQueueId = dbBalancePoint.CreditQueueId;
                balancePoint.Id = dbBalancePoint.Id;
                balancePoint.OriginalCreditPoints = dbBalancePoint.CreditPoints;
                balancePoint.OriginalDebitPoints = dbBalancePoint.DebitPoints;
                balancePoint.CreditPoints = dbBalancePoint.CreditPoints;
                balancePoint.DebitPoints = dbBalancePoint.DebitPoints;
                balancePoint.CompanyCode = dbBalancePoint.CompanyCode;
                balancePoint.UserCode = userCode;
                balancePoint.Balance = (int)dbBalancePoint.Balance;
                balancePoint.PreviousBalance = dbBalancePoint.PreviousBalance;
                balancePoint.FirstMovement = (DateTime)dbBalancePoint.FirstMovement;
                balancePoint.LastMovement = (DateTime)dbBalancePoint.LastMovement;
                balancePoint.FallBackCreditQueueName = dbBalancePoint.FallBackCreditQueueName;
                balancePoint.CanGoNegative = dbBalancePoint.CanGoNegative;
                balancePoint.UnLimited = dbBalancePoint.UnLimited;
                balancePoint.IsVisible = dbBalancePoint.BPIsVisible;
                balancePoint.NotChargedPoints = dbBalancePoint.NotChargedPoints;
            }
            return balancePoint;
        }
    }

}
