/*
 * Builds an HTML health-check report for controllers derived from this generic base by pinging six
 * remote services in turn and writing one table row per service. The single override,
 * IntegrationTestInternal, receives an HtmlTextWriter and writes straight into it, so the rows
 * appear in the order the checks run. Each check creates its own client, calls Ping, and turns any
 * exception into a failure row, so one unreachable service never stops the rows after it.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc {

    /// <summary>
    /// Base controller for the translator MVC controllers.
    /// </summary>
    public abstract class TranslatorControllerBase<T> : AlneDexMVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        #region Public & Override Methods

        /// <summary>
        /// Pings each service the application depends on and writes the outcome as an HTML table.
        /// Failures are caught and reported with their messages and stack traces instead of being thrown.
        /// </summary>
        protected override void IntegrationTestInternal(HtmlTextWriter writer)
        {
            // The table is opened once here and closed only after all six rows, so every row sits
            // in the same table.
            writer.WriteLine("<table>");

            // The header defines three columns, which each service row fills either with name,
            // result and error, or with name and one success cell spanning two columns.
            writer.WriteLine("<tr>");
            writer.WriteLine("<th>Service Name</th>");
            writer.WriteLine("<th>Result</th>");
            writer.WriteLine("<th>Error</th>");
            writer.WriteLine("</tr>");

            //WCF SERVICES
            writer.WriteLine("<tr>");
            // The row tags stay outside the try, so the row is closed whether the check passes or
            // fails.
            try
            {
                // The name cell is written before the client is created, so it appears in the row
                // even when construction throws.
                writer.WriteLine("<td id=Translator.ICommonService>Translator.ICommonService</td>");
                // Each check gets a fresh client, and any exception from creating it, calling Ping
                // or disposing it at the end of the using block lands in the catch below and marks
                // the service as failed.
                using (var client = new Fenlalio.Translator.Services.Contracts.Common.CommonServiceClient())
                {
                    client.Ping();
                }
                // This line is reached only if Ping and disposal both finished, and colspan 2
                // makes this one cell cover both the Result and Error columns.
                writer.WriteLine("<td id=Translator.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                // There is no colspan here, since the next cell fills the Error column with the
                // exception text.
                writer.WriteLine("<td id=Translator.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // The text returned by GetAllMessagesAndStackTrace is inserted through the format
                // argument with no further processing in this method.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            // This row follows the same pattern as the one above, for the translator core service.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");
                using (var client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Translator.ITestsService>Translator.ITestsService</td>");
                using (var client = new Fenlalio.Translator.Services.Contracts.Tests.TestsServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Translator.ITestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Translator.ITestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            writer.WriteLine("<tr>");
            // The community services use clients from the AlneDex namespace but follow the same
            // row layout.
            try
            {
                writer.WriteLine("<td id=Community.IUsersService>Community.IUsersService</td>");
                using (var client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Community.ICompaniesService>Community.ICompaniesService</td>");
                using (var client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            // ReferenceData has its own CoreServiceClient, separate from the translator one
            // despite the shared class name, and the fully qualified names keep them apart.
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService>ReferenceData.ICoreService</td>");
                using (var client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            // The table is closed after the last check whatever the outcomes, since every failure
            // is caught inside its own row.
            writer.WriteLine("</table>");
        }

        #endregion
    }
}
