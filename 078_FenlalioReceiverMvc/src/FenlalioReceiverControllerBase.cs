/*
 * Gives controllers derived from this base two things: a helper that charges view credit for an
 * action under the controller's name and release, and an integration test that probes each service
 * the receiver uses. The test writes an HTML table to the supplied writer with one row per service
 * client. Each row creates the client, calls Ping and disposes it, then marks the row green on
 * success, or red with the exception text on failure. Every probe has its own try block, so one
 * failing service does not stop the rows after it.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Services.Contracts.Tests;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Help;

namespace Fenlalio.Receiver.Mvc {
    /// <summary>
    /// Generic over the instance model type, which must be an MVCInstanceModelBase that is also a
    /// tree INode; the constraint is passed unchanged to the AlneDex base controller.
    /// </summary>
    public abstract class FenlalioReceiverControllerBase<T> : AlneDexMVCControllerBase<T> where T : MVCInstanceModelBase, INode {
        /// <summary>
        /// Charges the view credit of an action, as the generated actions do through
        /// CreditManagementHelper, with this controller's name and release as transaction name and reference.
        /// </summary>
        protected void CreditViewAction(string actionName) {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, actionName, ControllerName, ReleaseName);
        }

        #region IntegrationTestInternal Method

        /// <summary>
        /// Appends the whole table to the writer it is given and neither closes nor flushes it; the
        /// table has three columns, for service name, result and error.
        /// </summary>
        protected override void IntegrationTestInternal(HtmlTextWriter writer) {
            // In the header row, the success cell later spans the Result and Error columns with
            // colspan 2, while a failure fills them as two separate cells, so every row stays
            // three columns wide.
            writer.WriteLine("<table>");
            writer.WriteLine("<tr>");
            writer.WriteLine("<th>Service Name</th>");
            writer.WriteLine("<th>Result</th>");
            writer.WriteLine("<th>Error</th>");
            writer.WriteLine("</tr>");

            #region AlneDex.Services.Community.Contracts.Help

            // The row is opened before the try, so the closing tr after the catch matches it
            // whether the ping succeeds or throws.
            writer.WriteLine("<tr>");

            try {
                // The name cell is written before the client is created, so a failure in the
                // client constructor still leaves the service named in its row.
                writer.WriteLine("<td id=Community.IHelpService>Community.IHelpService</td>");

                // The using block disposes the client even when Ping throws; an exception raised
                // by Dispose itself also reaches the catch and marks the row as failed.
                using(var client = new HelpServiceClient()) {
                    client.Ping();
                }

                // Each result cell carries a fixed id, here Community.IHelpService.Result, so the
                // outcome of one service can be found in the output by name.
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // The error cell gets the text from GetAllMessagesAndStackTrace through the {0}
                // placeholder of this WriteLine overload.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Receiver.Services.Contracts.Certificatekb

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=FenlalioReceiver.ICertificatekbService>FenlalioReceiver.ICertificatekbService</td>");

                // Same probe pattern for the Certificatekb service; only the client type and the
                // id prefix change.
                using(var client = new CertificatekbServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=FenlalioReceiver.ICertificatekbService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=FenlalioReceiver.ICertificatekbService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Receiver.Services.Contracts.Core

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=FenlalioReceiver.ICoreService>FenlalioReceiver.ICoreService</td>");

                // Fully qualified because both the receiver and the translator core contracts are
                // imported and each defines a CoreServiceClient; the ids
                // FenlalioReceiver.ICoreService and Translator.ICoreService keep the two rows
                // apart.
                using(var client = new Fenlalio.Receiver.Services.Contracts.Core.CoreServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=FenlalioReceiver.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=FenlalioReceiver.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Receiver.Services.Contracts.Documents

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=FenlalioReceiver.IDocumentsService>FenlalioReceiver.IDocumentsService</td>");

                // Documents probe, with the same row layout and failure handling as the rows
                // above.
                using(var client = new DocumentsServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=FenlalioReceiver.IDocumentsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=FenlalioReceiver.IDocumentsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Receiver.Services.Contracts.Signaturedetail

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=FenlalioReceiver.ISignaturedetailService>FenlalioReceiver.ISignaturedetailService</td>");

                // Signaturedetail probe, with the same row layout and failure handling.
                using(var client = new SignaturedetailServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=FenlalioReceiver.ISignaturedetailService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=FenlalioReceiver.ISignaturedetailService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Receiver.Services.Contracts.Tsaproxy

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=FenlalioReceiver.ITsaproxyService>FenlalioReceiver.ITsaproxyService</td>");

                // Tsaproxy probe, with the same row layout and failure handling.
                using(var client = new TsaproxyServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=FenlalioReceiver.ITsaproxyService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=FenlalioReceiver.ITsaproxyService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Receiver.Services.Contracts.Tests

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=FenlalioReceiver.ITestsService>FenlalioReceiver.ITestsService</td>");

                // Tests service probe, with the same row layout and failure handling.
                using(var client = new TestsServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=FenlalioReceiver.ITestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=FenlalioReceiver.ITestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.Translator.Services.Contracts.Core

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");

                // Probes the translator's core service, which has a separate contract from the
                // receiver core probed earlier, though the client class has the same short name.
                using(var client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            #region Fenlalio.CommonLibrary.Services.Contracts.Logging

            writer.WriteLine("<tr>");

            try {
                writer.WriteLine("<td id=CommonLibrary.ILoggingService>CommonLibrary.ILoggingService</td>");

                // The ninth and last probe, for the common library logging service. Rows appear in
                // the order the blocks are written, not sorted by name.
                using(var client = new LoggingServiceClient()) {
                    client.Ping();
                }

                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch(Exception ex) {
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");

            #endregion

            // Closes the table after the last row. It is reached even when probes fail, because
            // each probe's exception is caught within its own row.
            writer.WriteLine("</table>");
        }
        #endregion
    }
}
