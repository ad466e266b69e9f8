/*
 * Receives inbox items and changes the state of opportunity dossiers tied to a buyer's procedure
 * profile instance, choosing the handling from the item's content class name. Three message kinds
 * build application, session and process info and run a business transaction, where a blank
 * Output.Success means success and any other text is the error. The four "Retro" kinds deserialize
 * through ProcedureProfileHelper and call private methods that write dossier states straight
 * through OpportunityDossier.Repository, returning a small result object instead of throwing. Each
 * matched branch returns the report list filled by the base class's AddSuccessToProcessReportList
 * or AddErrorsToProcessReportList.
 */
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using System;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using AlneDex.ProcurementProcedureProfile.Engine.Entities.Services.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Entities.Marketplace.ProcedureProfile;

namespace Fenlalio.Communication.Library.OpportunityDossierConsumerAgent
{
    /// <summary>
    /// Opportunity dossier consumer agent
    /// </summary>
    public class OpportunityDossierConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// Command reply for operation
        /// </summary>
        /// <param name="item"> Received item data </param>
        /// <returns> Return ProcessReport List </returns>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            // Passed into whichever report helper a branch calls; if no content class name
            // matches, it is returned still empty at the end.
            List<ProcessReport> reportList = new List<ProcessReport>();

            var systemUserCodeLocal = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode;

            // Matching is exact and case-sensitive, so a name that differs only in letter case
            // falls through to the empty report list.
            if (item.ContentClassName.Equals("ChangeStateComplexOnOpportunityFromBuyerSide"))
            {
                // Deserialization and int.Parse run before any try block, so a malformed payload
                // throws out of ProcessItem instead of producing an error report.
                ProcedureProfileHelper.ContentToDeserialize deserializedValue = ProcedureProfileHelper.DeserializeContent(item.ContentData);
                string companyCode = deserializedValue.companyCode;
                string userCode = deserializedValue.userCode;
                string ppi = deserializedValue.ppi;
                string catalogName = deserializedValue.catalogName;
                // The catalog version arrives as text and must be a plain integer: "12" gives 12,
                // while "1.0" or an empty value throws FormatException.
                int catalogVersion = int.Parse(deserializedValue.catalogVersion);
                string conditionState = deserializedValue.conditionDocState;
                string changeToState = deserializedValue.changeDocStateTo;

                // Marks the call as coming from the Scheduler, stamped with the current UTC time.
                CommonLibrary.BusinessTransactions.ApplicationInfo appInfo = new CommonLibrary.BusinessTransactions.ApplicationInfo()
                {
                    ClientApplicationName = CommonLibrary.Common.ApplicationNamesEnum.Scheduler,
                    ClientApplicationDateTime = DateTime.UtcNow
                };
                // Acts as the user and company carried in the message, unlike the
                // ChangeOpportunityDossierState branch, which uses the system user and company.
                CommonLibrary.BusinessTransactions.SessionInfo session = new CommonLibrary.BusinessTransactions.SessionInfo()
                {
                    ResponsibleUser = userCode,
                    LoggedCompanyCode = companyCode
                };
                // The ppi serves as process code, buyer-side process code and document identifier,
                // and the document type names the procedure profile instance entity.
                CommonLibrary.BusinessTransactions.ProcessInfo pprofileInfo = new CommonLibrary.BusinessTransactions.ProcessInfo()
                {
                    ProcessCode = ppi,
                    ProcessCodeBuyerSide = ppi,
                    DocumentIdentifier = ppi,
                    DocumentType = "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance"
                };

                // The using block disposes the transaction on every return path below, including
                // the one from the catch.
                using (ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransaction transaction = new ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransaction(appInfo, session, pprofileInfo))
                {
                    try
                    {
                        // Input must be set before Execute; this variant forwards both a condition
                        // state and a target state.
                        transaction.Input = new ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransactionInput()
                        {
                            PPIUniqueidentifier = ppi,
                            BuyerCompanyCode = companyCode,
                            CatalogName = catalogName,
                            CatalogVersion = catalogVersion,
                            ConditionState = conditionState,
                            ChangeToState = changeToState
                        };
                        // Result and failure are read only from transaction.Output.Success
                        // afterwards.
                        transaction.Execute();

                        // Output.Success carries error text rather than a flag: null, "" or
                        // whitespace gives a success report, while any other text, for example
                        // "State not allowed", becomes the error message of an error report.
                        if (string.IsNullOrWhiteSpace(transaction.Output.Success))
                        {
                            return AddSuccessToProcessReportList(reportList, targetRecipients);
                        }
                        else
                        {
                            return AddErrorsToProcessReportList(reportList, targetRecipients, transaction.Output.Success);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from Execute or from reading Output are turned into an error
                        // report, so this part never throws to the caller.
                        return AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                    }
                }
            }
            else if (item.ContentClassName.Equals("ChangeStateOnOpportunityFromBuyerSide"))
            {

                // Same payload shape and same setup as the complex branch above, but only
                // changeDocStateTo is forwarded, without a condition state.
                ProcedureProfileHelper.ContentToDeserialize deserializedValue = ProcedureProfileHelper.DeserializeContent(item.ContentData);
                string companyCode = deserializedValue.companyCode;
                string userCode = deserializedValue.userCode;
                string ppi = deserializedValue.ppi;
                string catalogName = deserializedValue.catalogName;
                // Parsed outside the try below, so a non-numeric catalog version escapes
                // ProcessItem as an exception.
                int catalogVersion = int.Parse(deserializedValue.catalogVersion);
                string docuniquename = deserializedValue.docuniquename;
                string changeToState = deserializedValue.changeDocStateTo;

                CommonLibrary.BusinessTransactions.ApplicationInfo appInfo = new CommonLibrary.BusinessTransactions.ApplicationInfo()
                {
                    ClientApplicationName = CommonLibrary.Common.ApplicationNamesEnum.Scheduler,
                    ClientApplicationDateTime = DateTime.UtcNow
                };
                CommonLibrary.BusinessTransactions.SessionInfo session = new CommonLibrary.BusinessTransactions.SessionInfo()
                {
                    ResponsibleUser = userCode,
                    LoggedCompanyCode = companyCode
                };
                CommonLibrary.BusinessTransactions.ProcessInfo pprofileInfo = new CommonLibrary.BusinessTransactions.ProcessInfo()
                {
                    ProcessCode = ppi,
                    ProcessCodeBuyerSide = ppi,
                    DocumentIdentifier = ppi,
                    DocumentType = "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance"
                };

                // Disposed on every return path, as in the complex branch.
                using (ChangeOpportunityDossierStateFromBuyerActionsBusinessTransaction transaction = new ChangeOpportunityDossierStateFromBuyerActionsBusinessTransaction(appInfo, session, pprofileInfo))
                {
                    try
                    {
                        // StateToChange takes the target state; no condition is passed, so the
                        // transaction gets no state to compare against.
                        transaction.Input = new ChangeOpportunityDossierStateFromBuyerActionsBusinessTransactionInput()
                        {
                            PPIUniqueidentifier = ppi,
                            BuyerCompanyCode = companyCode,
                            CatalogName = catalogName,
                            CatalogVersion = catalogVersion,
                            StateToChange = changeToState

                        };
                        transaction.Execute();

                        // Blank Output.Success means success; any text is reported as the error.
                        if (string.IsNullOrWhiteSpace(transaction.Output.Success))
                        {
                            return AddSuccessToProcessReportList(reportList, targetRecipients);
                        }
                        else
                        {
                            return AddErrorsToProcessReportList(reportList, targetRecipients, transaction.Output.Success);
                        }
                    }
                    catch (Exception ex)
                    {
                        return AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                    }
                }

            }
            else if (item.ContentClassName.Equals("ChangeOpportunityDossierState"))
            {
                // This kind carries plain XML rather than helper-serialized content; LoadXml
                // throws XmlException on malformed text, outside any try.
                XmlDocument document = new XmlDocument();
                document.LoadXml(item.ContentData);

                // The indexers return the first child element of that exact, case-sensitive name,
                // or null if it is absent, so a missing DataFields or field element makes this
                // chain throw. InnerXml keeps markup and escapes, so "A&amp;B" is read as written.
                string companyCode = document["DataFields"]["companycode"].InnerXml;
                string opportunityState = document["DataFields"]["opportunityState"].InnerXml;
                string PPI = document["DataFields"]["relatedPPI"].InnerXml;

                CommonLibrary.BusinessTransactions.ApplicationInfo appInfo = new CommonLibrary.BusinessTransactions.ApplicationInfo()
                {
                    ClientApplicationName = CommonLibrary.Common.ApplicationNamesEnum.Scheduler,
                    ClientApplicationDateTime = DateTime.UtcNow
                };
                // The payload names no user, so the transaction runs as the system user and system
                // company from CommonSettings.
                CommonLibrary.BusinessTransactions.SessionInfo session = new CommonLibrary.BusinessTransactions.SessionInfo()
                {
                    ResponsibleUser = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                    LoggedCompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode
                };
                CommonLibrary.BusinessTransactions.ProcessInfo pprofileInfo = new CommonLibrary.BusinessTransactions.ProcessInfo()
                {
                    ProcessCode = PPI,
                    ProcessCodeBuyerSide = PPI,
                    DocumentIdentifier = PPI,
                    DocumentType = "AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance"
                };

                using (ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransaction transaction = new ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransaction(appInfo, session, pprofileInfo))
                {
                    try
                    {
                        // Only company code, target document state and PPI are needed here; no
                        // catalog data is sent.
                        transaction.Input = new ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransactionInput()
                        {
                            CompanyCode = companyCode,
                            DocumentState = opportunityState,
                            PPIUniqueidentifier = PPI
                        };
                        transaction.Execute();

                        // Blank Output.Success means success; any text is reported as the error.
                        if (string.IsNullOrWhiteSpace(transaction.Output.Success))
                        {
                            return AddSuccessToProcessReportList(reportList, targetRecipients);
                        }
                        else
                        {
                            return AddErrorsToProcessReportList(reportList, targetRecipients, transaction.Output.Success);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the transaction become an error report instead of
                        // leaving ProcessItem.
                        return AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                    }
                }
            }
            else if (item.ContentClassName.Equals("ChangeStateOnOpportunityFromBuyerSideRetro"))
            {
                // In all Retro branches deserialization sits inside the try, so malformed content
                // yields an error report rather than an exception.
                try
                {
                    ProcedureProfileHelper.RetroOpportunityChangeStateContentDeserialized deserializedValue = ProcedureProfileHelper.GetOpportunityChangeStateRetroCompatibilityContentData(item.ContentData);

                    // This simple variant needs exactly one state entry; zero or two entries throw
                    // here, and the catch below turns that into an error report.
                    if (deserializedValue.States.Count != 1)
                    {
                        throw new Exception("Unable to change oportunities state for PPI " + deserializedValue.PPI + " and buyer " + deserializedValue.CompanyCode + ". Invalid states.");
                    }

                    // Returns a result object instead of throwing for expected failures;
                    // unexpected exceptions still reach the catch below.
                    RetroOpportunityStateChangeResult result = this.ProcessChangeStateOnOpportunityFromBuyerSideRetro(deserializedValue);

                    // A failed result forwards its ErrorMessage, which may hold a full message and
                    // stack trace, to the error report.
                    return result.Success == true ? this.AddSuccessToProcessReportList(reportList, targetRecipients) : this.AddErrorsToProcessReportList(reportList, targetRecipients, result.ErrorMessage);
                }
                catch (Exception ex)
                {
                    return this.AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                }
            }
            else if (item.ContentClassName.Equals("ChangeStateComplexOnOpportunityFromBuyerSideRetro"))
            {
                try
                {
                    ProcedureProfileHelper.RetroOpportunityChangeStateContentDeserialized deserializedValue = ProcedureProfileHelper.GetOpportunityChangeStateRetroCompatibilityContentData(item.ContentData);

                    // The complex variant needs exactly two states: index 0 for dossiers without
                    // submitted replies and index 1 for those with them.
                    if (deserializedValue.States.Count != 2)
                    {
                        throw new Exception("Unable to change oportunities state for PPI " + deserializedValue.PPI + " and buyer " + deserializedValue.CompanyCode + ". Invalid states.");
                    }

                    RetroOpportunityStateChangeResult result = this.ProcessChangeStateComplexOnOpportunityFromBuyerSideRetro(deserializedValue);

                    return result.Success == true ? this.AddSuccessToProcessReportList(reportList, targetRecipients) : this.AddErrorsToProcessReportList(reportList, targetRecipients, result.ErrorMessage);
                }
                catch (Exception ex)
                {
                    return this.AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                }
            }
            else if (item.ContentClassName.Equals("ChangeOpportunityDossierStateRetro"))
            {
                try
                {
                    // No state count check applies here; the simple content names one target and
                    // one state pair directly.
                    ProcedureProfileHelper.RetroOpportunityChangeStateSimpleContentDeserialized deserializedValue = ProcedureProfileHelper.GetOpportunityChangeStateRetroCompatibilitySimpleContentData(item.ContentData);

                    // Can report success without writing anything when the dossier is already in
                    // the requested state.
                    RetroOpportunityStateChangeResult result = this.ProcessChangeOpportunityDossierStateRetro(deserializedValue);

                    return result.Success == true ? this.AddSuccessToProcessReportList(reportList, targetRecipients) : this.AddErrorsToProcessReportList(reportList, targetRecipients, result.ErrorMessage);
                }
                catch (Exception ex)
                {
                    return this.AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                }
            }
            else if (item.ContentClassName.Equals("MigrationChangeOpportunitiesDossierStateRetro"))
            {
                try
                {
                    // Migration content carries won and lost PPI lists, two state change sets and
                    // the current and previous request identifiers.
                    ProcedureProfileHelper.RetroOpportunityMigrationChangeStateContent deserializedValue = ProcedureProfileHelper.GetRetroOpportunityMigrationChangeStateContent(item.ContentData);

                    RetroOpportunityStateChangeResult result = this.ProcessMigrationChangeOpportunitiesDossierStateRetro(deserializedValue);

                    return result.Success == true ? this.AddSuccessToProcessReportList(reportList, targetRecipients) : this.AddErrorsToProcessReportList(reportList, targetRecipients, result.ErrorMessage);
                }
                catch (Exception ex)
                {
                    return this.AddErrorsToProcessReportList(reportList, targetRecipients, ex);
                }
            }

            // Reached only when no content class name matched; every matched branch has already
            // returned.
            return reportList;
        }

        /// <summary>
        /// Gives every dossier found for the PPI the single state pair in States[0], skipping those
        /// already in it. Missing required values produce a failed result rather than an exception.
        /// </summary>
        private RetroOpportunityStateChangeResult ProcessChangeStateOnOpportunityFromBuyerSideRetro(ProcedureProfileHelper.RetroOpportunityChangeStateContentDeserialized input)
        {
            RetroOpportunityStateChangeResult result = new RetroOpportunityStateChangeResult();
            result.Success = false;

            // Whitespace-only values count as missing, so "  " for CompanyCode fails the check
            // just as null does.
            List<string> requiredParams = new List<string>()
            {
                input.PPI, input.CompanyCode, input.States[0].StateOverride
            };

            if (requiredParams.TrueForAll(s => !string.IsNullOrWhiteSpace(s)))
            {
                // The new empty list is replaced at once by the repository result. Only the PPI
                // goes to the query, so CompanyCode is checked above but not used to filter here.
                var opportunities = new PagedList<GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCodeQueryResultSet>();
                // Runs outside the try below, so a repository exception goes up to the catch in
                // ProcessItem instead of into the result.
                opportunities = OpportunityDossier.Repository.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode(input.PPI);

                try
                {
                    // A null or empty result still counts as success, with nothing updated.
                    if (opportunities != null && opportunities.Count > 0)
                    {
                        foreach (var opportunity in opportunities)
                        {
                            // Skips a dossier only when its StateOverride already equals the
                            // target and its BaseStateOverride is set. With the same StateOverride
                            // but a null base, it is still updated so the base gets filled in.
                            if (opportunity.StateOverride != null && opportunity.StateOverride.Equals(input.States[0].StateOverride) && opportunity.BaseStateOverride != null)
                            {
                                continue;
                            }

                            // Updates are written one dossier at a time; if one throws, nothing in
                            // this method undoes the updates made before it.
                            OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.States[0].BaseStateOverride, input.States[0].StateOverride);
                        }
                    }

                    result.Success = true;
                }
                catch (Exception ex)
                {
                    result.Success = false;
                    // Holds the messages and stack trace of the exception chain, which ProcessItem
                    // forwards to the error report.
                    result.ErrorMessage = ex.GetAllMessagesAndStackTrace();
                }
            }
            else
            {
                result.Success = false;
                result.ErrorMessage = "One of the following parameters is null: PPI, CompanyCode, StateOverride[0]";
            }


            return result;
        }

        /// <summary>
        /// Splits the PPI's dossiers by whether their UniqueIdentifier is in the list of
        /// opportunities with replies submitted for the request. Those with replies get States[1]
        /// and the rest get States[0], each subject to an already-applied skip and an optional
        /// StateOverrideCondition filter.
        /// </summary>
        private RetroOpportunityStateChangeResult ProcessChangeStateComplexOnOpportunityFromBuyerSideRetro(
            ProcedureProfileHelper.RetroOpportunityChangeStateContentDeserialized input)
        {
            RetroOpportunityStateChangeResult result = new RetroOpportunityStateChangeResult();
            result.Success = false;

            List<string> requiredParams = new List<string>()
            {
                input.PPI, input.CompanyCode, input.States[0].StateOverride, input.States[1].StateOverride
            };

            if (requiredParams.TrueForAll(s => !string.IsNullOrWhiteSpace(s)))
            {
                var opportunities = new PagedList<GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCodeQueryResultSet>();
                opportunities = OpportunityDossier.Repository.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode(input.PPI);
                // Looks up replies for this buyer PPI and this request's unique identifier.
                var repliesParams = new RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryParameters()
                {
                    BuyerPPIUniqueIdentifier = input.PPI,
                    BuyerRequestUniqueIdentifier = input.RequestUniqueIdentifier
                };
                // Queried outside the try, so a failure here goes up to ProcessItem's catch
                // instead of the result.
                var unIdsWithRepliesSubmited = OpportunityDossier.Repository.RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI(repliesParams);

                try
                {
                    if (opportunities != null && opportunities.Count > 0)
                    {
                        foreach (var opportunity in opportunities)
                        {
                            // Membership is decided by matching the dossier's UniqueIdentifier
                            // against the returned identifiers.
                            if (unIdsWithRepliesSubmited.Count > 0 && unIdsWithRepliesSubmited.Exists(o => o.UniqueIdentifier.Equals(opportunity.UniqueIdentifier)))
                            {
                                // Already in the index-1 state with a base set: left as is.
                                if (!string.IsNullOrEmpty(opportunity.StateOverride) && opportunity.StateOverride.Equals(input.States[1].StateOverride) && opportunity.BaseStateOverride != null)
                                {
                                    continue;
                                }

                                // Skips when a condition is given, the dossier has a state, and
                                // that state differs from the condition. For condition "A":
                                // dossier state "B" is skipped, while "A" or an empty state is
                                // updated; with no condition the update always happens.
                                if (!String.IsNullOrEmpty(input.States[1].StateOverrideCondition) && !string.IsNullOrEmpty(opportunity.StateOverride) && (string.IsNullOrEmpty(input.States[1].StateOverrideCondition) || !opportunity.StateOverride.Equals(input.States[1].StateOverrideCondition)))
                                {
                                    continue;
                                }

                                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.States[1].BaseStateOverride, input.States[1].StateOverride);
                                // Keeps dossiers with replies out of the index-0 handling below.
                                continue;
                            }

                            // Same already-applied skip, now for the index-0 state.
                            if (!string.IsNullOrEmpty(opportunity.StateOverride) && opportunity.StateOverride.Equals(input.States[0].StateOverride) && opportunity.BaseStateOverride != null)
                            {
                                continue;
                            }

                            // Since && binds tighter than ||, this updates when there is no
                            // condition, when the dossier has no state, or when its state equals
                            // the condition. For condition "A", a dossier in "B" is left
                            // unchanged.
                            if (string.IsNullOrEmpty(input.States[0].StateOverrideCondition) || string.IsNullOrEmpty(opportunity.StateOverride) || !string.IsNullOrEmpty(input.States[0].StateOverrideCondition) && opportunity.StateOverride.Equals(input.States[0].StateOverrideCondition))
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.States[0].BaseStateOverride, input.States[0].StateOverride);
                            }
                        }
                    }

                    // Success is set even when some dossiers were skipped or none were found.
                    result.Success = true;
                }
                catch (Exception ex)
                {
                    result.Success = false;
                    result.ErrorMessage = ex.GetAllMessagesAndStackTrace();
                }
            }
            else
            {
                result.Success = false;
                result.ErrorMessage = "One of the following parameters is null: PPI, CompanyCode, StateOverride[0], StateOverride[1]";
            }


            return result;
        }

        /// <summary>
        /// Targets the single dossier returned for input.TargetPPI and writes at most one update.
        /// Several cases count as success without any write, so callers cannot tell a skip from an
        /// update.
        /// </summary>
        private RetroOpportunityStateChangeResult ProcessChangeOpportunityDossierStateRetro(ProcedureProfileHelper.RetroOpportunityChangeStateSimpleContentDeserialized input)
        {
            RetroOpportunityStateChangeResult result = new RetroOpportunityStateChangeResult();
            result.Success = false;
            // Looked up outside any try; a repository exception reaches ProcessItem's catch.
            var opportunity = OpportunityDossier.Repository.GetOpportunityDossierByUIdToChangeState(input.TargetPPI);

            if (opportunity != null)
            {
                // When the dossier already has both values, a match on either the state or the
                // base state is treated as already done. Example: same base with a different state
                // still returns without updating.
                if (!String.IsNullOrEmpty(opportunity.StateOverride) && opportunity.BaseStateOverride != null)
                {
                    if (opportunity.StateOverride.Equals(input.StateOverride)
                        || (opportunity.BaseStateOverride == input.BaseStateOverride))
                    {
                        result.Success = true;
                        return result;
                    }
                }

                // A request to move to BuyerExpectedNegociationState leaves a dossier whose base
                // is BuyerDonotShowInterestState unchanged, yet still reports success.
                if (input.BaseStateOverride == OpportunityDossierStateEnum.BuyerExpectedNegociationState && opportunity.BaseStateOverride != null)
                {
                    if (opportunity.BaseStateOverride.Value == OpportunityDossierStateEnum.BuyerDonotShowInterestState)
                    {
                        result.Success = true;
                        return result;
                    }
                }

                // Reached when neither early return applied, including when the dossier has no
                // base state yet.
                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.BaseStateOverride, input.StateOverride);
                result.Success = true;
                return result;
            }

            // Only a missing dossier produces a failed result here.
            result.Success = false;
            result.ErrorMessage = "Opportunity not found for PPI " + input.TargetPPI;

            return result;
        }

        /// <summary>
        /// Sorts each dossier for the PPI into one of several targets and writes the matching state
        /// pair. Won PPIs get AwardedStateChange, lost PPIs in Complex mode get
        /// AwardedStateChange.States[0], and the rest get RemainingStateChange, chosen by whether
        /// replies exist for the previous request. Rules are checked in that order and each dossier
        /// gets at most one update.
        /// </summary>
        private RetroOpportunityStateChangeResult ProcessMigrationChangeOpportunitiesDossierStateRetro(ProcedureProfileHelper.RetroOpportunityMigrationChangeStateContent input)
        {
            RetroOpportunityStateChangeResult result = new RetroOpportunityStateChangeResult();
            result.Success = false;

            var opportunities = new PagedList<GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCodeQueryResultSet>();
            // Fetched outside the try, like both reply queries below, so their failures go up to
            // ProcessItem's catch.
            opportunities = OpportunityDossier.Repository.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode(input.PPI);
            var repliesParams = new RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryParameters()
            {
                BuyerPPIUniqueIdentifier = input.PPI,
                BuyerRequestUniqueIdentifier = input.RequestUniqueIdentifier
            };

            // Stays null unless CheckSubmittedReplies is true; the won branch checks for null
            // before use.
            PagedList<RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryResultSet> unIdsWithRepliesSubmited = null;

            if (input.CheckSubmittedReplies == true)
            {
                unIdsWithRepliesSubmited = OpportunityDossier.Repository.RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI(repliesParams);
            }

            // The same parameter object is reused, so this reassignment must come after the
            // current-request query above, or both lookups would use the previous request.
            repliesParams.BuyerRequestUniqueIdentifier = input.PreviousRequestUniqueIdentifier;
            // Always queried, whatever CheckSubmittedReplies says, because the remaining dossiers
            // are sorted by it.
            var unIdsWithRepliesSubmitedWPreviousRequestUId = OpportunityDossier.Repository.RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI(repliesParams);

            try
            {
                if (opportunities != null && opportunities.Count > 0)
                {
                    foreach (var opportunity in opportunities)
                    {
                        // Won membership is matched on the dossier's PPI value, unlike the replies
                        // lists, which match on UniqueIdentifier.
                        if (input.QualificationWonPPIs.Exists(ppiUId => ppiUId.Equals(opportunity.PPI)))
                        {
                            // With reply checking on, Mode is ignored: replies to the current
                            // request get States[1] and all other won dossiers get States[0].
                            if (input.CheckSubmittedReplies == true)
                            {
                                if (unIdsWithRepliesSubmited != null && unIdsWithRepliesSubmited.Count > 0 && unIdsWithRepliesSubmited.Exists(o => o.UniqueIdentifier.Equals(opportunity.UniqueIdentifier)))
                                {
                                    OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.AwardedStateChange.States[1].BaseStateOverride, input.AwardedStateChange.States[1].StateOverride);
                                    continue;
                                }

                                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride);
                                continue;
                            }

                            // Without reply checking, Simple mode uses States[0] and any other
                            // mode uses States[1].
                            if (input.AwardedStateChange.Mode == ProcedureProfileHelper.RetroOpportunityStateChangeModeEnum.Simple)
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride);
                                continue;
                            }
                            else
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.AwardedStateChange.States[1].BaseStateOverride, input.AwardedStateChange.States[1].StateOverride);
                                continue;
                            }
                        }

                        // Lost PPIs get special handling only in Complex mode; in Simple mode they
                        // fall through to the remaining-state rules.
                        if (input.AwardedStateChange.Mode == ProcedureProfileHelper.RetroOpportunityStateChangeModeEnum.Complex)
                        {
                            if (input.QualificationLostPPIs.Exists(ppiUId => ppiUId.Equals(opportunity.PPI)))
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride);
                                continue;
                            }
                        }

                        // Dossiers with replies to the previous request get
                        // RemainingStateChange.States[1].
                        if (unIdsWithRepliesSubmitedWPreviousRequestUId.Count > 0 && unIdsWithRepliesSubmitedWPreviousRequestUId.Exists(o => o.UniqueIdentifier.Equals(opportunity.UniqueIdentifier)))
                        {
                            OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.RemainingStateChange.States[1].BaseStateOverride, input.RemainingStateChange.States[1].StateOverride);
                            continue;
                        }

                        // Fallback for every dossier no earlier rule claimed. Any state list read
                        // at index 1 on a path that is taken must hold two entries, or the read
                        // throws and the catch returns a failed result.
                        OpportunityDossier.Repository.UpdateOpportunityDossierStateOverrideAndBaseStateOverride(opportunity.Id, input.RemainingStateChange.States[0].BaseStateOverride, input.RemainingStateChange.States[0].StateOverride);
                    }
                }

                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Success = false;
                // Updates written before the failure stay in place; only the result reports it.
                result.ErrorMessage = ex.GetAllMessagesAndStackTrace();
            }

            return result;
        }

        /// <summary>
        /// Follows the same sorting order as the Retro migration, with three differences: won and
        /// lost lists are matched against the dossier's UniqueIdentifier, remaining dossiers also
        /// receive AwardedStateChange pairs, and writes go through
        /// UpdateOpportunityDossierStateAndBaseState with the dossier's current InterestState
        /// passed back unchanged.
        /// </summary>
        private RetroOpportunityStateChangeResult ProcessMigrationChangeOpportunitiesDossierState(ProcedureProfileHelper.RetroOpportunityMigrationChangeStateContent input)
        {
            RetroOpportunityStateChangeResult result = new RetroOpportunityStateChangeResult();
            result.Success = false;

            var opportunities = new PagedList<GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCodeQueryResultSet>();
            opportunities = OpportunityDossier.Repository.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode(input.PPI);
            var repliesParams = new RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryParameters()
            {
                BuyerPPIUniqueIdentifier = input.PPI,
                BuyerRequestUniqueIdentifier = input.RequestUniqueIdentifier
            };

            // Null unless CheckSubmittedReplies is true, as in the Retro variant.
            PagedList<RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryResultSet> unIdsWithRepliesSubmited = null;

            if (input.CheckSubmittedReplies == true)
            {
                unIdsWithRepliesSubmited = OpportunityDossier.Repository.RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI(repliesParams);
            }

            // Reuses and overwrites the parameter object, so the current-request query must
            // already have run.
            repliesParams.BuyerRequestUniqueIdentifier = input.PreviousRequestUniqueIdentifier;
            var unIdsWithRepliesSubmitedWPreviousRequestUId = OpportunityDossier.Repository.RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI(repliesParams);

            try
            {
                if (opportunities != null && opportunities.Count > 0)
                {
                    foreach (var opportunity in opportunities)
                    {
                        // Matched on UniqueIdentifier here, not on the dossier's PPI.
                        if (input.QualificationWonPPIs.Exists(ppiUId => ppiUId.Equals(opportunity.UniqueIdentifier)))
                        {
                            if (input.CheckSubmittedReplies == true)
                            {
                                if (unIdsWithRepliesSubmited != null && unIdsWithRepliesSubmited.Count > 0 && unIdsWithRepliesSubmited.Exists(o => o.UniqueIdentifier.Equals(opportunity.UniqueIdentifier)))
                                {
                                    // The dossier's own InterestState is passed so the update
                                    // writes the same value back.
                                    OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[1].BaseStateOverride, input.AwardedStateChange.States[1].StateOverride, opportunity.InterestState);
                                    continue;
                                }

                                OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride, opportunity.InterestState);
                                continue;
                            }

                            if (input.AwardedStateChange.Mode == ProcedureProfileHelper.RetroOpportunityStateChangeModeEnum.Simple)
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride, opportunity.InterestState);
                                continue;
                            }
                            else
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[1].BaseStateOverride, input.AwardedStateChange.States[1].StateOverride, opportunity.InterestState);
                                continue;
                            }
                        }

                        // Lost dossiers are handled separately only in Complex mode.
                        if (input.AwardedStateChange.Mode == ProcedureProfileHelper.RetroOpportunityStateChangeModeEnum.Complex)
                        {
                            if (input.QualificationLostPPIs.Exists(ppiUId => ppiUId.Equals(opportunity.UniqueIdentifier)))
                            {
                                OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride, opportunity.InterestState);
                                continue;
                            }
                        }

                        // Dossiers with replies to the previous request take
                        // AwardedStateChange.States[1], not a remaining-state pair.
                        if (unIdsWithRepliesSubmitedWPreviousRequestUId.Count > 0 && unIdsWithRepliesSubmitedWPreviousRequestUId.Exists(o => o.UniqueIdentifier.Equals(opportunity.UniqueIdentifier)))
                        {
                            OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[1].BaseStateOverride, input.AwardedStateChange.States[1].StateOverride, opportunity.InterestState);
                            continue;
                        }

                        // All other dossiers take AwardedStateChange.States[0].
                        OpportunityDossier.Repository.UpdateOpportunityDossierStateAndBaseState(opportunity.Id, input.AwardedStateChange.States[0].BaseStateOverride, input.AwardedStateChange.States[0].StateOverride, opportunity.InterestState);
                    }
                }

                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.ErrorMessage = ex.GetAllMessagesAndStackTrace();
            }

            return result;
        }

        /// <summary>
        /// Outcome of the private Retro handlers, which ProcessItem turns into a success or error
        /// report.
        /// </summary>
        private class RetroOpportunityStateChangeResult
        {
            /// <summary>
            /// Starts false in each handler and is set true only when the handler finishes without
            /// an exception or a failed check.
            /// </summary>
            public bool Success { get; set; }

            /// <summary>
            /// Left null when processing succeeds; on failure it holds either a fixed message or
            /// the exception's messages and stack trace.
            /// </summary>
            public string ErrorMessage { get; set; }
        }
    }
}
