/*
 * Handles the message edit form's asynchronous actions: certificate pre-validation and adding,
 * removing or toggling the question rows. Each action changes the shared Model, rebuilds the
 * affected view elements, renders them into the writer from CreateHtmlTextWriter, and returns an
 * EmptyResult, so any output comes from that writer. New question rows get ids below the smallest
 * id already present. The AddMoreQuestions and RemoveQuestion flags decide which buttons each row
 * shows, and the last row is the one that carries the add button.
 */
using System;
using System.Net;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    public partial class MessageEditController : Generated.MessageEditControllerGenerated
    {
        /// <summary>
        /// Decodes the body twice, so text that was HTML-encoded twice comes back as markup:
        /// "&amp;amp;lt;b&amp;amp;gt;" becomes "&amp;lt;b&amp;gt;" and then "&lt;b&gt;". Nothing
        /// changes when the node or its body has no value.
        /// </summary>
        private void DecodeMessageBody(MessageModelValueNode message)
        {
            if (message != null && message.HasValue
                && message.Value.MessageBody != null
                && message.Value.MessageBody.HasValue)
            {
                // Decode Message Body
                string strEncodeStr = WebUtility.HtmlDecode(message.Value.MessageBody.Value);
                // The second decode removes the inner layer of encoding; a single pass would leave
                // entities such as "&lt;" in the body.
                message.Value.MessageBody.Value = WebUtility.HtmlDecode(strEncodeStr);
            }
        }

        /// <summary>
        /// Pre validates the certificate.
        /// </summary>
        /// <param name="hdnCertificateData">The HDN certificate data.</param>
        /// <returns></returns>
        public ActionResult PreValidateCertificate(String hdnCertificateData)
        {
            // This value goes into the script call: 0 means the certificate was not recognized and
            // 1 means it was.
            int certificateState = 0;

            AlneDex.CertificateValidator.Client.BusinessCertificate cert = null;

            string issuerXMl = "";
            bool validationAplied = false;
            // An empty or null hidden field skips validation, and the action then adds a "must
            // select certificate" error instead of writing the script.
            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                using (var validator = new AlneDex.CertificateValidator.Client.ClientCertificateValidator())
                {
                    // The hidden field carries the certificate as Base64, and
                    // Convert.FromBase64String throws a FormatException when the text is not valid
                    // Base64. The validator is disposed as soon as it has returned its result.
                    cert = validator.PreValidatecertificate(Convert.FromBase64String(hdnCertificateData), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                }

                // The mapped certificate is kept in the model so the form shows it when it is
                // rendered later.
                Model.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(cert);

                string validationError = translatorValues["ValidationError"];

                if (cert.IsRecognized)
                {
                    certificateState = 1;
                }

                // The issuers XML is Base64-encoded from UTF-8 because Base64 has no quotes or
                // angle brackets, so the text can sit inside the JavaScript string literal below.
                // It stays "" when the certificate has no issuers XML.
                if (cert.IssuersXML != null && cert.IssuersXML.Length > 0)
                {
                    issuerXMl = Convert.ToBase64String(Encoding.UTF8.GetBytes(cert.IssuersXML));
                }

                validationAplied = true;
            }


            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                // On the error path the message goes to Messages and nothing is written to the
                // output.
                if (!validationAplied)
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        MessageType = MessageType.Error,
                        Text = translatorValues["MustSelectCertificate"]
                    });
                }
                else
                    output.Write("<script language=\"javascript\">ValidateCertificateNow(\"" + issuerXMl + "\", " + certificateState + ");</script>");
            }

            return new EmptyResult();
        }

        protected override ActionResult AddQuestionsSelectedInternal()
        {
            // The flag is toggled, so each call switches the questions section on or off. Both
            // elements are rebuilt from the model and then rendered, the wrapper first and the
            // table second.
            Model.AddQuestionsSelected.Value = !Model.AddQuestionsSelected.Value;

            InitializeMessageBodyWrapperElement();
            InitializeTableQuestionsElement();

            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                _fdsMessageBodyWrapper.Render(output);
                _tblTableQuestions.Render(output);
            }

            return new EmptyResult();
        }

        protected override ActionResult AddMoreQuestionsInternal(FormCollection frmData)
        {
            // lastId tracks the smallest id at or below zero. With ids 5, -1 and -3 it ends at -3
            // and the new row gets -4. With no rows, or only positive ids, the new row gets -1.
            long lastId = 0;

            foreach (MessageQuestionModelValueNode question in Model.Message.Value.Questions.Value.ChildNodes)
            {
                if (question != null && question.HasValue && question.Value != null)
                {
                    if (question.Value.Id != null && question.Value.Id.HasValue)
                    {
                        if (question.Value.Id.Value != null && question.Value.Id.Value.HasValue)
                        {
                            if (question.Value.Id.Value.Value < lastId)
                                lastId = question.Value.Id.Value.Value;
                        }
                    }

                    // Every existing row loses its add button but keeps its remove button, because
                    // only the new last row may add more.
                    question.Value.AddMoreQuestions.Value = false;
                    question.Value.RemoveQuestion.Value = true;
                }
            }


            lastId--;
            MessageQuestionModelValueNode newQuestion = new MessageQuestionModelValueNode();
            newQuestion.Value = new MessageQuestionModel();
            newQuestion.Value.AddMoreQuestions.Value = true;
            newQuestion.Value.RemoveQuestion.Value = true;
            newQuestion.Value.Id.Value = lastId;

            // The new row is appended at the end, which keeps the add button on the last row.
            Model.Message.Value.Questions.Value.AddChildNode(newQuestion);

            InitializeTableQuestionsElement();

            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                _tblTableQuestions.Render(output);
            }

            return new EmptyResult();
        }

        protected override ActionResult RemoveQuestionInternal(FormCollection frmData)
        {
            // Only the first row whose id matches is removed. When no row matches, nothing is
            // rendered.
            long questionId = RemoveQuestionId.Value;
            int index = -1;
            for (int i = 0; i < Model.Message.Value.Questions.Value.ChildNodesCount; i++)
            {
                MessageQuestionModelValueNode question =
                    Model.Message.Value.Questions.Value.GetChildNodeAt(i);

                if (question != null && question.HasValue && question.Value != null &&
                    question.Value.Id != null && question.Value.Id.HasValue &&
                    question.Value.Id.Value != null && question.Value.Id.Value.HasValue)
                {
                    if (question.Value.Id.Value.Value == questionId)
                    {
                        index = i;
                        break;
                    }
                }
            }

            if (index != -1)
            {
                Model.Message.Value.Questions.Value.RemoveChildNodeAt(index);

                // After the removal the button flags are reset. Only the last row keeps the add
                // button, and it can be removed only if other rows remain.
                if (Model.Message.Value.Questions.Value.ChildNodesCount > 0)
                {
                    foreach (MessageQuestionModelValueNode question in Model.Message.Value.Questions.Value.ChildNodes)
                    {
                        if (question != null && question.HasValue && question.Value != null)
                        {
                            question.Value.AddMoreQuestions.Value = false;
                            question.Value.RemoveQuestion.Value = true;
                        }
                    }

                    MessageQuestionModelValueNode lastQuestion =
                        Model.Message.Value.Questions.Value.GetChildNodeAt(Model.Message.Value.Questions.Value.ChildNodesCount - 1);

                    lastQuestion.Value.AddMoreQuestions.Value = true;

                    // With one row left it cannot be removed, so the list never becomes empty
                    // through this action. With two or more rows it stays removable.
                    if (Model.Message.Value.Questions.Value.ChildNodesCount == 1)
                        lastQuestion.Value.RemoveQuestion.Value = false;
                    else
                        lastQuestion.Value.RemoveQuestion.Value = true;
                }



                InitializeTableQuestionsElement();

                using (HtmlTextWriter output = CreateHtmlTextWriter())
                {
                    _tblTableQuestions.Render(output);
                }
            }
            // When no row matched, the model is left as it was and no table is rendered.
            return new EmptyResult();
        }
    }
}
