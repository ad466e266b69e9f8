/*
 * Extends the generated inbox item repository with an insert-time priority step, two disabled log
 * switches and PET search methods that fill in user and company names. PETSearch runs the base
 * search and then looks up names for the codes found on the page. PETFullDetail does the same for
 * a single record. PETSearchExport calls PETSearch and writes the page as semicolon-separated text
 * with a header row into a stream the caller supplies, then closes it. Each method resolves the
 * user and company services through ServiceLocator on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;
using System.IO;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class InboxItemRepository : InboxItemRepositoryGenerated
    {
        /// <summary>
        /// Hands the database name straight to the generated base repository; this class keeps no
        /// state of its own.
        /// </summary>
        public InboxItemRepository(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// Both overrides return false, turning off these two log switches of the base repository
        /// for inbox items.
        /// </summary>
        protected override bool ShouldCreateNIELog => false;

        public override bool ShouldCreateStoredProcedureLogs => false;

        /// <summary>
        /// Runs the base hook first, then has the entity set its own inbox priority before the row
        /// is inserted.
        /// </summary>
        protected override void OnBeforeInsert(InboxItem entity)
        {
            base.OnBeforeInsert(entity);

            entity.SetInboxPriority();
        }

        /// <summary>
        /// Writes one page of PET search results as semicolon-separated text with a header row,
        /// then flushes and closes the writer, which also closes output. It returns the page's
        /// HasMoreEntities flag. The search here always runs with ignoreCaches set to false.
        /// </summary>
        public override bool PETSearchExport(Stream output, PETSearchQueryParameters args, bool ignoreCaches)
        {
            // The true flag makes the encoding supply a UTF-8 byte order mark, which the
            // StreamWriter writes ahead of the text.
            UTF8Encoding encoding = new UTF8Encoding(true);
            TextWriter tw = new System.IO.StreamWriter(output, encoding);
            StringBuilder bufferExtract = new StringBuilder();

            // This calls the PETSearch override below, so the rows already carry names from there;
            // the export still looks names up again for its own columns.
            PagedList<PETSearchQueryResultSet> toRet = PETSearch(args, false);

            // Distinct codes with null and empty ones removed, so each code is sent to a name
            // service only once. Example: U1, U1, null, U2 becomes U1, U2.
            List<String> userCodeList = toRet.ToList().ConvertAll(p => p.UserCode).Distinct().Where(p => !String.IsNullOrEmpty(p)).ToList();
            List<String> companyCodeList = toRet.ToList().ConvertAll(p => p.CompanyCode).Distinct().Where(p => !String.IsNullOrEmpty(p)).ToList();

            IUserService userService = ServiceLocator.GetService<IUserService>();
            List<KeyValuePair<String, String>> userKV = userService.GetUserNamesByCodes(userCodeList);

            ICompanyService companyService = ServiceLocator.GetService<ICompanyService>();
            List<KeyValuePair<String, String>> companyKV = companyService.GetCompanyNamesByCodes(companyCodeList);


            // Twelve header columns, so every data row below has to write exactly eleven
            // separators to stay aligned.
            bufferExtract.Append("UniqueIdentifier");
            bufferExtract.Append(";");
            bufferExtract.Append("ExternalId");
            bufferExtract.Append(";");
            bufferExtract.Append("InternalId");
            bufferExtract.Append(";");
            bufferExtract.Append("EventType");
            bufferExtract.Append(";");
            bufferExtract.Append("Origin");
            bufferExtract.Append(";");
            bufferExtract.Append("Destination");
            bufferExtract.Append(";");
            bufferExtract.Append("UserCode");
            bufferExtract.Append(";");
            bufferExtract.Append("UserName");
            bufferExtract.Append(";");
            bufferExtract.Append("CompanyCode");
            bufferExtract.Append(";");
            bufferExtract.Append("CompanyName");
            bufferExtract.Append(";");
            bufferExtract.Append("EventDate");
            bufferExtract.Append(";");
            bufferExtract.Append("ResultType");
            bufferExtract.AppendLine();
            tw.Write(bufferExtract.ToString());

            foreach (PETSearchQueryResultSet item in toRet)
            {
                // A new builder for each row; a null value leaves an empty field between two
                // separators.
                bufferExtract = new StringBuilder();
                if (item.UniqueIdentifier != null)
                {
                    bufferExtract.Append(item.UniqueIdentifier);
                }
                bufferExtract.Append(";");
                if (item.ExternalId != null)
                {
                    bufferExtract.Append(item.ExternalId);

                }
                bufferExtract.Append(";");
                if (item.InternalId != null)
                {
                    bufferExtract.Append(item.InternalId);
                }
                bufferExtract.Append(";");
                if (item.EventType != null)
                {
                    // The enum is appended through its ToString, so the member name is written,
                    // not its number.
                    bufferExtract.Append(item.EventType);
                }
                bufferExtract.Append(";");
                if (item.Origin != null)
                {
                    bufferExtract.Append(item.Origin);
                }
                bufferExtract.Append(";");
                if (item.Destination != null)
                {
                    bufferExtract.Append(item.Destination);
                }
                bufferExtract.Append(";");

                // Covers the UserCode and UserName columns together. With a code it writes the
                // code, a separator and the looked-up name; without one it writes only a
                // separator. Example: U1 named Ann gives U1;Ann, while a null code gives just ;
                // before the closing separator below.
                if (item.UserCode != null)
                {
                    bufferExtract.Append(item.UserCode);
                    bufferExtract.Append(";");
                    // CompareTo is a culture-sensitive comparison. When no key matches,
                    // FirstOrDefault returns a default pair whose null Value adds nothing, so the
                    // name column stays empty.
                    KeyValuePair<string, string> user = userKV.FirstOrDefault(c => c.Key.CompareTo(item.UserCode) == 0);
                    if (user.Value != null)
                    {
                        bufferExtract.Append(user.Value);
                    }
                }
                else
                {
                    bufferExtract.Append(";");
                }

                // Closes the UserName column whichever branch ran above.
                bufferExtract.Append(";");
                // Same two-column pattern as the user block, here for CompanyCode and CompanyName.
                if (item.CompanyCode != null)
                {
                    bufferExtract.Append(item.CompanyCode);
                    bufferExtract.Append(";");
                    KeyValuePair<string, string> company = companyKV.FirstOrDefault(c => c.Key.CompareTo(item.CompanyCode) == 0);
                    if (company.Value != null)
                    {
                        bufferExtract.Append(company.Value);
                    }
                }
                else
                {
                    bufferExtract.Append(";");
                }

                bufferExtract.Append(";");
                if (item.EventDate != null)
                {
                    // EventDate is a non-nullable DateTime, so this check always passes. The date
                    // is written through its ToString in the current culture's default format.
                    bufferExtract.Append(item.EventDate);
                }
                bufferExtract.Append(";");
                if (item.ResultType != null)
                {
                    bufferExtract.Append(item.ResultType);
                }

                bufferExtract.AppendLine();
                tw.Write(bufferExtract.ToString());
            }
            // Flush pushes the buffered text into output. Close then disposes the writer together
            // with the underlying stream, so the caller can no longer use output.
            tw.Flush();
            tw.Close();

            return toRet.HasMoreEntities;
        }

        /// <summary>
        /// Runs the generated search, then sets CompanyName and UserName on each row from the
        /// company and user services, matching by exact code. A row whose code gets no match keeps
        /// whatever Fill read.
        /// </summary>
        public override PagedList<PETSearchQueryResultSet> PETSearch(PETSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<PETSearchQueryResultSet> toRet = base.PETSearch(args, ignoreCaches);

            ICompanyService _companyService = ServiceLocator.Instance.GetService<ICompanyService>();
            IUserService _userService = ServiceLocator.Instance.GetService<IUserService>();

            List<String> companyCodeList = new List<String>();
            // With a CompanyCode filter only that one code is looked up; otherwise every distinct
            // non-empty code on the page is. A row whose code differs from the filter code finds
            // no name and keeps its own.
            if (!string.IsNullOrEmpty(args.CompanyCode))
            {
                companyCodeList.Add(args.CompanyCode);
            }
            else
            {
                companyCodeList.AddRange(toRet.Select(o => o.CompanyCode).Distinct().Where(o => !String.IsNullOrEmpty(o)));
            }

            List<KeyValuePair<String, String>> toRetCompany = _companyService.GetCompanyNamesByCodes(companyCodeList);
            List<String> userCodeList = new List<String>();

            if (!string.IsNullOrEmpty(args.UserCode))
            {
                userCodeList.Add(args.UserCode);
            }
            else
            {
                userCodeList.AddRange(toRet.Select(o => o.UserCode).Distinct().Where(o => !String.IsNullOrEmpty(o)));
            }


            List<KeyValuePair<String, String>> toRetUser = _userService.GetUserNamesByCodes(userCodeList);

            foreach (PETSearchQueryResultSet result in toRet)
            {
                // Find returns a default pair with a null Key when nothing matches, and the check
                // below relies on that to leave the name untouched. The == operator compares the
                // strings ordinally.
                KeyValuePair<string, string> aux = toRetCompany.Find(o => o.Key == result.CompanyCode);

                if (aux.Key != null)
                {
                    result.CompanyName = aux.Value;
                }
                aux = toRetUser.Find(o => o.Key == result.UserCode);

                if (aux.Key != null)
                {
                    result.UserName = aux.Value;
                }
            }

            return toRet;
        }

        /// <summary>
        /// Applies the same name lookup as PETSearch to a single detail record. A service is called
        /// only when the record has the matching code. Otherwise its list stays empty, Find misses,
        /// and the name read from the database stays.
        /// </summary>
        public override PETFullDetailQueryResultSet PETFullDetail(String UniqueIdentifier, long? PETId, bool IsPlatformExternalItem, bool ignoreCaches)
        {
            PETFullDetailQueryResultSet toRet = base.PETFullDetail(UniqueIdentifier, PETId, IsPlatformExternalItem, ignoreCaches);

            ICompanyService _companyService = ServiceLocator.Instance.GetService<ICompanyService>();
            IUserService _userService = ServiceLocator.Instance.GetService<IUserService>();

            List<KeyValuePair<String, String>> toRetCompany = new List<KeyValuePair<String, String>>();
            List<KeyValuePair<String, String>> toRetUser = new List<KeyValuePair<String, String>>();

            List<String> companyCodeList = new List<String>();
            if (!string.IsNullOrEmpty(toRet.CompanyCode))
            {
                companyCodeList.Add(toRet.CompanyCode);
                toRetCompany = _companyService.GetCompanyNamesByCodes(companyCodeList);
            }

            List<String> userCodeList = new List<String>();
            if (!string.IsNullOrEmpty(toRet.UserCode))
            {
                userCodeList.Add(toRet.UserCode);
                toRetUser = _userService.GetUserNamesByCodes(userCodeList);
            }

            KeyValuePair<string, string> aux = toRetCompany.Find(o => o.Key == toRet.CompanyCode);

            if (aux.Key != null)
            {
                toRet.CompanyName = aux.Value;
            }
            aux = toRetUser.Find(o => o.Key == toRet.UserCode);

            if (aux.Key != null)
            {
                toRet.UserName = aux.Value;
            }

            return toRet;
        }



    }
}
