/*
 * Runs the POT searches over the business-transaction log and fills in display names. The
 * repository also turns off NIE logging and stored-procedure logging for itself. POTSearchExport
 * runs the base POTSearch for one page. It looks up names for the page's distinct company and user
 * codes in one batch each, then writes a semicolon-separated file with a header row. POTSearchV2
 * and POTSearchV2ForGrid call the base queries and fill in company, user and event-type names;
 * event-type names come from GetEventTypes, which reads an XML mapping file. When a business
 * transaction context exists, both also convert event dates to that context's time zone.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Business Transaction Log Repository
    /// </summary>
    public class BTLogRepository : BTLogRepositoryGenerated
    {
        #region Constructors

        /// <summary>
        /// Passes the database name to the generated base so queries run against that database; the
        /// parameterless constructor below is left for subclasses only.
        /// </summary>
        public BTLogRepository(string databaseName)
            : base(databaseName)
        {
        }

        /// <summary>
        /// Do not use this ctor, use the one with Database name so as to work with sharding
        /// </summary>
        protected BTLogRepository()
        {
        }

        #endregion Constructors

        #region Additional Properties

        /// <summary>
        /// Returning false turns the NIE log off for this repository.
        /// </summary>
        protected override bool ShouldCreateNIELog
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returning false turns stored-procedure logs off for this repository.
        /// </summary>
        public override bool ShouldCreateStoredProcedureLogs
        {
            get
            {
                return false;
            }
        }

        #endregion Additional Properties

        /// <summary>
        /// Exports a POT search result set to a CSV file
        /// </summary>
        /// <param name="output">The CSV file of the result set</param>
        /// <param name="EventId">Event Id</param>
        /// <param name="SessionId">Session Id</param>
        /// <param name="EventDescription">Event Description</param>
        /// <param name="EventType">Event Type</param>
        /// <param name="Market">Market</param>
        /// <param name="ProcessCode">Process Code</param>
        /// <param name="DocumentID">DocumentID</param>
        /// <param name="DocumentType">Document Type</param>
        /// <param name="CompanyCode">Company Code</param>
        /// <param name="UserCode">User Code</param>
        /// <param name="ClientIP">Client IP</param>
        /// <param name="FrontendIP">Frontend IP</param>
        /// <param name="BackendIP">Backend IP</param>
        /// <param name="TSProvider">Time Stamping Provider</param>
        /// <param name="StartDate">Start date</param>
        /// <param name="EndDate">End date</param>
        /// <param name="Succeeded">Succeeded</param>
        /// <param name="Failed">Failed</param>
        /// <param name="WithEventTypeOnly">WithEventTypeOnly</param>
        /// <param name="StartIdx">Start idx</param>
        /// <param name="EndIdx">End idx</param>
        /// <param name="OrderParam">Order Param</param>
        /// <param name="ignoreCaches">Ignore Caches</param>
        /// <returns>Whether there are more entities beyond the exported ones</returns>
        public override bool POTSearchExport(Stream output, long? EventId, string SessionId, string EventDescription, int? EventType, string Market, string ProcessCode, string DocumentID, string DocumentType, string CompanyCode, string UserCode, string ClientIP, string FrontendIP, string BackendIP, string TSProvider, DateTime? StartDate, DateTime? EndDate, bool Succeeded, bool Failed, bool WithEventTypeOnly, long? StartIdx, long? EndIdx, POTSearchOrderParamEnum? OrderParam, bool ignoreCaches)
        {
            // The true argument asks the encoding to emit a UTF-8 byte order mark, which the
            // StreamWriter can write at the start of output.
            UTF8Encoding encoding = new UTF8Encoding(true);
            TextWriter tw = new StreamWriter(output, encoding);

            StringBuilder result = new StringBuilder();

            // Only the page chosen by StartIdx and EndIdx is fetched and exported; the return
            // value tells the caller whether more rows exist beyond it.
            PagedList<POTSearchQueryResultSet> items = POTSearch(EventId, SessionId, EventDescription, EventType, Market, ProcessCode, DocumentID
                , DocumentType, CompanyCode, UserCode, ClientIP, FrontendIP, BackendIP, TSProvider, StartDate, EndDate, Succeeded, Failed, WithEventTypeOnly, StartIdx, EndIdx, OrderParam, false);

            // Distinct codes from the page are collected so each name service is called once for
            // the whole page rather than once per row.
            List<string> userCodeList = items.ToList().ConvertAll(p => p.UserCode).Distinct().ToList();
            List<string> companyCodeList = items.ToList().ConvertAll(p => p.CompanyCode).Distinct().ToList();

            IUserService userService = ServiceLocator.GetService<IUserService>();
            var userNamesByCode = userService.GetUserNamesByCodes(userCodeList);
            ICompanyService companyService = ServiceLocator.GetService<ICompanyService>();
            var companyNamesByCode = companyService.GetCompanyNamesByCodes(companyCodeList);

            // The header has eighteen columns, and the appends for each row below must keep the
            // same order. CompanyName and UserName have no field on the result set; they come from
            // the two lookups.
            result.Append("EventId");
            result.Append(";");
            result.Append("UniqueId");
            result.Append(";");
            result.Append("SessionId");
            result.Append(";");
            result.Append("EventDescription");
            result.Append(";");
            result.Append("EventType");
            result.Append(";");
            result.Append("ProcessCodeBuyerSide");
            result.Append(";");
            result.Append("ProcessCodeSupplierSide");
            result.Append(";");
            result.Append("DocumentIdentifier");
            result.Append(";");
            result.Append("DocumentType");
            result.Append(";");
            result.Append("CompanyCode");
            result.Append(";");
            result.Append("CompanyName");
            result.Append(";");
            result.Append("UserCode");
            result.Append(";");
            result.Append("UserName");
            result.Append(";");
            result.Append("ClientIP");
            result.Append(";");
            result.Append("FrontendIP");
            result.Append(";");
            result.Append("BackendIP");
            result.Append(";");
            result.Append("EventDate");
            result.Append(";");
            result.Append("ResultType");
            result.AppendLine();

            // The header goes out first, then each row gets its own StringBuilder and is written
            // at once, so only one row's text is built at a time.
            tw.Write(result.ToString());
            foreach (POTSearchQueryResultSet item in items)
            {
                result = new StringBuilder();

                // eventId
                if (null != (item.EventId))
                    result.Append(item.EventId);
                // EventId and UniqueId are value types, so their checks always pass; a NULL column
                // leaves the default value, which is written as is.
                result.Append(";");
                // UniqueId
                if (null != (item.UniqueId))
                    result.Append(item.UniqueId);
                result.Append(";");
                // SessionId
                if (null != (item.SessionId))
                    result.Append(item.SessionId);
                result.Append(";");
                // EventDescription
                if (null != (item.EventDescription))
                    result.Append(item.EventDescription.Replace(Environment.NewLine, string.Empty).Replace(";", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty));
                result.Append(";");
                // EventType
                if (null != (item.EventType))
                    result.Append(item.EventType);
                result.Append(";");
                // ProcessCodeBuyerSide
                if (null != (item.ProcessCodeBuyerSide))
                    result.Append(item.ProcessCodeBuyerSide);
                result.Append(";");
                // ProcessCodeSupplierSide
                if (null != (item.ProcessCodeSupplierSide))
                    result.Append(item.ProcessCodeSupplierSide);
                result.Append(";");
                // DocumentIdentifier
                if (null != (item.DocumentIdentifier))
                    result.Append(item.DocumentIdentifier);
                result.Append(";");
                // DocumentType
                if (null != (item.DocumentType))
                    result.Append(item.DocumentType);
                result.Append(";");
                // CompanyCode
                if (null != (item.CompanyCode))
                {
                    // Both branches emit two separators in total with the one after the block.
                    // Code C1 with name N1 gives "C1;N1;", C1 with no match gives "C1;;", and a
                    // null code gives ";;", so CompanyName stays in its column.
                    result.Append(item.CompanyCode);
                    result.Append(";");
                    // FirstOrDefault returns a default pair with a null Value when no key matches,
                    // which leaves the name empty. String.CompareTo is a culture-sensitive
                    // comparison, unlike the == used in POTSearchV2.
                    var kvp2 = companyNamesByCode.FirstOrDefault(c => c.Key.CompareTo(item.CompanyCode) == 0);
                    if (null != kvp2.Value)
                    {
                        result.Append(kvp2.Value);
                    }
                }
                else
                {
                    result.Append(";");
                }
                result.Append(";");
                // UserCode
                if (null != (item.UserCode))
                {
                    // Same layout as the company block: the code, a separator and the matched user
                    // name, or an extra separator when the code is null.
                    result.Append(item.UserCode);
                    result.Append(";");
                    var kvp = userNamesByCode.FirstOrDefault(c => c.Key.CompareTo(item.UserCode) == 0);
                    if (null != kvp.Value)
                    {
                        result.Append(kvp.Value);
                    }
                }
                else
                {
                    result.Append(";");
                }
                result.Append(";");
                // ClientIP
                if (null != (item.ClientIP))
                    result.Append(item.ClientIP);
                result.Append(";");
                // FrontendIP
                if (null != (item.FrontendIP))
                    result.Append(item.FrontendIP);
                result.Append(";");
                // BackendIP
                if (null != (item.BackendIP))
                    result.Append(item.BackendIP);
                result.Append(";");
                // EventDate
                if (null != (item.EventDate))
                    result.Append(item.EventDate.ToString("dd/MM/yyyy HH:mm:ss:fff"));
                result.Append(";");
                // ResultType
                if (null != (item.ResultType))
                    result.Append(item.ResultType);
                result.AppendLine();

                tw.Write(result.ToString());
            }

            // Close on the StreamWriter also closes the caller's output stream, so output cannot
            // be used after this method returns.
            tw.Flush();
            tw.Close();

            return items.HasMoreEntities;
        }

        public override PagedList<POTSearchV2QueryResultSet> POTSearchV2(POTSearchV2QueryParameters args, bool ignoreCaches = false)
        {
            // The base query runs first, and the decoration below changes the returned rows in
            // place.
            PagedList<POTSearchV2QueryResultSet> toReturn = base.POTSearchV2(args, ignoreCaches);

            //decorate with the descriptions
            ICompanyService companyService = ServiceLocator.Instance.GetService<ICompanyService>();
            IUserService userService = ServiceLocator.Instance.GetService<IUserService>();

            //COMPANIES
            List<string> companyCodesToQuery = new List<string>();
            //if single filter
            if (!String.IsNullOrEmpty(args.CompanyCode))
            {
                // With a company filter set, only that code is looked up, so a row with any other
                // code gets no name. Without the filter, the distinct codes on the current page
                // are looked up.
                companyCodesToQuery.Add(args.CompanyCode);
            }
            else //do for page
            {
                companyCodesToQuery.AddRange(toReturn.Select(o => o.CompanyCode).Distinct());
            }
            List<KeyValuePair<string, string>> companyNamesByCode = companyService.GetCompanyNamesByCodes(companyCodesToQuery);

            //USERS
            List<string> userCodesToQuery = new List<string>();
            //if single filter
            if (!String.IsNullOrEmpty(args.UserCode))
            {
                // Same rule as for companies: a user filter limits the lookup to that one code.
                userCodesToQuery.Add(args.UserCode);
            }
            else //do for page
            {
                userCodesToQuery.AddRange(toReturn.Select(o => o.UserCode).Distinct());
            }
            List<KeyValuePair<string, string>> userNamesByCode = userService.GetUserNamesByCodes(userCodesToQuery);

            //EVENT TYPES
            List<KeyValuePair<string, string>> eventTypes = GetEventTypes();

            foreach (POTSearchV2QueryResultSet result in toReturn)
            {
                // List.Find returns a default pair with a null Key when nothing matches; the Key
                // check then leaves CompanyName unchanged.
                KeyValuePair<string, string> kvp = companyNamesByCode.Find(o => o.Key == result.CompanyCode);
                if (kvp.Key != null)
                {
                    result.CompanyName = kvp.Value;
                }

                kvp = userNamesByCode.Find(o => o.Key == result.UserCode);
                if (kvp.Key != null)
                {
                    result.UserName = kvp.Value;
                }

                // The code is turned into a string to match the Number text from the XML exactly.
                // A code of 12 matches "12" but not "012" or " 12".
                kvp = eventTypes.Find(o => o.Key == result.EventTypeCode.ToString());
                if (kvp.Key != null)
                {
                    result.EventTypeName = kvp.Value;
                }

                // This applies the same cleaning as the export and turns a null or empty
                // description into an empty string.
                result.EventDescription = string.IsNullOrEmpty(result.EventDescription) ? string.Empty : result.EventDescription.Replace(Environment.NewLine, string.Empty).Replace(";", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);

                //Convertir la data utilizando o time zone do utilizador

                if (BusinessTransaction.HasCurrentContext)
                {
                    // FindSystemTimeZoneById throws when the context's id is not a known system
                    // zone. ConvertTimeFromUtc treats EventDateLocal as UTC and throws if its Kind
                    // is Local. Without a context, the value stays as the query returned it.
                    TimeZoneInfo userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(BusinessTransaction.CurrentContext.GetTimeZoneCode());
                    result.EventDateLocal = TimeZoneInfo.ConvertTimeFromUtc(result.EventDateLocal, userTimeZone);
                }
            }

            return toReturn;
        }

        public override PagedList<POTSearchV2ForGridQueryResultSet> POTSearchV2ForGrid(POTSearchV2ForGridQueryParameters args, bool ignoreCaches = false)
        {
            // Same decoration as POTSearchV2 but for the grid result type, except that
            // EventDescription is left as the query returned it.
            PagedList<POTSearchV2ForGridQueryResultSet> toReturn = base.POTSearchV2ForGrid(args, ignoreCaches);

            //decorate with the descriptions
            ICompanyService companyService = ServiceLocator.Instance.GetService<ICompanyService>();
            IUserService userService = ServiceLocator.Instance.GetService<IUserService>();


            //COMPANIES
            List<string> companyCodesToQuery = new List<string>();
            //if single filter
            if (!String.IsNullOrEmpty(args.CompanyCode))
            {
                companyCodesToQuery.Add(args.CompanyCode);
            }
            else //do for page
            {
                companyCodesToQuery.AddRange(toReturn.Select(o => o.CompanyCode).Distinct());
            }
            // A company filter narrows the lookup to that one code; otherwise the page's distinct
            // codes are looked up.
            List<KeyValuePair<string, string>> companyNamesByCode = companyService.GetCompanyNamesByCodes(companyCodesToQuery);

            //USERS
            List<string> userCodesToQuery = new List<string>();
            //if single filter
            if (!String.IsNullOrEmpty(args.UserCode))
            {
                userCodesToQuery.Add(args.UserCode);
            }
            else //do for page
            {
                userCodesToQuery.AddRange(toReturn.Select(o => o.UserCode).Distinct());
            }
            // A user filter narrows the lookup to that one code; otherwise the page's distinct
            // codes are looked up.
            List<KeyValuePair<string, string>> userNamesByCode = userService.GetUserNamesByCodes(userCodesToQuery);

            //EVENT TYPES
            List<KeyValuePair<string, string>> eventTypes = GetEventTypes();


            foreach (POTSearchV2ForGridQueryResultSet result in toReturn)
            {
                KeyValuePair<string, string> kvp = companyNamesByCode.Find(o => o.Key == result.CompanyCode);
                if (kvp.Key != null)
                {
                    result.CompanyName = kvp.Value;
                }

                kvp = userNamesByCode.Find(o => o.Key == result.UserCode);
                if (kvp.Key != null)
                {
                    result.UserName = kvp.Value;
                }

                // The event type code is matched as a string against the Number text from the
                // mapping file; a row with no match keeps its EventTypeName.
                kvp = eventTypes.Find(o => o.Key == result.EventTypeCode.ToString());
                if (kvp.Key != null)
                {
                    result.EventTypeName = kvp.Value;
                }

                //Convertir la data utilizando el time zone del usuario
                if (BusinessTransaction.HasCurrentContext)
                {
                    // The row's date is converted from UTC into the context's time zone, with the
                    // same exceptions as in POTSearchV2.
                    TimeZoneInfo userTimeZone = TimeZoneInfo.FindSystemTimeZoneById(BusinessTransaction.CurrentContext.GetTimeZoneCode());
                    result.EventDateLocal = TimeZoneInfo.ConvertTimeFromUtc(result.EventDateLocal, userTimeZone);
                }


            }

            return toReturn;
        }

        /// <summary>
        /// Builds the list that pairs event type numbers with names, read from the file whose path
        /// is in the EventTypeMappingFile app setting.
        /// </summary>
        private List<KeyValuePair<string, string>> GetEventTypes()
        {
            List<KeyValuePair<string, string>> ETMaps = new List<KeyValuePair<string, string>>();

            //I'll read the event types from the xml file and map them
            XmlDocument eventTypeMapping = new System.Xml.XmlDocument();
            // With no resolver, the document does not fetch external resources such as a DTD or
            // external entities while loading.
            eventTypeMapping.XmlResolver = null;
            // Load throws when the setting is missing or the file cannot be read or parsed, so the
            // calling search fails with it.
            eventTypeMapping.Load(ConfigurationManager.AppSettings["EventTypeMappingFile"]);
            foreach (XmlElement eventMapping in eventTypeMapping.GetElementsByTagName("EventTypeMapping"))
            {
                // The first Number and Type descendants of each mapping are used. If either is
                // missing, the indexer returns null and reading InnerText throws a
                // NullReferenceException.
                KeyValuePair<string, string> svalue = new KeyValuePair<string, string>(eventMapping.GetElementsByTagName("Number")[0].InnerText, eventMapping.GetElementsByTagName("Type")[0].InnerText);
                // For a duplicate Number, the first mapping wins: with two mappings for 5 named A
                // and B, 5 maps to A.
                if (!ETMaps.Exists(e => e.Key.CompareTo(svalue.Key) == 0))
                {
                    ETMaps.Add(svalue);
                }
            }

            return ETMaps;
        }
    }
}
