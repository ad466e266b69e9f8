/*
 * Resolves a system object name, given as a plain string, to one of three things: a
 * namespace-qualified class name, one page of that entity's ids, or a sentence code. The three
 * public lookups each switch on the same exact, case-sensitive name and throw
 * NotImplementedException for any name they do not list. GetSystemObjectIds passes the caller's
 * start and end index unchanged to the matching entity's repository query. It then projects the Id
 * column and hands the ids and the repository's HasMoreEntities flag to TransformToCustomList,
 * which builds the returned CustomList. The helper keeps no state, so calls can come in any order.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;

using Fenlalio.CommonLibrary.Entities.Common;

using Fenlalio.CommonLibrary.Entities.Documents;

using Fenlalio.CommonLibrary.Entities.Alerts;

using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

using Fenlalio.CommonLibrary.Entities.AppProfiles;

using Fenlalio.CommonLibrary.Entities.Messages;

using Fenlalio.CommonLibrary.Entities.Communications;

using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Entities.Importexport;

using Fenlalio.CommonLibrary.Entities.Batchinput;

using Fenlalio.Receiver.Entities.Certificatekb;
#endregion

namespace Fenlalio.Receiver.Entities.Helpers 
{
	/// <summary>
	/// Stateless static helper; each public method keeps its own copy of the name list, so a new
	/// system object must be added to every switch that should know it.
	/// </summary>
	public static class IndexHelper
	{
	    /// <summary>
	    /// Returns the full type name as namespace plus class, with no assembly part. The name must
	    /// match a case exactly: "message" or a null name falls to the default branch and throws.
	    /// </summary>
	    public static string GetSystemObjectClassName(string systemObjectName)
		{  
			switch(systemObjectName) 
			{


				case "Message":
				{
				return "Fenlalio.CommonLibrary.Entities.Messages.Message";
				}			
		
				case "AlertGroup":
				{
				return "Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup";
				}			
		
				case "FileExtension":
				{
				return "Fenlalio.CommonLibrary.Entities.Documents.FileExtension";
				}			
		
				// "File" means the Documents entity class here, not any framework type of the same
				// short name.
				case "File":
				{
				return "Fenlalio.CommonLibrary.Entities.Documents.File";
				}			
		
				case "ContentItem":
				{
				return "Fenlalio.CommonLibrary.Entities.Common.ContentItem";
				}			
		
				// The only entry whose class lives under the Receiver.Entities namespace rather
				// than CommonLibrary.Entities.
				case "RecognizedCertificate":
				{
				return "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificate";
				}			
		
				case "BatchInputProcess":
				{
				return "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess";
				}			
		
				case "CreditQueue":
				{
				return "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueue";
				}			
		
				case "MetaObjectContext":
				{
				return "Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext";
				}			
		
				case "CompanyPlatformResource":
				{
				return "Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource";
				}			
		
				case "FenlalioReceipt":
				{
				return "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt";
				}			
		
				case "HomePageAlert":
				{
				return "Fenlalio.CommonLibrary.Entities.Alerts.HomePageAlert";
				}			
		
				case "Document":
				{
				return "Fenlalio.CommonLibrary.Entities.Documents.Document";
				}			
		
				case "ImpExpConfig":
				{
				return "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig";
				}			
		
				case "Signature":
				{
				return "Fenlalio.CommonLibrary.Entities.Documents.Signature";
				}			
		
				case "ApplicationUserProfile":
				{
				return "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile";
				}			
		
				case "MessageTemplate":
				{
				return "Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate";
				}			
		
				case "PlatformExternalItem":
				{
				return "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem";
				}			
		
				case "JobReport":
				{
				return "Fenlalio.CommonLibrary.Entities.Selfmonitoring.JobReport";
				}			
		
				case "BalancePoint":
				{
				return "Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint";
				}			

				// Unknown names fail loudly instead of returning null, so callers cannot silently
				// carry on with a missing class name.
				default:
				{
					throw new NotImplementedException();
				}
			}
		}
	    /// <summary>
	    /// Reads one page of ids for the named entity. StartIndex and EndIndex are passed through
	    /// unchanged, so their meaning and bounds are set by each repository query. HasMoreEntities
	    /// on the result tells the caller whether another page exists. For example, ("Message", 0,
	    /// 49) calls Message.Repository.GetAllMessageIds(0, 49); if that returns rows with Ids 7, 9
	    /// and 12 and HasMoreEntities true, the result is [7, 9, 12] with HasMoreEntities true.
	    /// </summary>
	    public static CustomList<long> GetSystemObjectIds(string systemObjectName, long StartIndex, long EndIndex)
		{  
			// Every case below follows the same query, check, project steps and differs only in
			// the repository and result-set type.
			switch(systemObjectName) 
			{
				case "Message":
				{
					{
						// The repository returns typed result rows rather than whole entities;
						// only their Id property is used.
						PagedList<GetAllMessageIdsQueryResultSet> list = Message.Repository.GetAllMessageIds(StartIndex, EndIndex);

						// A null list and an empty page are both treated as no data, so the Select
						// below never runs on null.
						if (list != null && list.Count > 0)
						{
							// ToList materialises the projected ids before copying. The paging
							// flag is taken from the repository list, not worked out from the
							// number of ids.
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						// On an empty or null page the fresh list's HasMoreEntities is never
						// assigned, so it keeps whatever value the CustomList constructor gives
						// it.
						return new CustomList<long>();
					}
				}			
				case "AlertGroup":
				{
					{
						PagedList<GetAllAlertGroupIdsQueryResultSet> list = AlertGroup.Repository.GetAllAlertGroupIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "FileExtension":
				{
					{
						PagedList<GetAllFileExtensionIdsQueryResultSet> list = FileExtension.Repository.GetAllFileExtensionIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "File":
				{
					{
						// With no System.IO import, File binds to the Documents entity, whose
						// Repository supplies the file id query.
						PagedList<GetAllFileIdsQueryResultSet> list = File.Repository.GetAllFileIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "ContentItem":
				{
					{
						PagedList<GetAllContentItemIdsQueryResultSet> list = ContentItem.Repository.GetAllContentItemIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "RecognizedCertificate":
				{
					{
						// Certificate ids come from the Receiver-side Certificatekb repository;
						// all other cases here use CommonLibrary entities.
						PagedList<GetAllRecognizedCertificateIdsQueryResultSet> list = RecognizedCertificate.Repository.GetAllRecognizedCertificateIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "BatchInputProcess":
				{
					{
						PagedList<GetAllBatchInputProcessIdsQueryResultSet> list = BatchInputProcess.Repository.GetAllBatchInputProcessIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "CreditQueue":
				{
					{
						PagedList<GetAllCreditQueueIdsQueryResultSet> list = CreditQueue.Repository.GetAllCreditQueueIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "MetaObjectContext":
				{
					{
						PagedList<GetAllMetaObjectContextIdsQueryResultSet> list = MetaObjectContext.Repository.GetAllMetaObjectContextIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "CompanyPlatformResource":
				{
					{
						PagedList<GetAllCompanyPlatformResourceIdsQueryResultSet> list = CompanyPlatformResource.Repository.GetAllCompanyPlatformResourceIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "FenlalioReceipt":
				{
					{
						PagedList<GetAllFenlalioReceiptIdsQueryResultSet> list = FenlalioReceipt.Repository.GetAllFenlalioReceiptIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "HomePageAlert":
				{
					{
						PagedList<GetAllHomePageAlertIdsQueryResultSet> list = HomePageAlert.Repository.GetAllHomePageAlertIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "Document":
				{
					{
						PagedList<GetAllDocumentIdsQueryResultSet> list = Document.Repository.GetAllDocumentIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "ImpExpConfig":
				{
					{
						PagedList<GetAllImpExpConfigIdsQueryResultSet> list = ImpExpConfig.Repository.GetAllImpExpConfigIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "Signature":
				{
					{
						PagedList<GetAllSignatureIdsQueryResultSet> list = Signature.Repository.GetAllSignatureIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "ApplicationUserProfile":
				{
					{
						PagedList<GetAllApplicationUserProfileIdsQueryResultSet> list = ApplicationUserProfile.Repository.GetAllApplicationUserProfileIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "MessageTemplate":
				{
					{
						PagedList<GetAllMessageTemplateIdsQueryResultSet> list = MessageTemplate.Repository.GetAllMessageTemplateIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "PlatformExternalItem":
				{
					{
						PagedList<GetAllPlatformExternalItemIdsQueryResultSet> list = PlatformExternalItem.Repository.GetAllPlatformExternalItemIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "JobReport":
				{
					{
						PagedList<GetAllJobReportIdsQueryResultSet> list = JobReport.Repository.GetAllJobReportIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			
				case "BalancePoint":
				{
					{
						PagedList<GetAllBalancePointIdsQueryResultSet> list = BalancePoint.Repository.GetAllBalancePointIds(StartIndex, EndIndex);

						if (list != null && list.Count > 0)
						{
							return TransformToCustomList(list.Select(item => item.Id).ToList(), list.HasMoreEntities);
						}

						return new CustomList<long>();
					}
				}			

				// Same rule as the class-name lookup: a name with no case, including null, throws
				// instead of returning an empty list.
				default:
				{
					throw new NotImplementedException();
				}
			}
		}
		/// <summary>
		/// Copies ids into a new CustomList in their original order and attaches the paging flag.
		/// An empty input gives an empty list that still carries the flag.
		/// </summary>
		private static CustomList<long> TransformToCustomList(List<long> list, bool hasMoreEntities)
		{
			CustomList<long> listCustom = new CustomList<long>();

			// The flag is set on the new list before any items are added; the loop below only
			// appends ids.
			listCustom.HasMoreEntities = hasMoreEntities;

			foreach (long item in list)
			{
				listCustom.Add(item);
			}

			return listCustom;
		}
	    /// <summary>
	    /// Maps a name to a dotted sentence code. Only "RecognizedCertificate" has one, even though
	    /// the other lookups accept more names. Its code drops the Entities segment and joins the
	    /// prefix into one word, so it cannot be built from the class name by simple substitution.
	    /// </summary>
	    public static string GetSystemObjectSentenceCode(string systemObjectName)
		{  
			switch(systemObjectName) 
			{

				case "RecognizedCertificate":
				{
				return "FenlalioReceiver.Certificatekb.RecognizedCertificate";
				}		

				default:
				{
					// Every other name throws here, including names that GetSystemObjectClassName
					// and GetSystemObjectIds accept, so callers must not assume every known system
					// object has a sentence code.
					throw new NotImplementedException();
				}
			}
		}

	}
}
