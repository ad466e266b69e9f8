/*
 * Runs a modal that takes an uploaded user photo from a document popup, waits until the archive
 * reports the document available, then shows the photo before it is saved. ImportFile copies the
 * file details from the popup's model into this model and emits a script that blocks the page and
 * passes WaitForFileInArchiveWithLabel the client id of a hidden element whose click posts to
 * CheckImportFile. Each CheckImportFile call counts down ShowBlockForm and emits either a script
 * that schedules another check or one that calls UseArchiveFile with the id of a second hidden
 * element, whose click posts to SelectUserPhoto. SelectUserPhoto resolves the photo URI and
 * re-renders the content, the save button and the location field. The hidden elements are created
 * at most once per controller instance and are shared by the form build and these ajax callbacks.
 */
using log4net;
using AlneDex.Archive.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Extends the generated controller, which supplies the form, the content div, the save button
    /// and the overridable Initialize* and *Internal hooks used here.
    /// </summary>
    public class UserImageUploaderController : UserImageUploaderControllerGenerated
    {

        #region Fields

        /// <summary>
        /// Created on demand by the matching Initialize* method, which does nothing once the field
        /// is set; code that renders one must first make sure it is not null.
        /// </summary>
        protected MVCViewHidden _hdnCallCheckImportFile;
        protected MVCViewHidden _hdnCallImportFile;
        protected MVCViewHidden _hdnImportFileID;
        protected MVCViewHidden _hdnShowBlockForm;
        protected MVCViewHidden _hdnImportFileLocation;

        #endregion
        #region Initialize Methods

        /// <summary>
        /// Builds the hidden element whose click posts to the Users/UserImageUploader
        /// CheckImportFile action by ajax without blocking the form. Each argument resolves its
        /// element through a lambda, so the value is read when the trigger runs, and this element
        /// can be built before the hidden fields it reads exist.
        /// </summary>
        public virtual void InitializeCallCheckImportFileElement()
        {
            if (object.ReferenceEquals(this._hdnCallCheckImportFile, null))
            {
                this._hdnCallCheckImportFile = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnCallCheckImportFile",
                    Name = "hdnCallCheckImportFile",
                    ParentElement = this._frmPhotoUserUploader,
                };
                // The three arguments carry the file id, the ShowBlockForm countdown under the
                // name importFileName, and the image location, all URI-encoded.
                this._hdnCallCheckImportFile.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Users",
                    ControllerName = "UserImageUploader",
                    ActionName = "CheckImportFile",
                    UseAjax = true,
                    BlockForm = false,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "importFileID",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnImportFileID,
                                AddEncodeUri = true
                            }
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "importFileName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnShowBlockForm,
                                AddEncodeUri = true
                            }
                        },
                    new MVCViewArgument()
                        {
                            Name = "importFileLocation",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnImportFileLocation,
                                AddEncodeUri = true
                            }
                        }
                    }),
                });
                // Passes the action key to the base configuration helper together with the element
                // it applies to.
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "UserImageUploader.CheckImportFile"
                }, this._hdnCallCheckImportFile);
            }
        }
        /// <summary>
        /// Mirrors InitializeCallCheckImportFileElement with the same three arguments, but the
        /// click posts to SelectUserPhoto instead; CheckImportFile hands this element's client id
        /// to UseArchiveFile once the document is available.
        /// </summary>
        public virtual void InitializeCallImportFileElement()
        {
            if (object.ReferenceEquals(this._hdnCallImportFile, null))
            {
                this._hdnCallImportFile = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnCallImportFile",
                    Name = "hdnCallImportFile",
                    ParentElement = this._frmPhotoUserUploader,
                };
                // BlockForm is false here as well, so the form is not blocked while this ajax call
                // runs.
                this._hdnCallImportFile.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Users",
                    ControllerName = "UserImageUploader",
                    ActionName = "SelectUserPhoto",
                    UseAjax = true,
                    BlockForm = false,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "importFileID",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnImportFileID,
                                AddEncodeUri = true
                            }
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "importFileName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnShowBlockForm,
                                AddEncodeUri = true
                            }
                        },
                    new MVCViewArgument()
                        {
                            Name = "importFileLocation",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnImportFileLocation,
                                AddEncodeUri = true
                            }
                        }
                    }),
                });
                this.GetServiceActionConfiguration(new List<string>()
                {
                    "UserImageUploader.SelectUserPhoto"
                }, this._hdnCallImportFile);
            }
        }
        /// <summary>
        /// Creates the hidden field for the file id. Value holds the model value at creation time,
        /// while ValueNode reads Model.UserPhotoFileId whenever it is called.
        /// </summary>
        public virtual void InitializeImportFileIDElement()
        {
            if (object.ReferenceEquals(this._hdnImportFileID, null))
            {
                this._hdnImportFileID = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnImportFileID",
                    Name = "hdnImportFileID",
                    ValueNode = () =>
                    {
                        return Model.UserPhotoFileId;
                    },
                    ParentElement = this._frmPhotoUserUploader,
                    Value = Model.UserPhotoFileId,
                };
                
                // When the model node exists, it gets an identifier named after the hidden field,
                // which ties the node to that element; a null node is left alone.
                if (!object.ReferenceEquals(Model.UserPhotoFileId, null))
                {
                    var _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserPhotoFileId);
                    _nodeIdentifier.Name = "hdnImportFileID";
                    Model.UserPhotoFileId.NodeId = _nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Same pattern for the ShowBlockForm countdown, which the check trigger sends back and
        /// CheckImportFile decrements on each call.
        /// </summary>
        public virtual void InitializeShowBlockFormElement()
        {
            if (object.ReferenceEquals(this._hdnShowBlockForm, null))
            {
                this._hdnShowBlockForm = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnShowBlockForm",
                    Name = "hdnShowBlockForm",
                    ValueNode = () =>
                    {
                        return Model.ShowBlockForm;
                    },
                    ParentElement = this._frmPhotoUserUploader,
                    Value = Model.ShowBlockForm,
                };
                
                if (!object.ReferenceEquals(Model.ShowBlockForm, null))
                {
                    var _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ShowBlockForm);
                    _nodeIdentifier.Name = "hdnShowBlockForm";
                    Model.ShowBlockForm.NodeId = _nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Same pattern for UserImagePath, which SelectUserPhoto fills with the resolved photo URI.
        /// </summary>
        public virtual void InitializeImportFileLocationElement()
        {
            if (object.ReferenceEquals(this._hdnImportFileLocation, null))
            {
                this._hdnImportFileLocation = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnImportFileLocation",
                    Name = "hdnImportFileLocation",
                    ValueNode = () =>
                    {
                        return Model.UserImagePath;
                    },
                    ParentElement = this._frmPhotoUserUploader,
                    Value = Model.UserImagePath,
                };
                
                if (!object.ReferenceEquals(Model.UserImagePath, null))
                {
                    var _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UserImagePath);
                    _nodeIdentifier.Name = "hdnImportFileLocation";
                    Model.UserImagePath.NodeId = _nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Adds the five hidden elements to the photo form in a fixed order after the base has
        /// built the form.
        /// </summary>
        public override void InitializePhotoUserUploaderElement()
        {
            // Must run first, because each Initialize* call below sets ParentElement from
            // _frmPhotoUserUploader.
            base.InitializePhotoUserUploaderElement();

            InitializeCallCheckImportFileElement();
            this._frmPhotoUserUploader.ChildElements.Add(this._hdnCallCheckImportFile);

            InitializeCallImportFileElement();
            this._frmPhotoUserUploader.ChildElements.Add(this._hdnCallImportFile);

            InitializeImportFileIDElement();
            this._frmPhotoUserUploader.ChildElements.Add(this._hdnImportFileID);

            InitializeShowBlockFormElement();
            this._frmPhotoUserUploader.ChildElements.Add(this._hdnShowBlockForm);

            InitializeImportFileLocationElement();
            this._frmPhotoUserUploader.ChildElements.Add(this._hdnImportFileLocation);
        }

        /// <summary>
        /// Adds a literal to the content div that includes the cropper script, with
        /// ArchiveStrings.MINEXTENSION inserted before the extension.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            StringBuilder strScriptBuilder = new StringBuilder();
            TextWriter scriptBuilder = new StringWriter(strScriptBuilder);
            // The include markup is written into strScriptBuilder through the StringWriter and
            // then read back as a string for the literal.
            MVCHelper.WriteIncludeScriptFile(scriptBuilder, string.Format("cropper{0}.js", ArchiveStrings.MINEXTENSION), this);

            MVCViewLiteralElement literalInitJavaUploader = new MVCViewLiteralElement()
            {
                Id = "initJavaUploader",
                Content = strScriptBuilder.ToString(),
            };
            // The content is copied into the literal as a string before the writer is closed, so
            // closing it afterwards does not affect the literal.
            this._divContent.ChildElements.Add(literalInitJavaUploader);

            scriptBuilder.Close();
        }

        /// <summary>
        /// Enables the save button only when UserImage has a non-empty value, that is, once a photo
        /// has been imported.
        /// </summary>
        public override void InitializeSavePictureElement()
        {
            base.InitializeSavePictureElement();
            this._btnSavePicture.IsEnabled = !string.IsNullOrEmpty(this.Model.UserImage.Value);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the URI of the existing photo or of a default one
        /// </summary>
        string WritePhoto(string imageHash, string PhotoImage)
        {
            // Turns off the shared ajax elements for the response that renders this photo.
            base.RenderCommonAjaxElements = false;
            string URI;

            // Both values must be non-empty to ask the archive for a public URI; if either is null
            // or empty, the default image URL is used instead.
            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(PhotoImage))
            {
                ClientArchive archive = new ClientArchive();
                URI = archive.RetrievePublicFileURI(imageHash, PhotoImage);
            }
            else
            {
                URI = GenerateContentUrl("Images/default_photo.png");
            }

            return URI;
        }

        #endregion

        #region Specific Callbacks

        /// <summary>
        /// Runs once per check posted by the client. It counts down ShowBlockForm, re-renders the
        /// hidden fields so the client keeps the new values, and asks DocHelper whether the
        /// document is ready.
        /// </summary>
        protected override ActionResult CheckImportFileInternal()
        {
            using (HtmlTextWriter writter = this.CreateHtmlTextWriter())
            {
                // Counts down and never goes below zero: "2" becomes "1"; "1" gives 0 and "0"
                // gives -1, and both are stored as "0". A null value converts to 0 and is also
                // stored as "0", but non-numeric text makes Convert.ToInt32 throw.
                int counter = Convert.ToInt32(this.Model.ShowBlockForm.Value) - 1;

                if (counter > 0)
                {
                    this.Model.ShowBlockForm.Value = counter.ToString();
                }
                else
                {
                    this.Model.ShowBlockForm.Value = "0";
                }

                // An ajax request may arrive before the form was built, so every element rendered
                // or referenced below is created here if it is missing.
                if (object.ReferenceEquals(this._hdnCallCheckImportFile, null))
                {
                    this.InitializeCallCheckImportFileElement();
                }
                if (object.ReferenceEquals(this._hdnImportFileID, null))
                {
                    this.InitializeImportFileIDElement();
                }
                if (object.ReferenceEquals(this._hdnShowBlockForm, null))
                {
                    this.InitializeShowBlockFormElement();
                }
                if (object.ReferenceEquals(this._hdnImportFileLocation, null))
                {
                    this.InitializeImportFileLocationElement();
                }
                if (object.ReferenceEquals(this._hdnCallImportFile, null))
                {
                    this.InitializeCallImportFileElement();
                }

                _hdnImportFileID.Render(writter);
                _hdnShowBlockForm.Render(writter);
                _hdnImportFileLocation.Render(writter);

                Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract fileContract;
                Fenlalio.CommonLibrary.Services.Contracts.Documents.FileStateDataContract fileStateContract;
                string messageFromFail;

                // The document id, the InCommunity flag and false are passed in; the out values
                // and the failure message are not used afterwards.
                var isAvailable = DocHelper.DocumentAvailable(this.Model.UserPhotoDocId.Value, null, out fileContract, out fileStateContract, out messageFromFail, this.Model.InCommunity.Value.Value, false);

                if (isAvailable)
                {
                    // The document is ready, so the client calls UseArchiveFile with the id of the
                    // element whose click posts to SelectUserPhoto.
                    writter.Write("<script language=\"javascript\">UseArchiveFile('" + this._hdnCallImportFile.ClientId + "');</script>");
                }
                else
                {
                    // The document is not ready, so another check is scheduled with the counter
                    // value just stored and the loading label. The delay comes from the
                    // UploadWaitTime app setting, which setTimeout reads as milliseconds.
                    writter.Write("<script language=\"javascript\">setTimeout('WaitForFileInArchiveWithLabel(\"" + this._hdnCallCheckImportFile.ClientId + "\", " + this.Model.ShowBlockForm.Value + ", \"" + Helpers.CommonLibrarySentences.DocumentsMessages.Loading.Value + "\")', " + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + ");</script>");
                }
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Reads the popup's model from the key it was given and copies the file storage value, the
        /// file id and the document id into this model, handling three popup model types. The two
        /// newer types take the id of the first entry in their document collection, so they need at
        /// least one document. Any other type leaves the model unchanged, but the rest of the
        /// method still runs.
        /// </summary>
        public ActionResult ImportFile(string popupModelKey)
        {
            MVCInstanceModelBase model = this.GetModelInstance(popupModelKey);

            if (model is DocumentAlternateUploadModel)
            {
                DocumentAlternateUploadModel popupModel = (DocumentAlternateUploadModel)model;

                this.Model.UserImage.Value = popupModel.FileUploading.Value;
                this.Model.UserPhotoFileId.Value = popupModel.FileId.Value;
                this.Model.UserPhotoDocId.Value = popupModel.Documents.Value[0].Value.Id.Value;
            }
            else if (model is DocumentUploaderModel)
            {
                DocumentUploaderModel popupModel = (DocumentUploaderModel)model;

                this.Model.UserImage.Value = popupModel.FileUploading.Value;
                this.Model.UserPhotoFileId.Value = popupModel.FileId.Value;
                this.Model.UserPhotoDocId.Value = popupModel.DocumentList.Value[0].Value.Id.Value;
            }
            else if (model is DocumentOldAlternateUploadModel)
            {
                DocumentOldAlternateUploadModel popupModel = (DocumentOldAlternateUploadModel)model;

                // The older popup model holds a single document and takes the storage value from
                // its file.
                this.Model.UserImage.Value = popupModel.Document.Value.File.Value.Storage.Value;
                this.Model.UserPhotoFileId.Value = (string)popupModel.Document.Value.FileId;
                this.Model.UserPhotoDocId.Value = popupModel.Document.Value.Id.Value;
            }

            // Starts the countdown that CheckImportFile decrements: its first call stores "1", its
            // next call stores "0".
            this.Model.ShowBlockForm.Value = "2";

            using (HtmlTextWriter writter = this.CreateHtmlTextWriter())
            {
                if (object.ReferenceEquals(this._hdnCallCheckImportFile, null))
                {
                    this.InitializeCallCheckImportFileElement();
                }
                if (object.ReferenceEquals(this._hdnImportFileID, null))
                {
                    this.InitializeImportFileIDElement();
                }
                if (object.ReferenceEquals(this._hdnShowBlockForm, null))
                {
                    this.InitializeShowBlockFormElement();
                }
                if (object.ReferenceEquals(this._hdnImportFileLocation, null))
                {
                    this.InitializeImportFileLocationElement();
                }

                
                _hdnImportFileID.Render(writter);
                _hdnShowBlockForm.Render(writter);
                _hdnImportFileLocation.Render(writter);

                // Blocks the page with the loading message and, after a 1 ms timeout, calls
                // WaitForFileInArchiveWithLabel with the check element's id and 1.
                writter.Write("<script language=\"javascript\">BlockMessageWithImage('" + Helpers.CommonLibrarySentences.DocumentsMessages.Loading.Value + "', true);setTimeout('WaitForFileInArchiveWithLabel(\"" + this._hdnCallCheckImportFile.ClientId + "\", 1, \"" + Helpers.CommonLibrarySentences.DocumentsMessages.Loading.Value + "\")', 1);</script>");
            }

            return new EmptyResult();


        }
        /// <summary>
        /// Called from the client once the archive has the document. It sets UserImagePath to the
        /// archive URI, or to the default image, and renders only the content div, the save button
        /// and the location field.
        /// </summary>
        public ActionResult SelectUserPhoto()
        {
            // The file id is passed as the image hash and the stored image value as the photo, so
            // both must be set for the archive to be used.
            string URI = this.WritePhoto(this.Model.UserPhotoFileId.Value, this.Model.UserImage.Value);

            this.Model.UserImagePath.Value = URI;

            // The save button is rebuilt after UserImage was set by ImportFile, so it comes back
            // enabled once a photo exists.
            InitializeContentElement();
            InitializeSavePictureElement();
            InitializeImportFileLocationElement();

            using (HtmlTextWriter writter = this.CreateHtmlTextWriter())
            {
                this._divContent.Render(writter);
                this._btnSavePicture.Render(writter);
                this._hdnImportFileLocation.Render(writter);
            }

            return new EmptyResult();
        }
        #endregion
        #region Form Actions

        /// <summary>
        /// Posting the form adds nothing here: it closes the modal and calls the opener's callback
        /// action.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            return this.CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Closes the modal without calling the opener's callback.
        /// </summary>
        protected override ActionResult CancelInternal()
        {
            return this.CloseModal();
        }

        #endregion

    }
}
