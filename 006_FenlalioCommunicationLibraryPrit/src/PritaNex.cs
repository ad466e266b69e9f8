/*
 * Delivers an outbox item to the Fenlalio receiver service and records the outcome. SendItem
 * either forwards a bundle-finish message, or resolves the item's XML (inline or from the
 * archive), uploads it in fixed-size chunks keyed by its MD5 hash, submits it and reads back a
 * receipt. When the one delivery report it builds has no error, the package and receipt are
 * persisted: GetDocumentData builds the receipt's documents and attachments from the package
 * envelopes with GetSignatures, UpdateReceiptAttachments relinks attachment ids, and business
 * transactions chosen by GetBTName and the package purpose are executed. GetDocuments copies
 * receipt documents and signatures into the receiver-side entity types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Entities.Documents;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.PritaNex
{
	/// <summary>
	/// Dispatcher Agent for Fenlalio receiver
	/// </summary>
	public class PritaNex : DispatcherAgentBase
	{

        /// <summary>
        /// Each path through this method adds exactly one report entry, built for the first address
        /// in targetRecipients only, so that sequence must hold at least one address. An upload
        /// chunk failure throws instead of returning a report.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            // Callers receive this list; persistence further down runs only when its single entry
            // has no error.
            List<DeliveryReport> report = new List<DeliveryReport>();

            // Send FINISHBUNDLE message            
            if (item.ContentData != null && item.ContentData.StartsWith("FINISHBUNDLE:"))
            {
                // The whole ContentData, prefix included, is passed to FinishBundle. A null
                // response or Success false gives a NoAcknowledge entry with an error, otherwise a
                // FullAcknowledge entry.
                SvcPckDeliveryFileTransClient svc = new SvcPckDeliveryFileTransClient();
                FinishBundleResp resp = svc.FinishBundle(item.ContentData);
                if (resp == null || !resp.Success)
                {
                    report.Add(new DeliveryReport()
                    {
                        AcknowledgeInfo = AcknowledgeTypeEnum.NoAcknowledge,
                        HasErrors = true,
                        ErrorMessage = "Error submiting bundle",
                        RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
                    });
                }
                else
                {
                    report.Add(new DeliveryReport()
                    {
                        AcknowledgeInfo = AcknowledgeTypeEnum.FullAcknowledge,
                        HasErrors = false,
                        RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
                    });
                }
                // A bundle-finish item ends here, without touching the archive, the package or any
                // persistence.
                return report;
            }


            // If this item has his content in Archive
            String content = ((OutboxItem) item).ContentData;
            // Unlike the check above, this call needs ContentData to be non-null. Content starting
            // with this prefix is an archive identifier rather than the package itself.
            if (content.StartsWith("CommunicationServiceItem."))
            {
                // Get Data from Archive
                AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();
                // The whole content string is used as the archive key, and the returned bytes are
                // decoded as UTF-8. The decoded text replaces content, so the hash, the upload and
                // the deserialization below all work on the retrieved XML and not on the
                // reference.
                byte[] contentArchive = clientArchive.RetrieveNIEData(content);
                System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                content = enc.GetString(contentArchive);
            }


            // PackageReference from this entity is sent with both the prepare and the confirm
            // calls, and the entity later receives the receipt and is persisted.
            FenlalioPackage entity = BaseEntityDeserializer.DeserializeFromXml<FenlalioPackage>(content);

				// One service client is shared by the prepare, chunk, confirm and submit calls,
				// which all refer to the same upload through result.InternalHash.
				SvcPckDeliveryFileTransClient svcPckDeliveryFileTrans = new SvcPckDeliveryFileTransClient();

                //Calculate MD5 
                using (MD5 md5 = MD5.Create())
                {
                    // The same UTF-8 bytes are hashed and uploaded, so the hash always describes
                    // exactly the uploaded payload.
                    byte[] input = Encoding.UTF8.GetBytes(content);
                    byte[] hash = md5.ComputeHash(input);

                    // BitConverter.ToString writes uppercase hex pairs joined by dashes; removing
                    // the dashes leaves 32 hex characters for a 16-byte MD5, e.g. bytes 0F A2 give
                    // "0F-A2" and then "0FA2".
                    string hashString = BitConverter.ToString(hash).Replace("-", "");

                    //Prepare to Send to Fenlalio
                    PrepareToUploadFileResp result = svcPckDeliveryFileTrans.PrepareToUploadFile(hashString, entity.PackageReference);

                    // A NextChunkIndex of -1 leads to the already-uploaded branch. Any other value
                    // leads to a full upload that starts at byte 0 and chunk index 0, whatever
                    // index was returned.
                    if (result.NextChunkIndex != -1)
                    {

                        //Upload Blocks
                        int maxNBytes = 15360;
                        // One buffer is reused for every chunk, so bytes past sliceSize still hold
                        // data from the previous chunk; sliceSize is what tells the service how
                        // many bytes are valid.
                        byte[] slice = new byte[maxNBytes];
                        int sliceSize;
                        int index = 0;
                        int current = 0;
                        UploadFileChunkResp respChunk = null;
                        do
                        {
                            // Chunks are cut from current onward, at most 15360 bytes each. For
                            // 40000 bytes: 15360 at index 0, 15360 at index 1, then 9280 at index
                            // 2, after which current equals 40000 and the loop ends. Being a
                            // do-while, empty content still sends one zero-length chunk.
                            sliceSize = Math.Min(input.Length - current, maxNBytes);
                            Buffer.BlockCopy(input, current, slice, 0, sliceSize);

                            // Chunks are identified by the InternalHash returned from the prepare
                            // call and by a running index counted from 0.
                            respChunk = svcPckDeliveryFileTrans.UploadFileChunk(result.InternalHash, index, slice, sliceSize);

                            if (respChunk.Success)
                            {
                                // Offset and index advance only after a successful chunk; a failed
                                // chunk never retries but throws below.
                                current += sliceSize;
                                index++;
                            }
                            else
                            {
                                // This exception leaves SendItem with no report, so nothing after
                                // the loop runs.
                                throw new System.Exception("Upload error: " + respChunk.Error);
                            }
                        } while (current < input.Length);


                        //Confirm Upload
                        ConfirmUploadResp confirmUploadResp = svcPckDeliveryFileTrans.ConfirmUpload(result.InternalHash,
                            entity.PackageReference);

                        // Confirmation only chooses the report entry. The submit call below runs
                        // whether or not the upload was confirmed, but an error entry stops all
                        // persistence later on.
                        if (!confirmUploadResp.Confirmed)
                        {
                            report.Add(new DeliveryReport()
                            {
                                AcknowledgeInfo = AcknowledgeTypeEnum.NoAcknowledge,
                                HasErrors = true,
                                ErrorMessage = "Document not uploaded",
                                RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
                            });
                        }
                        else
                        {
                            report.Add(new DeliveryReport()
                            {
                                AcknowledgeInfo = AcknowledgeTypeEnum.FullAcknowledge,
                                HasErrors = false,
                                RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
                            });
                        }


                        // File Uploaded with Success to Fenlalio
                        SubmitProcedureResp submitFenlalioPackageResp = svcPckDeliveryFileTrans.SubmitFenlalioPackage(result.InternalHash);
                    

                    // When the submit response names an archive entry, the receipt XML is fetched
                    // from the archive as UTF-8 and overwrites whatever ReceiptXML the service
                    // returned.
                    if (!String.IsNullOrWhiteSpace(submitFenlalioPackageResp.ArchiveIdentifier))
                    {
                        AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();
                        byte[] contentArchive = clientArchive.RetrieveNIEData(submitFenlalioPackageResp.ArchiveIdentifier);
                        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                        submitFenlalioPackageResp.ReceiptXML = enc.GetString(contentArchive);
                    }

                    // The receipt's GeneratedTime becomes the package's SubmissionDateTime, which
                    // later feeds the schedule update and the withdraw date.
                    entity.Receipt = BaseEntityDeserializer.DeserializeFromXml<FenlalioReceipt>(submitFenlalioPackageResp.ReceiptXML);
                    entity.SubmissionDateTime = entity.Receipt.GeneratedTime;

                }
                else
                    {
                        // Content the service already holds still counts as a full, error-free
                        // delivery, so the persistence steps below run just as after a fresh
                        // upload; submission then uses the call without validation.
                        report.Add(new DeliveryReport()
                        {
                            AcknowledgeInfo = AcknowledgeTypeEnum.FullAcknowledge,
                            HasErrors = false,
                            ErrorMessage = "Document already uploaded",
                            RecipientIdentifier = targetRecipients.FirstOrDefault().GlobalIdentifier
                        });
                        
                        //File Already uploaded
                            SubmitProcedureResp submitFenlalioPackageRespPlus = svcPckDeliveryFileTrans.SubmitProcedureWithoutValidation(result.InternalHash);

                            // Same archive lookup as in the upload branch: an archive identifier
                            // replaces ReceiptXML with the archived UTF-8 text.
                            if (!String.IsNullOrWhiteSpace(submitFenlalioPackageRespPlus.ArchiveIdentifier))
                            {
                                AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();
                                byte[] contentArchive = clientArchive.RetrieveNIEData(submitFenlalioPackageRespPlus.ArchiveIdentifier);
                                System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                                submitFenlalioPackageRespPlus.ReceiptXML = enc.GetString(contentArchive);
                            }

                            // Both branches end with the same receipt and SubmissionDateTime, so
                            // the code below does not depend on which branch ran.
                            entity.Receipt = BaseEntityDeserializer.DeserializeFromXml<FenlalioReceipt>(submitFenlalioPackageRespPlus.ReceiptXML);
                            entity.SubmissionDateTime = entity.Receipt.GeneratedTime;

                        }


                    //BL Templates
                    if (report != null)
                    {
                        // With exactly one entry in the list, this is true only when that entry is
                        // error-free; a NoAcknowledge from ConfirmUpload skips everything below.
                        if (report.Find(o => o.HasErrors) == null) //update only if there is no error!
                        {
                                    // The company that executed the receipt is recorded as one of
                                    // its owners, with owner type "Company".
                                    entity.Receipt.ReceiptOwners.Add(new Owner { Code = entity.Receipt.CompanyThatExecute, OwnerType = "Company" });

                                    // The transaction name depends on the package purpose and the
                                    // receipt's DocumentType.
                                    string strBtName = GetBTName(entity);

                                    // prepare the receipts for persitence
                                    entity.Receipt.Documents = new EntityList<Document>();
                                    // Empty lists are in place when the package is persisted;
                                    // GetDocumentData then replaces them with fresh lists and
                                    // fills them from the envelopes.
                                    entity.Receipt.Attachments = new EntityList<FenlalioReceiptAttachment>();

                                    // The package is persisted before its receipt, and the
                                    // receipt's documents and attachments are built only after
                                    // that.
                                    entity.Persist();

                                    GetDocumentData(entity);

                                    // The receipt must be persisted with its documents before
                                    // UpdateReceiptAttachments reads their Ids; that method
                                    // persists the receipt a second time.
                                    entity.Receipt.Persist();
                                    UpdateReceiptAttachments(entity.Receipt);

                
                                    // The named transaction runs with a fresh application
                                    // timestamp, the receipt's user and company as session, and
                                    // the receipt's identifier, class name and buyer and supplier
                                    // process codes as process info.
                                    using(var btContext = new BusinessTransaction(strBtName,
                                    new ApplicationInfo()
                                    {
                                        ClientApplicationName = CommonSettings.ApplicationName,
                                        ClientApplicationDateTime = DateTime.UtcNow
                                    },
                                    new SessionInfo()
                                    {
                                        ResponsibleUser = entity.Receipt.UserThatExecute,
                                        LoggedCompanyCode = entity.Receipt.CompanyThatExecute
                                    },
                                    new ProcessInfo()
                                    {
                                        DocumentIdentifier = entity.Receipt.UniqueIdentifier,
                                        DocumentType = entity.Receipt.ClassName,
                                        ProcessCodeBuyerSide = entity.Receipt.BuyerPPI,
                                        ProcessCodeSupplierSide = entity.Receipt.SupplierPPI
                                    }, false))
                                    {
                                        // TSReference is set from the receipt's ProviderName
                                        // before Execute.
                                        btContext.TSReference = entity.Receipt.ProviderName;
                                        btContext.Execute();
                                    }


                                    //Receive/Support - Emit Procedure Reply Receipt
                                    if (entity.IsExternalProposal != true)
									{
										// Operation is not Withdraw
										if (entity.PackagePurpose != FenlalioPackagePurposeEnum.ProposalWithdraw)
										{
											// Reached when IsExternalProposal is null or false and
											// the purpose is not a withdraw. Application and
											// process info here come from
											// BusinessTransaction.CurrentContext; the only input
											// is the persisted receipt's Id.
											using (var btContext = new ProcedureReplyReceiptEmitedBusinessTransaction(BusinessTransaction.CurrentContext.ApplicationInfo,
												new SessionInfo()
												{
													LoggedCompanyCode = entity.Receipt.CompanyThatExecute,
													ResponsibleUser = entity.Receipt.UserThatExecute
												},
												BusinessTransaction.CurrentContext.ProcessInfo))
											{
												btContext.Input = new ProcedureReplyReceiptEmitedBusinessTransactionInput();
												btContext.Input.ReceiptId = entity.Receipt.Id;
												btContext.Execute();
											}

											// Any exception while building or executing the
											// receiving-offers transaction is caught and
											// discarded, so it neither changes the report nor
											// stops the method.
											try
											{
												ActionScheduleDateAdditionalInfo impactUnderlyingScheduleGovDocsInfo = new ActionScheduleDateAdditionalInfo();

												impactUnderlyingScheduleGovDocsInfo.SupplierCompanyCode = entity.Receipt.CompanyThatExecute;
												impactUnderlyingScheduleGovDocsInfo.BuyerCompanyCode = entity.Receipt.BuyerCompany;
												impactUnderlyingScheduleGovDocsInfo.PPI = entity.Receipt.PPI;
												impactUnderlyingScheduleGovDocsInfo.ProcedureReference = entity.Receipt.ProcedureReference;
												impactUnderlyingScheduleGovDocsInfo.ProcedureUniqueIdentifier = entity.Receipt.ProcedureUniqueIdentifier;
												// The selected date is the receipt's GeneratedTime
												// taken from SubmissionDateTime; the whole info
												// object is serialized to UTF-8 XML and passed as
												// AdditionalInfo.
												impactUnderlyingScheduleGovDocsInfo.SelectedDateTime = entity.SubmissionDateTime;

												// Update Schedules
												string additionalInfo = impactUnderlyingScheduleGovDocsInfo.SerializeToXml(Encoding.UTF8);

												// Receiving Offers - Receive/Support
												using (var btContext = new ReceivingOffersBusinessTransaction(BusinessTransaction.CurrentContext.ApplicationInfo,
													new SessionInfo()
													{
														LoggedCompanyCode = entity.Receipt.CompanyThatExecute,
														ResponsibleUser = entity.Receipt.UserThatExecute
													},
													BusinessTransaction.CurrentContext.ProcessInfo))
												{

													btContext.Input = new ReceivingOffersBusinessTransactionInput();
													btContext.Input.AdditionalInfo = additionalInfo;
													btContext.Execute();
												}
											}												
											catch(Exception ex) { }

										}
										else if (entity.PackagePurpose == FenlalioPackagePurposeEnum.ProposalWithdraw)
										{
											// The withdraw transaction runs under the system user
											// and system company from CommonSettings with empty
											// process info, not under the receipt's user.
											ApplicationInfo estAppInfo = new ApplicationInfo
											{
												ClientApplicationName = CommonSettings.ApplicationName,
												ClientApplicationDateTime = DateTime.UtcNow,
											};

											// Support -  Submit proposal withdraw
											using (ProcedureReplyWithdrawBusinessTransaction bt = new ProcedureReplyWithdrawBusinessTransaction(estAppInfo,
												new SessionInfo()
												{
													ResponsibleUser = CommonSettings.SystemUserCode,
													LoggedCompanyCode = CommonSettings.SystemCompanyCode
												},
												new ProcessInfo()
												{
												}))
											{
												// SubmissionDateTime.Value needs a value; it was set
												// from the receipt's GeneratedTime above.
												DateTime withdrawDate = entity.SubmissionDateTime.Value;

												// An Unspecified time is relabelled as UTC with the
												// same ticks and no shift: 10:00 Unspecified becomes
												// 10:00 UTC. Local and Utc values pass through
												// unchanged.
												if (entity.SubmissionDateTime.Value.Kind == DateTimeKind.Unspecified)
												{
													withdrawDate = new DateTime(entity.SubmissionDateTime.Value.Ticks, DateTimeKind.Utc);
												}

												// Withdraw input comes from the package itself: its
												// DocumentReference, the DeliverTo procedure
												// document id and the sender's company code.
												ProcedureReplyWithdrawBusinessTransactionInput withdrawInput = new ProcedureReplyWithdrawBusinessTransactionInput()
												{
													ProcedureReplyReference = entity.DocumentReference,
													RequestUniqueIdentifier = entity.DeliverTo.ProcedureDocumentId,
													SupplierCode = entity.From.SenderCompanyCode,
													WithdrawDate = withdrawDate
												};

												bt.Input = withdrawInput;
												bt.Execute();
											}
										}	
									}
                        }
                    }
                }
            
            // Returns the one entry added above, whether or not persistence and transactions ran.
            return report;
		}

		// Gets Documents with files for Documents, Proposals or External Proposals
		public EntityList<FenlalioReceiverDocument> GetDocuments(FenlalioPackage entity)
		{
			// Builds a new list with one receiver document per receipt document, in the same
			// order. Each document's Signatures list and each signature's BusinessCertificate are
			// read without null checks, so they must be present.
			EntityList<FenlalioReceiverDocument> fenlalioReceiverDocuments = new EntityList<FenlalioReceiverDocument>();

			foreach (Document doc in entity.Receipt.Documents)
			{
				FenlalioReceiverDocument fenlalioReceiverDoc = new FenlalioReceiverDocument();
				fenlalioReceiverDoc.Description = doc.Description;

				// A document without a File keeps its receiver File unset, while its FileId is
				// still copied below.
				if (doc.File != null)
				{
					fenlalioReceiverDoc.File = new FileReceiver();
					fenlalioReceiverDoc.File.Description = doc.File.Description;
					fenlalioReceiverDoc.File.FileId = doc.File.FileId;
					fenlalioReceiverDoc.File.Hash = doc.File.Hash;
					fenlalioReceiverDoc.File.HashSha1 = doc.File.HashSha1;
					fenlalioReceiverDoc.File.Name = doc.File.Name;
					fenlalioReceiverDoc.File.Storage = doc.File.Storage;
				}

				fenlalioReceiverDoc.FileId = doc.FileId;
				fenlalioReceiverDoc.IsCompressed = doc.IsCompressed;
				fenlalioReceiverDoc.IsEncrypted = doc.IsEncrypted;
				fenlalioReceiverDoc.IsSigned = doc.IsSigned;
				fenlalioReceiverDoc.KeyLocation = doc.KeyLocation;
				fenlalioReceiverDoc.Name = doc.Name;

				// A fresh signature list is always created, so a document with no signatures gets
				// an empty list rather than null.
				fenlalioReceiverDoc.Signatures = new EntityList<FenlalioReceiverSignature>();

				foreach (Signature sig in doc.Signatures)
				{
					FenlalioReceiverSignature fenlalioReceiverSig = new FenlalioReceiverSignature();

					// A new receiver certificate is built per signature and filled field by field,
					// with only the two enum fields translated between libraries.
					fenlalioReceiverSig.BusinessCertificate = new BusinessCertificateReceiver();
					fenlalioReceiverSig.BusinessCertificate.AuthenticateUser = sig.BusinessCertificate.AuthenticateUser;
					fenlalioReceiverSig.BusinessCertificate.BinaryData = sig.BusinessCertificate.BinaryData;
					fenlalioReceiverSig.BusinessCertificate.CertificateProfile = sig.BusinessCertificate.CertificateProfile;

					// The two libraries use separate enums; only Normal and Qualified map across, and any
					// other value becomes Unknown.
					if (sig.BusinessCertificate.CertificateQualificationType == Fenlalio.CommonLibrary.Entities.Certificatekb.CertificateQualificationTypeEnum.Normal)
						fenlalioReceiverSig.BusinessCertificate.CertificateQualificationType = Fenlalio.Receiver.Entities.Certificatekb.CertificateQualificationTypeEnum.Normal;
					else if (sig.BusinessCertificate.CertificateQualificationType == Fenlalio.CommonLibrary.Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified)
						fenlalioReceiverSig.BusinessCertificate.CertificateQualificationType = Fenlalio.Receiver.Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified;
					else
						fenlalioReceiverSig.BusinessCertificate.CertificateQualificationType = Fenlalio.Receiver.Entities.Certificatekb.CertificateQualificationTypeEnum.Unknown;

					fenlalioReceiverSig.BusinessCertificate.CertificateSerialNumber = sig.BusinessCertificate.CertificateSerialNumber;
					fenlalioReceiverSig.BusinessCertificate.Code = sig.BusinessCertificate.Code;
					fenlalioReceiverSig.BusinessCertificate.CompanyAddress = sig.BusinessCertificate.CompanyAddress;
					fenlalioReceiverSig.BusinessCertificate.CompanyCity = sig.BusinessCertificate.CompanyCity;
					fenlalioReceiverSig.BusinessCertificate.CompanyCountry = sig.BusinessCertificate.CompanyCountry;
					fenlalioReceiverSig.BusinessCertificate.CompanyEmail = sig.BusinessCertificate.CompanyEmail;
					fenlalioReceiverSig.BusinessCertificate.CompanyFiscalId = sig.BusinessCertificate.CompanyFiscalId;
					fenlalioReceiverSig.BusinessCertificate.CompanyLocation = sig.BusinessCertificate.CompanyLocation;
					fenlalioReceiverSig.BusinessCertificate.CompanyName = sig.BusinessCertificate.CompanyName;
					fenlalioReceiverSig.BusinessCertificate.CompanyPostalCode = sig.BusinessCertificate.CompanyPostalCode;
					fenlalioReceiverSig.BusinessCertificate.CompanyState = sig.BusinessCertificate.CompanyState;
					fenlalioReceiverSig.BusinessCertificate.PELDAVELAddress = sig.BusinessCertificate.PELDAVELAddress;
					fenlalioReceiverSig.BusinessCertificate.DataEncryption = sig.BusinessCertificate.DataEncryption;
					fenlalioReceiverSig.BusinessCertificate.Department = sig.BusinessCertificate.Department;
					fenlalioReceiverSig.BusinessCertificate.DistinguishedNameQualifier = sig.BusinessCertificate.DistinguishedNameQualifier;
					fenlalioReceiverSig.BusinessCertificate.DomainComponent = sig.BusinessCertificate.DomainComponent;
					fenlalioReceiverSig.BusinessCertificate.Entitlement = sig.BusinessCertificate.Entitlement;
					fenlalioReceiverSig.BusinessCertificate.FullName = sig.BusinessCertificate.FullName;
					fenlalioReceiverSig.BusinessCertificate.Generation = sig.BusinessCertificate.Generation;
					fenlalioReceiverSig.BusinessCertificate.GivenName = sig.BusinessCertificate.GivenName;
					fenlalioReceiverSig.BusinessCertificate.Initials = sig.BusinessCertificate.Initials;
					fenlalioReceiverSig.BusinessCertificate.Issuer = sig.BusinessCertificate.Issuer;
					fenlalioReceiverSig.BusinessCertificate.KeyUsage = sig.BusinessCertificate.KeyUsage;
					fenlalioReceiverSig.BusinessCertificate.OCSPLocation = sig.BusinessCertificate.OCSPLocation;
					fenlalioReceiverSig.BusinessCertificate.IsRecognized = sig.BusinessCertificate.IsRecognized;
					fenlalioReceiverSig.BusinessCertificate.RegisterCompany = sig.BusinessCertificate.RegisterCompany;
					fenlalioReceiverSig.BusinessCertificate.RegisterUser = sig.BusinessCertificate.RegisterUser;
					fenlalioReceiverSig.BusinessCertificate.RepresentativeEmail = sig.BusinessCertificate.RepresentativeEmail;
					fenlalioReceiverSig.BusinessCertificate.RepresentativeId = sig.BusinessCertificate.RepresentativeId;
					fenlalioReceiverSig.BusinessCertificate.RepresentativeName = sig.BusinessCertificate.RepresentativeName;
					fenlalioReceiverSig.BusinessCertificate.SerialNumber = sig.BusinessCertificate.SerialNumber;
					fenlalioReceiverSig.BusinessCertificate.SignDocuments = sig.BusinessCertificate.SignDocuments;
					fenlalioReceiverSig.BusinessCertificate.SignDocumentsWithRepresentation = sig.BusinessCertificate.SignDocumentsWithRepresentation;
					fenlalioReceiverSig.BusinessCertificate.Subject = sig.BusinessCertificate.Subject;
					fenlalioReceiverSig.BusinessCertificate.SurName = sig.BusinessCertificate.SurName;
					fenlalioReceiverSig.BusinessCertificate.TermsOfUse = sig.BusinessCertificate.TermsOfUse;
					fenlalioReceiverSig.BusinessCertificate.ThumbPrint = sig.BusinessCertificate.ThumbPrint;
					fenlalioReceiverSig.BusinessCertificate.Title = sig.BusinessCertificate.Title;
					fenlalioReceiverSig.BusinessCertificate.UID = sig.BusinessCertificate.UID;
					fenlalioReceiverSig.BusinessCertificate.UserAddress = sig.BusinessCertificate.UserAddress;
					fenlalioReceiverSig.BusinessCertificate.UserCity = sig.BusinessCertificate.UserCity;
					fenlalioReceiverSig.BusinessCertificate.UserCountry = sig.BusinessCertificate.UserCountry;
					fenlalioReceiverSig.BusinessCertificate.UserEmail = sig.BusinessCertificate.UserEmail;
					fenlalioReceiverSig.BusinessCertificate.UserFiscalId = sig.BusinessCertificate.UserFiscalId;
					fenlalioReceiverSig.BusinessCertificate.UserId = sig.BusinessCertificate.UserId;
					fenlalioReceiverSig.BusinessCertificate.UserLocation = sig.BusinessCertificate.UserLocation;
					fenlalioReceiverSig.BusinessCertificate.UserPostalCode = sig.BusinessCertificate.UserPostalCode;
					fenlalioReceiverSig.BusinessCertificate.UserState = sig.BusinessCertificate.UserState;
					fenlalioReceiverSig.BusinessCertificate.ValidFrom = sig.BusinessCertificate.ValidFrom;

					// Only Revoked, Expired and Valid map across; any other value becomes
					// Unknown.
					if (sig.BusinessCertificate.Validity == CommonLibrary.Entities.Certificatekb.ValidityEnum.Revoked)
						fenlalioReceiverSig.BusinessCertificate.Validity = Fenlalio.Receiver.Entities.Certificatekb.ValidityEnum.Revoked;
					else if (sig.BusinessCertificate.Validity == CommonLibrary.Entities.Certificatekb.ValidityEnum.Expired)
						fenlalioReceiverSig.BusinessCertificate.Validity = Fenlalio.Receiver.Entities.Certificatekb.ValidityEnum.Expired;
					else if (sig.BusinessCertificate.Validity == CommonLibrary.Entities.Certificatekb.ValidityEnum.Valid)
						fenlalioReceiverSig.BusinessCertificate.Validity = Fenlalio.Receiver.Entities.Certificatekb.ValidityEnum.Valid;
					else
						fenlalioReceiverSig.BusinessCertificate.Validity = Fenlalio.Receiver.Entities.Certificatekb.ValidityEnum.Unknown;

					fenlalioReceiverSig.BusinessCertificate.ValidTo = sig.BusinessCertificate.ValidTo;

					fenlalioReceiverSig.Description = sig.Description;
					fenlalioReceiverSig.FileId = sig.FileId;
					fenlalioReceiverSig.HasEmbeddedSignature = sig.HasEmbeddedSignature;
					fenlalioReceiverSig.Hash = sig.Hash;							
					fenlalioReceiverSig.HashSha1 = sig.HashSha1;
					fenlalioReceiverSig.IsFileValid = sig.IsFileValid;
					fenlalioReceiverSig.IsTimeStamp = sig.IsTimeStamp;
					fenlalioReceiverSig.LastValidation = sig.LastValidation;
					fenlalioReceiverSig.Name = sig.Name;
					fenlalioReceiverSig.OCSPAddress = sig.OCSPAddress;
					fenlalioReceiverSig.OCSPRequest = sig.OCSPRequest;
					fenlalioReceiverSig.SignedBy = sig.SignedBy;
					fenlalioReceiverSig.Storage = sig.Storage;
					fenlalioReceiverSig.ValidationError = sig.ValidationError;

					fenlalioReceiverDoc.Signatures.Add(fenlalioReceiverSig);
				}

				// Size, type and upload time are copied after the signatures; the finished
				// document is appended in source order.
				fenlalioReceiverDoc.Size = doc.Size;
				fenlalioReceiverDoc.Type = doc.Type;
				fenlalioReceiverDoc.UploadedDateTime = doc.UploadedDateTime;

				fenlalioReceiverDocuments.Add(fenlalioReceiverDoc);
			}

			return fenlalioReceiverDocuments;
		}

        /// <summary>
        /// Points each OriginalDocument attachment at the receipt document whose FileId equals the
        /// attachment's ItemUniqueIdentifier. GetDocumentData sets both from the same
        /// OriginalFileId, and SendItem calls this only after the receipt has been persisted.
        /// </summary>
        public static void UpdateReceiptAttachments(FenlalioReceipt receipt)
        {
            foreach (FenlalioReceiptAttachment attachment in receipt.Attachments)
            {
                if (attachment.AttachmentType == AttachmentTypeEnum.OriginalDocument)
                {
                    // Find must return a match, because .Id is read from it directly; other
                    // attachment types, such as ReplyDocuments, are left untouched.
                    attachment.ItemId = receipt.Documents.Find(d => d.FileId == attachment.ItemUniqueIdentifier).Id;
                }                
            }
            // A single Persist after the loop saves all rewritten ItemIds at once.
            receipt.Persist();
        }

        /// <summary>
        /// Maps purpose and document type to one of six event transaction names, e.g. a withdraw of
        /// a Solution gives "CommonLibrary.Events.ProcessReceiptEvent.WithdrawSolution".
        /// </summary>
        private static string GetBTName(FenlalioPackage entity)
        {
            string strBtName = "";

            if (entity.PackagePurpose != FenlalioPackagePurposeEnum.ProposalWithdraw) // Operation is not Withdraw
            {
                // DocumentType.Value needs the receipt's DocumentType to be set. Any type other
                // than Application or Solution falls through to the Proposal name.
                if (entity.Receipt.DocumentType.Value == DocumentTypeEnum.Application)// TYPE OF DOCUMENT: Application
                    strBtName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitApplication";
                else if (entity.Receipt.DocumentType.Value == DocumentTypeEnum.Solution) // TYPE OF DOCUMENT: Solution
                    strBtName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitSolution";
                else // TYPE OF DOCUMENT: Proposal
                    strBtName = "CommonLibrary.Events.ProcessReceiptEvent.SubmitProposal";
            }
            else // Operation is Withdraw
            {
                if (entity.Receipt.DocumentType.Value == DocumentTypeEnum.Application) // TYPE OF DOCUMENT: Application
                    strBtName = "CommonLibrary.Events.ProcessReceiptEvent.WithdrawApplication";
                else if (entity.Receipt.DocumentType.Value == DocumentTypeEnum.Solution) // TYPE OF DOCUMENT: Solution
                    strBtName = "CommonLibrary.Events.ProcessReceiptEvent.WithdrawSolution";
                else // TYPE OF DOCUMENT: Proposal
                    strBtName = "CommonLibrary.Events.ProcessReceiptEvent.WithdrawProposal";
            }
            return strBtName;
        }

        /// <summary>
        /// Rebuilds the receipt's documents and attachments from every envelope, skipping hidden
        /// documents, and sets the receipt's signed state and attachment count from the documents
        /// kept.
        /// </summary>
        public static void GetDocumentData(FenlalioPackage entity)
        {
            int signed = 0;
            int totaldocs = 0;
            bool first = true;
            // Both lists are replaced, so anything already on the receipt is dropped before
            // filling.
            entity.Receipt.Documents = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Document>();
            entity.Receipt.Attachments = new EntityList<FenlalioReceiptAttachment>();

            foreach (Envelope env in entity.Envelopes)
            {
                foreach (Document doc in env.Documents)
                {
                    // Hidden documents are matched by an exact, case-sensitive tag name; they are
                    // left out of the lists and out of both counters.
                    if (doc.Tags != null && doc.Tags.Find(item => item.Name.Equals("HideInReceiptAttachments")) != null)
                        continue;

                    // ensure that the document has no reference and can be saved next to the package
                    var cloneConfig = new EntityCloneConfiguration() { CleanParents = true, MarkAsNew = true };
                    // The clone is marked new and cut from its parents, so persisting the receipt
                    // stores a separate copy and leaves the envelope's document unchanged.
                    Document doc_to_be_saved_next_to_the_package = doc.Clone(cloneConfig);
                    // FileId and File.FileId both take OriginalFileId, so File must be non-null.
                    // The attachment's ItemUniqueIdentifier uses the same value, which is what
                    // UpdateReceiptAttachments later matches on.
                    doc_to_be_saved_next_to_the_package.FileId = doc_to_be_saved_next_to_the_package.OriginalFileId;
                    doc_to_be_saved_next_to_the_package.File.FileId = doc_to_be_saved_next_to_the_package.OriginalFileId;
                    
                    totaldocs++;

                    // A document counts as signed when the original has at least one signature,
                    // whatever its IsSigned flag says.
                    if (doc.Signatures != null && doc.Signatures.Count > 0)
                        signed++;
                    // The ReplyDocuments attachment is added once, before the first kept document,
                    // so it leads the list; when every document is hidden it is never added.
                    if (first)
                    {
                        entity.Receipt.Attachments.Add(new FenlalioReceiptAttachment() { AttachmentType = AttachmentTypeEnum.ReplyDocuments, Name = "ReplyDocuments" });
                        first = false;
                    }
                    entity.Receipt.Documents.Add(doc_to_be_saved_next_to_the_package);
                    // ItemId is the clone's Id before the receipt is persisted;
                    // UpdateReceiptAttachments sets it again from the persisted documents.
                    entity.Receipt.Attachments.Add(new FenlalioReceiptAttachment()
                    {
                        AttachmentType = AttachmentTypeEnum.OriginalDocument,
                        Name = doc_to_be_saved_next_to_the_package.Name,
                        Description = doc_to_be_saved_next_to_the_package.Description,
                        ItemId = doc_to_be_saved_next_to_the_package.Id,
                        ItemUniqueIdentifier = doc_to_be_saved_next_to_the_package.OriginalFileId,
                        IsSigned = doc_to_be_saved_next_to_the_package.IsSigned,
                        IsEncrypted = doc_to_be_saved_next_to_the_package.IsEncrypted,
                        Signatures = GetSignatures(doc_to_be_saved_next_to_the_package)
                    });
                }
            }

            // With no documents at all, totaldocs and signed are both 0, so the receipt is marked
            // Yes rather than No.
            if (totaldocs == signed)
                entity.Receipt.IsSigned = IsSignedEnum.Yes;
            else if (signed == 0)
                entity.Receipt.IsSigned = IsSignedEnum.No;
            else
                entity.Receipt.IsSigned = IsSignedEnum.Partial;

            // The count covers documents only, not the ReplyDocuments entry: with 3 kept documents
            // of which 2 are signed, Attachments holds 4 entries, IsSigned is Partial and this is
            // 3.
            entity.Receipt.NumberOfAttachements = totaldocs;

        }

        /// <summary>
        /// Returns deep copies of a document's signatures for the attachment, so the attachment
        /// never shares signature objects with the document.
        /// </summary>
        public static EntityList<Signature> GetSignatures(Document doc)
        {
            EntityList<Signature> Vs = new EntityList<Signature>();
            if (doc.Signatures != null)
            {
                foreach (Signature S in doc.Signatures)
                {
                    // The link fields are cleared so that the copy no longer refers to the
                    // original document's signature link.
                    Signature AS = S.Clone(true);
                    
                    // signature clone with clone config true does not clean parent reference (only children)
                    AS.DocumentSignatures = null;
                    AS.DocumentSignaturesId = null;
                    
                    Vs.Add(AS);
                }
            }

            // A document with null Signatures yields an empty list, never null.
            return Vs;
        }
	}
}
