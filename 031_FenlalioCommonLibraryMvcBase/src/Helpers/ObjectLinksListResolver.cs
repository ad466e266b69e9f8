/*
 * Maps a query name to a creator of object-link view elements. The query name picks one of eight
 * back-end queries, and that query is sent to its service client right away with a window from 1
 * to maxEntries plus the caller's company and user codes. The returned items are wrapped in an
 * MVCViewObjectLinkDataContractCollectionCreator together with a lambda that turns each item into
 * an MVCViewObjectLink. Each link gets a shortened name, a detail link built from the item's id
 * and class name and, when the item carries a Date, that date converted from UTC into the current
 * user's time zone. The out parameter reports the entity name tied to the chosen query. An
 * unrecognised query name yields a null creator and a null owner name.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Community.Contracts.Interests;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Static helper with no fields, so nothing is cached between calls. Every call makes a fresh
    /// service round trip and builds a new creator.
    /// </summary>
    public static class ObjectLinksListResolver
    {
        /// <summary>
        /// The service query runs during this call, not when the returned creator is used. Only the
        /// per-item mapping lambda is deferred, running whenever the creator invokes it. ownerNIE
        /// is assigned on every path that returns normally, as an out parameter requires. If a
        /// service call throws, the exception leaves this method and the caller gets neither a
        /// creator nor an owner name.
        /// </summary>
        public static IMVCViewElementCreator<MVCViewObjectLink> GetObjectLinksListItemCreator(
            string queryName,
            int maxEntries,
            string companyCode,
            string userCode,
            out string ownerNIE)
        {
            // Starts as null so the default branch can return it unchanged. A null result
            // therefore means the query name matched none of the cases.
            IMVCViewElementCreator<MVCViewObjectLink> eltCreator = null;
            // A C# switch on a string compares the whole text exactly and is case-sensitive, so
            // "commonlibrary.laststarredobjects" falls to default. A null queryName matches no
            // case label and also goes to default.
            switch (queryName)
            {
                // Starred objects are fetched through CommonServiceClient. Every other case below
                // follows the same four steps: build parameters, call the service, wrap the items
                // with the mapping lambda, then set ownerNIE.
                case "CommonLibrary.LastStarredObjects":

                    // The window always starts at 1 and ends at maxEntries. For example,
                    // maxEntries 10 gives StartIdx 1 and EndIdx 10. No check is made on maxEntries
                    // here, so zero or negative values are passed through to the service as they
                    // are.
                    var queryParameters1 = new LastStarredObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Declared outside the using block so the list outlives the disposed client.
                    // The numeric suffix is needed because variables declared in a switch section
                    // are scoped to the whole switch block, so each case needs its own name.
                    CustomList<LastStarredObjectsQueryResultSetDataContract> queryResultSetDataContracts1 = null;
                    // The using block disposes the client as soon as the call returns, before the
                    // creator is built. Only the items list is kept afterwards.
                    using (var commonServiceClient = new CommonServiceClient())
                    {
                        // The request carries the user context as it is at call time. The mapping
                        // lambda below reads the user context again later, when it runs.
                        var request = new LastStarredObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters1
                        };
                        // A synchronous call. Any failure propagates out of the whole method.
                        var response = commonServiceClient.LastStarredObjects(request);
                        // A null QueryResult becomes a null items list instead of an exception
                        // here. No empty list is substituted, so the creator receives null in that
                        // case.
                        queryResultSetDataContracts1 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // The lambda is called once for each item the creator maps, and it returns one
                    // link per item. It captures no local state from this case, so its output
                    // depends only on the item and the user context at the moment it runs.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<LastStarredObjectsQueryResultSetDataContract>(queryResultSetDataContracts1, item =>
                    {
                        // The lookup uses the item's runtime type, so a derived type exposing Date
                        // also qualifies. The && short-circuits, so the value is only read when
                        // the property exists. A Date that is present but null falls through to
                        // the undated link below.
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // The zone id comes from the user context and is looked up again for
                            // every item. FindSystemTimeZoneById throws TimeZoneNotFoundException
                            // if that id is not known on the host.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            // The cast works for a boxed DateTime, including a non-null DateTime?
                            // value, and throws InvalidCastException for any other type.
                            // ConvertTimeFromUtc throws ArgumentException if the value's Kind is
                            // Local. For example, 08:00 UTC becomes 09:00 in a zone at UTC+1
                            // outside daylight saving time.
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            // Names of 17 characters or fewer are shown whole. Longer names keep
                            // their first 15 characters plus "...", giving 18 characters;
                            // "Quarterly report review" becomes "Quarterly repor...". Alt keeps
                            // the full name. Item.Name must be non-null, because Length is read
                            // before anything else.
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Reached when the item has no Date property or its value is null. The
                        // link is built the same way but Date is left unset.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };
                                               
                    });
                    // This name is what the caller receives through ownerNIE for the
                    // starred-objects query.
                    ownerNIE = "Fenlalio.CommonLibrary.Entities.Common.StarredObject";
                    break;
                // Interest objects are fetched through InterestsServiceClient. Only the contract
                // types, the client and ownerNIE differ from the starred-objects case.
                case "Community.InterestLastModifiedObjects":

                    // Same window as before: StartIdx 1 through EndIdx maxEntries, with the
                    // caller's company and user codes unchanged.
                    var queryParameters2 = new InterestLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Second suffix, again because case-section locals share the switch block's
                    // scope.
                    CustomList<InterestLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts2 = null;
                    // This interests client is disposed before the creator below is built, so the
                    // items list is the only thing carried forward.
                    using (var interestsServiceClient = new InterestsServiceClient())
                    {
                        var request = new InterestLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters2
                        };
                        // Any exception from this call leaves the method immediately, so ownerNIE
                        // is never returned for this query.
                        var response = interestsServiceClient.InterestLastModifiedObjects(request);
                        // A missing QueryResult again becomes a null list passed to the creator.
                        queryResultSetDataContracts2 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Same mapping rules as the starred-objects lambda: the Date check, the
                    // time-zone conversion per item, the 17-character cut-off and the full name
                    // kept in Alt.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<InterestLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts2, item =>
                    {
                        // Checked on the runtime type of each interest result item, so the dated
                        // branch is only taken when Date both exists and holds a value.
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // The user's time zone is resolved at the moment this lambda runs, not
                            // when the query was sent.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Undated interest items still get text, link and Alt, only without Date.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Reported through ownerNIE when the interest query was chosen.
                    ownerNIE = "AlneDex.Entities.Community.Interests.Interest";
                    break;
                // Business units are fetched through BusinessunitsServiceClient, with the same
                // parameter window and the same item mapping.
                case "Marketplace.BusinessUnitLastModifiedObjects":

                    // For example, maxEntries 5 requests StartIdx 1 and EndIdx 5 for this company
                    // and user.
                    var queryParameters3 = new BusinessUnitLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Kept outside the using block so the items remain available after the client
                    // is disposed.
                    CustomList<BusinessUnitLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts3 = null;
                    // This client lives only for the single call below.
                    using (var businessunitsServiceClient = new BusinessunitsServiceClient())
                    {
                        var request = new BusinessUnitLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters3
                        };
                        // A failure here propagates to the caller like in every other case.
                        var response = businessunitsServiceClient.BusinessUnitLastModifiedObjects(request);
                        // A null QueryResult yields a null list rather than an empty one.
                        queryResultSetDataContracts3 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Item mapping identical to the earlier cases. Only the generic item type
                    // changes.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<BusinessUnitLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts3, item =>
                    {
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // The lookup repeats for each mapped item and can throw if the user's
                            // zone id is unknown on the host.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            // The stored value is treated as UTC. A value whose Kind is Local
                            // makes the conversion throw.
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Undated business-unit items skip the time-zone lookup entirely, so an
                        // unknown zone id cannot affect them.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Entity name reported for the business-unit query.
                    ownerNIE = "AlneDex.Entities.Marketplace.Businessunits.BusinessUnit";
                    break;
                // Leads are fetched through CrmServiceClient, the only case using that client.
                case "Marketplace.LeadLastModifiedObjects":

                    // Same window of 1 to maxEntries and the same company and user codes.
                    var queryParameters4 = new LeadLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Fourth suffixed list, distinct because of the shared switch scope.
                    CustomList<LeadLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts4 = null;
                    // The CRM client is disposed at the end of this block, before the lambda is
                    // ever invoked.
                    using (var crmServiceClient = new CrmServiceClient())
                    {
                        var request = new LeadLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters4
                        };
                        // A synchronous call whose exceptions leave the method.
                        var response = crmServiceClient.LeadLastModifiedObjects(request);
                        // A missing result becomes a null list.
                        queryResultSetDataContracts4 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Lead items are mapped with the same truncation, link and date rules as the
                    // other cases.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<LeadLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts4, item =>
                    {
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // This zone lookup happens once for each dated lead item.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            // For example, a 20-character name keeps 15 characters plus "...",
                            // while Alt holds all 20.
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Fallback for leads without a usable Date.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Entity name reported for the lead query.
                    ownerNIE = "AlneDex.Entities.Marketplace.Crm.Lead";
                    break;
                // This case and the next three all use TenderingServiceClient. Each opens and
                // disposes its own client instance.
                case "Marketplace.BuyerDossierLastModifiedObjects":

                    // Buyer-dossier parameters follow the same 1 to maxEntries window.
                    var queryParameters5 = new BuyerDossierLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Declared before the using block so it survives client disposal.
                    CustomList<BuyerDossierLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts5 = null;
                    // The name tenderingServiceClient can repeat across cases because a
                    // using-statement variable is scoped to its own block, unlike the case-level
                    // locals above.
                    using (var tenderingServiceClient = new TenderingServiceClient())
                    {
                        var request = new BuyerDossierLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters5
                        };
                        // A failure here propagates and no creator is returned.
                        var response = tenderingServiceClient.BuyerDossierLastModifiedObjects(request);
                        // A null QueryResult gives a null list.
                        queryResultSetDataContracts5 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Same per-item mapping as every other case.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<BuyerDossierLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts5, item =>
                    {
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // The user's zone is read from the current context when each item is
                            // mapped.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Buyer-dossier items without Date get no Date on their link.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Entity name reported for the buyer-dossier query.
                    ownerNIE = "AlneDex.Entities.Marketplace.Tendering.BuyerDossier";
                    break;
                // Opportunity dossiers are also served by the tendering client, through a separate
                // operation.
                case "Marketplace.OpportunityDossierLastModifiedObjects":

                    // Window again runs from 1 to maxEntries.
                    var queryParameters6 = new OpportunityDossierLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Sixth suffixed list variable.
                    CustomList<OpportunityDossierLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts6 = null;
                    // A fresh tendering client, disposed after this single call.
                    using (var tenderingServiceClient = new TenderingServiceClient())
                    {
                        var request = new OpportunityDossierLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters6
                        };
                        // Exceptions from the opportunity-dossier call end the method.
                        var response = tenderingServiceClient.OpportunityDossierLastModifiedObjects(request);
                        // A missing result yields a null list.
                        queryResultSetDataContracts6 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Mapping identical to the buyer-dossier case apart from the item type.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<OpportunityDossierLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts6, item =>
                    {
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // A zone id unknown on the host throws here, but only for items that
                            // carry a Date.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Undated opportunity-dossier items still get a detail link built from Id
                        // and ClassName.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Entity name reported for the opportunity-dossier query.
                    ownerNIE = "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier";
                    break;
                // Procedure replies are fetched through the tendering client.
                case "Marketplace.ProcedureReplyLastModifiedObjects":

                    // Same parameter window and codes as every other case.
                    var queryParameters7 = new ProcedureReplyLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Seventh suffixed list variable.
                    CustomList<ProcedureReplyLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts7 = null;
                    // This client is disposed before the creator below exists.
                    using (var tenderingServiceClient = new TenderingServiceClient())
                    {
                        var request = new ProcedureReplyLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters7
                        };
                        // A synchronous call, with any failure surfacing to the caller.
                        var response = tenderingServiceClient.ProcedureReplyLastModifiedObjects(request);
                        // A null QueryResult turns into a null list.
                        queryResultSetDataContracts7 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Procedure-reply items follow the shared mapping rules.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<ProcedureReplyLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts7, item =>
                    {
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // Resolved per item from the user context at mapping time.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Fallback without Date for procedure replies.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Entity name reported for the procedure-reply query.
                    ownerNIE = "AlneDex.Entities.Marketplace.Tendering.ProcedureReply";
                    break;
                // Procedure requests are fetched through the tendering client, the last recognised
                // query name.
                case "Marketplace.ProcedureRequestLastModifiedObjects":

                    // Window from 1 to maxEntries, as in the other cases.
                    var queryParameters8 = new ProcedureRequestLastModifiedObjectsQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = maxEntries,
                        CompanyCode = companyCode,
                        UserCode = userCode
                    };
                    // Eighth suffixed list variable.
                    CustomList<ProcedureRequestLastModifiedObjectsQueryResultSetDataContract> queryResultSetDataContracts8 = null;
                    // Disposed right after the call, like the other tendering clients.
                    using (var tenderingServiceClient = new TenderingServiceClient())
                    {
                        var request = new ProcedureRequestLastModifiedObjectsRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = queryParameters8
                        };
                        // Exceptions from this call propagate out of the method.
                        var response = tenderingServiceClient.ProcedureRequestLastModifiedObjects(request);
                        // A missing result becomes a null list.
                        queryResultSetDataContracts8 = response.QueryResult != null ? response.QueryResult.Items : null;
                    }

                    // Same mapping lambda shape as all earlier cases.
                    eltCreator = new MVCViewObjectLinkDataContractCollectionCreator<ProcedureRequestLastModifiedObjectsQueryResultSetDataContract>(queryResultSetDataContracts8, item =>
                    {
                        if (item.GetType().GetProperty("Date") != null
                            && item.GetPropertyValue("Date") != null)
                        {
                            // The lookup repeats for each dated procedure-request item.
                            var centralEuropeZone = TimeZoneInfo.FindSystemTimeZoneById(UserContext.CurrentUserContext.GetTimeZoneCode());
                            var localDate = TimeZoneInfo.ConvertTimeFromUtc((DateTime)item.GetPropertyValue("Date"), centralEuropeZone);
                            DateTime date = localDate;
                            return new MVCViewObjectLink(null)
                            {
                                Date = date,
                                Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                                RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                                Alt = new StringValueWrapper(item.Name),
                            };

                        }
                        // Procedure-request items without Date get a link with no date.
                        return new MVCViewObjectLink(null)
                        {

                            Text = new StringValueWrapper(item.Name.Length <= 17 ? item.Name : item.Name.Substring(0, 15) + "..."),
                            RedirectToUrlTrigger =
                                NIEResolver.GetDetailObjectLink(
                                    new StringValueWrapper(item.Id.ToString()),
                                    new StringValueNode(item.ClassName)),
                            Alt = new StringValueWrapper(item.Name),
                        };

                    });
                    // Entity name reported for the procedure-request query.
                    ownerNIE = "AlneDex.Entities.Marketplace.Tendering.ProcedureRequest";
                    break;
                // Any other name, including null, lands here. No service is called and nothing is
                // built.
                default:
                    // Still required, because an out parameter must be assigned before the method
                    // returns.
                    ownerNIE = null;
                    break;
            }
            // Either a creator over already-fetched items, or null when the query name was not
            // recognised.
            return eltCreator;
        }
    }
}
