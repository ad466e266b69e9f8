/*
 * Decides whether a document can be used, found either by its own id or through one of its files,
 * and reports the document state, the file state and the document name. Available and Archived
 * count as usable. A document still marked Processing is checked against the archive service; if
 * its file is already there, the document and its file are marked Available and saved. DocumentId
 * wins when both ids are set, and when neither is set the output keeps its defaults with
 * IsAvailable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Extensions;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Archive;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
               public class DocumentAvailableBusinessTransaction : DocumentAvailableBusinessTransactionGenerated
                    {
                      public DocumentAvailableBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
                      {
                        SetEventInfo();
                      }

                      public DocumentAvailableBusinessTransaction(BusinessTransaction parent)
                       : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                      {
                        SetEventInfo();
                      }

                        public DocumentAvailableBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                      {
                        SetEventInfo();
                      }

                      protected override void ExecuteInternal()
                        {
                          Output = new DocumentAvailableBusinessTransactionOuput();
                          // Starting at false means every path that finds nothing, or finds an
                          // unconfirmed state, reports the document as unavailable.
                          Output.IsAvailable = false;

                          GetDocumentStateByIdQueryResultSet doc;
                            Document mpDocument;
                            File mpFile;

                            DocumentStateEnum? fileState = null;
                            string fileName = null;

                            // On this path FileState is never assigned, so it keeps its enum
                            // default.
                            if (Input.DocumentId != null)
                            {
                            // Reads only the state and name; the full document is loaded later,
                            // and only when the state is Processing.
                            doc = DocumentGenerated.Repository.GetDocumentStateById(Input.DocumentId.Value);

                                if (doc != null)
                                {
                                    Output.DocumentState = doc.State;
                                    // The name is filled whatever the state, so it is present even
                                    // when the document is available.
                                    Output.UnavailableFileName = doc.Name;

                                    // Archived also counts as available, here and on the file path
                                    // below.
                                    if (doc.State == DocumentStateEnum.Available || doc.State == DocumentStateEnum.Archived)
                                    {
                                        Output.IsAvailable = true;
                                    }
                                    else if (doc.State == DocumentStateEnum.Processing)
                                    {
                                    mpDocument = DocumentGenerated.Repository.GetById(Input.DocumentId.Value);
                                        // The full entity is needed for FileId and KeyLocation. If
                                        // the archive lacks the file, nothing changes and the
                                        // output stays Processing with IsAvailable false.
                                        if (mpDocument != null && IsFileAvailableInArchive(mpDocument.FileId, mpDocument.KeyLocation))
                                        {
                                            // Both the document and its file are marked Available
                                            // before the single Persist call that saves the
                                            // change.
                                            mpDocument.State = DocumentStateEnum.Available;
                                            mpDocument.File.State = FileStateEnum.Available;
                                            mpDocument.Persist();
                                        Output.DocumentState = DocumentStateEnum.Available;
                                        Output.IsAvailable = true;
                                        }
                                    }
                                }
                            }
                            else if (Input.FileId != null)
                            {
                                // The returned file is null when the id matches no stored file.
                                mpFile = FileGenerated.Repository.GetById(Input.FileId.Value);

                                fileState = null;
                                fileName = null;

                                // When the file already carries its document, the state and name
                                // come from it; otherwise a separate state lookup by
                                // DocumentFileId is made.
                                if (mpFile != null && mpFile.DocumentFileFilled)
                                {
                                  fileState = mpFile.DocumentFile.State;
                                  fileName = mpFile.DocumentFile.Name;
                                }
                                else if (mpFile != null)
                                {
                                  var file = DocumentGenerated.Repository.GetDocumentStateById(mpFile.DocumentFileId);
                                  if (file != null)
                                  {
                                    fileState = file.State;
                                    fileName = file.Name;
                                  }
                                }

                                // A null state means no document state was found, so DocumentState
                                // and UnavailableFileName keep their defaults.
                                if (fileState != null)
                                {
                                    Output.DocumentState = fileState.Value;
                                    Output.UnavailableFileName = fileName;

                                    if (fileState == DocumentStateEnum.Available || fileState == DocumentStateEnum.Archived)
                                    {
                                        Output.IsAvailable = true;
                                    }
                                    else if (fileState == DocumentStateEnum.Processing)
                                    {
                                    // This is the same archive check as the id path, keyed by the
                                    // file's DocumentFileId. Example: FileId 7 points to document
                                    // 12 in Processing; if the archive holds the file, document 12
                                    // and its file are saved as Available and the output reports
                                    // Available with IsAvailable true.
                                    mpDocument = DocumentGenerated.Repository.GetById(mpFile.DocumentFileId);
                                        if (mpDocument != null && IsFileAvailableInArchive(mpDocument.FileId, mpDocument.KeyLocation))
                                        {
                                            mpDocument.State = DocumentStateEnum.Available;
                                            mpDocument.File.State = FileStateEnum.Available;
                                            mpDocument.Persist();
                                        // Switching to the document's file makes the FileState
                                        // reported below the freshly set Available value, not the
                                        // state read before the update.
                                        mpFile = mpDocument.File;

                                        Output.DocumentState = DocumentStateEnum.Available;
                                        Output.IsAvailable = true;
                                        }
                                    }
                                }

                                // FileState is reported whenever the file was found, even when no
                                // document state was determined.
                                if (mpFile != null)
                                {
                                    Output.FileState = mpFile.State;
                                }
                            }
                        }

                        /// <summary>
                        /// Opens a new archive service client on each call and disposes it when the
                        /// using block ends, returning the service's FileExists answer. An
                        /// exception from the service is not caught here and leaves
                        /// ExecuteInternal.
                        /// </summary>
                        private bool IsFileAvailableInArchive(string fileId, string location)
                        {
                            using (ArchiveServiceClient client = new ArchiveServiceClient())
                            {
                                return client.FileExists(fileId, location);
                            }
                        }
                    }
}
