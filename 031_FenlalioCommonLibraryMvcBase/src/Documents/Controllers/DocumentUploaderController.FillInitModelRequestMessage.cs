/*
 * Builds the service request that initializes the document uploader control from the controller's
 * per-variant settings. The base class fills the request first. This override then forces its own
 * defaults: no company-docs save, hash calculation switched on in the model, and the chunk size
 * taken from common settings. Ten groups of settings follow in a fixed order, from Index to
 * MultiSignatureMessagesInclude, and each group writes only the values that are present. Plain
 * fields and lists are overwritten rather than merged, so a later group's value wins, while
 * HideXML is only ever switched on. The groups take their input in different shapes: arrays copied
 * as they are, arrays whose elements are split further, single delimited strings, and delimited id
 * strings parsed to long.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	/// <summary>
	/// Handles the Document uploader control initialization.
	/// </summary>
	public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
	{
		/// <summary>
		/// Fills the model with the appropiate data from the request message.
		/// </summary>
		/// <param name="req">The request message.</param>
		protected override void FillInitModelRequestMessage(InitDocumentUploaderModelRequestMessage req)
		{
			// Semicolon delimiter used only for the two document-id strings near the end; the
			// other delimited inputs are split on SEPARATOR instead.
			string [] separator = { ";"};

			//The default behavior for the session implementation of the service is not to save the document in the CompanyDocs
			base.FillInitModelRequestMessage(req);

            // This runs after the base call, so it replaces whatever the base set; any group below
            // may change it again.
            req.SaveToCompanyDocs = false;
            // This sets the model, not the request, so hashing is enabled for every variant
            // regardless of the settings below.
            Model.CalculateHashes.Value = true;
            // The request carries the chunk size as text, so the numeric setting is converted
            // here.
            req.ChunkSize = CommonSettings.ChunkSize.ToString();
            // Index group. An empty string counts as absent here, so it never blanks out a value
            // the base class set.
            if (IndexSignatureType != null && IndexSignatureType.Length > 0)
                req.SignatureType = IndexSignatureType;
            if (IndexStorageType != null && IndexStorageType.Length > 0)
                req.StorageType = IndexStorageType;
            // A new list is created before copying, so any earlier CustomOwnerCodes is replaced,
            // not appended to; every group below follows the same pattern.
            if (IndexCustomOwnerCodes != null && IndexCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in IndexCustomOwnerCodes)
                    req.CustomOwnerCodes.Items.Add(item);
            }
            if (IndexCustomOwnerTypes != null && IndexCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in IndexCustomOwnerTypes)
                    req.CustomOwnerTypes.Items.Add(item);
            }
            // Only a true value has an effect; null or false leaves HideXML as it is, and nothing
            // in this method resets it to false.
            if (IndexHideXML != null && IndexHideXML == true)
                req.HideXML = true;
            // Unlike HideXML, a non-null false here sets SaveToCompanyDocs back to false.
            if (IndexSaveToCompanyDocs != null)
            {
                if(IndexSaveToCompanyDocs != null)
                    req.SaveToCompanyDocs = (bool)IndexSaveToCompanyDocs;
            }

            // SingleFileUploader group. If the Index group also set a signature or storage type,
            // this group's non-empty value overwrites it.
            if (SingleFileUploaderSignatureType != null && SingleFileUploaderSignatureType.Length > 0)
                req.SignatureType = SingleFileUploaderSignatureType;
            if (SingleFileUploaderStorageType != null && SingleFileUploaderStorageType.Length > 0)
                req.StorageType = SingleFileUploaderStorageType;
            // Each array element may itself hold several codes, so every element is split again on
            // SEPARATOR.
            if (SingleFileUploaderCustomOwnerCodes != null && SingleFileUploaderCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in SingleFileUploaderCustomOwnerCodes)
                {
                    // RemoveEmptyEntries drops zero-length pieces, but whitespace-only pieces
                    // survive the split and are filtered out below.
                    string[] strTemp = item.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                    if (strTemp.Length > 0)
                    {
                        foreach (string strTempPart in strTemp)
                        {
                            // Pieces are filtered but not trimmed, so a piece such as " a" is
                            // stored with its leading space. When every element yields nothing,
                            // the request still ends up with the new empty list.
                            if (!string.IsNullOrWhiteSpace(strTempPart))
                            {
                                req.CustomOwnerCodes.Items.Add(strTempPart);
                            }
                        }
                    }
                }
            }
            // Same element-splitting and whitespace filtering as the owner codes above, applied to
            // the owner types.
            if (SingleFileUploaderCustomOwnerTypes != null && SingleFileUploaderCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in SingleFileUploaderCustomOwnerTypes)
                {
                    string[] strTemp = item.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                    if (strTemp.Length > 0)
                    {
                        foreach (string strTempPart in strTemp)
                        {
                            if (!string.IsNullOrWhiteSpace(strTempPart))
                            {
                                req.CustomOwnerTypes.Items.Add(strTempPart);
                            }
                        }
                    }
                }
            }
            // As with every HideXML check, this can only turn the flag on.
            if (SingleFileUploaderHideXML != null && SingleFileUploaderHideXML == true)
                req.HideXML = true;
            if (SingleFileUploaderSaveToCompanyDocs != null)
            {
                if (SingleFileUploaderSaveToCompanyDocs != null)
                    req.SaveToCompanyDocs = (bool)SingleFileUploaderSaveToCompanyDocs;
            }

            // MultiInclude group. Its arrays are copied element by element without splitting,
            // unlike the SingleFileUploader group.
            if (MultiIncludeSignatureType != null && MultiIncludeSignatureType.Length > 0)
                req.SignatureType = MultiIncludeSignatureType;
            if (MultiIncludeStorageType != null && MultiIncludeStorageType.Length > 0)
                req.StorageType = MultiIncludeStorageType;
            if (MultiIncludeCustomOwnerCodes != null && MultiIncludeCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in MultiIncludeCustomOwnerCodes)
                    req.CustomOwnerCodes.Items.Add(item);
            }
            if (MultiIncludeCustomOwnerTypes != null && MultiIncludeCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in MultiIncludeCustomOwnerTypes)
                    req.CustomOwnerTypes.Items.Add(item);
            }
            if (MultiIncludeHideXML != null && MultiIncludeHideXML == true)
                req.HideXML = true;
            if (MultiIncludeSaveToCompanyDocs != null)
            {
                if (MultiIncludeSaveToCompanyDocs != null)
                    req.SaveToCompanyDocs = (bool)MultiIncludeSaveToCompanyDocs;
            }

            // SingleInclude group. Its owner codes and types are single delimited strings, not
            // arrays.
            if (SingleIncludeSignatureType != null && SingleIncludeSignatureType.Length > 0)
                req.SignatureType = SingleIncludeSignatureType;
            if (SingleIncludeStorageType != null && SingleIncludeStorageType.Length > 0)
                req.StorageType = SingleIncludeStorageType;
            // An empty string passes this null check but splits into zero entries, so no list is
            // created and an earlier group's list stays in place.
            if (SingleIncludeCustomOwnerCodes != null)
            {
                // Whitespace-only entries are not filtered here. Splitting "a;;b" on ";" would
                // give two entries, while "a; ;b" would give three, including " ".
                string[] strTemp = SingleIncludeCustomOwnerCodes.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                if (strTemp.Length > 0)
                {
                    req.CustomOwnerCodes = new CustomListDataContract<string>();
                    req.CustomOwnerCodes.Items = new CustomList<string>();
                    foreach (string item in strTemp)
                        req.CustomOwnerCodes.Items.Add(item);
                }
            }
            // The same rule as the owner codes: the list is only created and replaced when the
            // split yields at least one entry.
            if (SingleIncludeCustomOwnerTypes != null)
            {
                string[] strTemp = SingleIncludeCustomOwnerTypes.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                if (strTemp.Length > 0)
                {
                    req.CustomOwnerTypes = new CustomListDataContract<string>();
                    req.CustomOwnerTypes.Items = new CustomList<string>();
                    foreach (string item in strTemp)
                        req.CustomOwnerTypes.Items.Add(item);
                }
            }
            if (SingleIncludeHideXML != null && SingleIncludeHideXML == true)
                req.HideXML = true;
            if (SingleIncludeSaveToCompanyDocs != null)
            {
                if (SingleIncludeSaveToCompanyDocs != null)
                    req.SaveToCompanyDocs = (bool)SingleIncludeSaveToCompanyDocs;
            }

            // MultiSignature group. This is the first group that can set DocumentIds, taken from
            // an array of long values copied unchanged.
            if (MultiSignatureSignatureType != null && MultiSignatureSignatureType.Length > 0)
                req.SignatureType = MultiSignatureSignatureType;
            if (MultiSignatureStorageType != null && MultiSignatureStorageType.Length > 0)
                req.StorageType = MultiSignatureStorageType;
            // Each signature group builds a fresh DocumentIds list, so when several groups supply
            // ids, only the last one's ids are sent.
            if (MultiSignatureDocumentIds != null && MultiSignatureDocumentIds.Length > 0)
            {
                req.DocumentIds = new CustomListDataContract<long>();
                req.DocumentIds.Items = new CustomList<long>();
                foreach (long item in MultiSignatureDocumentIds)
                    req.DocumentIds.Items.Add(item);
            }
            // A non-null false resets SaveToCompanyDocs to false, even if an earlier group set it
            // to true.
            if (MultiSignatureSaveToCompanyDocs != null)
                req.SaveToCompanyDocs = (bool)MultiSignatureSaveToCompanyDocs;
            if (MultiSignatureCustomOwnerCodes != null && MultiSignatureCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in MultiSignatureCustomOwnerCodes)
                    req.CustomOwnerCodes.Items.Add(item);
            }
            if (MultiSignatureCustomOwnerTypes != null && MultiSignatureCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in MultiSignatureCustomOwnerTypes)
                    req.CustomOwnerTypes.Items.Add(item);
            }
            if (MultiSignatureHideXML != null && MultiSignatureHideXML == true)
                req.HideXML = true;
            // MultiSignatureInclude group. Its fields mirror MultiSignature and overwrite them
            // whenever both are set.
            if (MultiSignatureIncludeSignatureType != null && MultiSignatureIncludeSignatureType.Length > 0)
                req.SignatureType = MultiSignatureIncludeSignatureType;
            if (MultiSignatureIncludeStorageType != null && MultiSignatureIncludeStorageType.Length > 0)
                req.StorageType = MultiSignatureIncludeStorageType;
            if (MultiSignatureIncludeDocumentIds != null && MultiSignatureIncludeDocumentIds.Length > 0)
            {
                req.DocumentIds = new CustomListDataContract<long>();
                req.DocumentIds.Items = new CustomList<long>();
                foreach (long item in MultiSignatureIncludeDocumentIds)
                    req.DocumentIds.Items.Add(item);
            }
            if (MultiSignatureIncludeSaveToCompanyDocs != null)
                req.SaveToCompanyDocs = (bool)MultiSignatureIncludeSaveToCompanyDocs;
            if (MultiSignatureIncludeCustomOwnerCodes != null && MultiSignatureIncludeCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in MultiSignatureIncludeCustomOwnerCodes)
                    req.CustomOwnerCodes.Items.Add(item);
            }
            if (MultiSignatureIncludeCustomOwnerTypes != null && MultiSignatureIncludeCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in MultiSignatureIncludeCustomOwnerTypes)
                    req.CustomOwnerTypes.Items.Add(item);
            }
            if (MultiSignatureIncludeHideXML != null && MultiSignatureIncludeHideXML == true)
                req.HideXML = true;

            // SingleSignature group. It has the same shape as MultiSignature and the same
            // last-writer-wins rules for every field.
            if (SingleSignatureSignatureType != null && SingleSignatureSignatureType.Length > 0)
                req.SignatureType = SingleSignatureSignatureType;
            if (SingleSignatureStorageType != null && SingleSignatureStorageType.Length > 0)
                req.StorageType = SingleSignatureStorageType;
            if (SingleSignatureDocumentIds != null && SingleSignatureDocumentIds.Length > 0)
            {
                req.DocumentIds = new CustomListDataContract<long>();
                req.DocumentIds.Items = new CustomList<long>();
                foreach (long item in SingleSignatureDocumentIds)
                    req.DocumentIds.Items.Add(item);
            }
            if (SingleSignatureSaveToCompanyDocs != null)
                req.SaveToCompanyDocs = (bool)SingleSignatureSaveToCompanyDocs;
            if (SingleSignatureCustomOwnerCodes != null && SingleSignatureCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in SingleSignatureCustomOwnerCodes)
                    req.CustomOwnerCodes.Items.Add(item);
            }
            if (SingleSignatureCustomOwnerTypes != null && SingleSignatureCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in SingleSignatureCustomOwnerTypes)
                    req.CustomOwnerTypes.Items.Add(item);
            }
            if (SingleSignatureHideXML != null && SingleSignatureHideXML == true)
                req.HideXML = true;
            // SingleSignatureInclude group. It is the last group where SaveToCompanyDocs can be
            // forced back to false.
            if (SingleSignatureIncludeSignatureType != null && SingleSignatureIncludeSignatureType.Length > 0)
                req.SignatureType = SingleSignatureIncludeSignatureType;
            if (SingleSignatureIncludeStorageType != null && SingleSignatureIncludeStorageType.Length > 0)
                req.StorageType = SingleSignatureIncludeStorageType;
            if (SingleSignatureIncludeDocumentIds != null && SingleSignatureIncludeDocumentIds.Length > 0)
            {
                req.DocumentIds = new CustomListDataContract<long>();
                req.DocumentIds.Items = new CustomList<long>();
                foreach (long item in SingleSignatureIncludeDocumentIds)
                    req.DocumentIds.Items.Add(item);
            }
            if (SingleSignatureIncludeSaveToCompanyDocs != null)
                req.SaveToCompanyDocs = (bool)SingleSignatureIncludeSaveToCompanyDocs;
            if (SingleSignatureIncludeCustomOwnerCodes != null && SingleSignatureIncludeCustomOwnerCodes.Length > 0)
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                foreach (string item in SingleSignatureIncludeCustomOwnerCodes)
                    req.CustomOwnerCodes.Items.Add(item);
            }
            if (SingleSignatureIncludeCustomOwnerTypes != null && SingleSignatureIncludeCustomOwnerTypes.Length > 0)
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                foreach (string item in SingleSignatureIncludeCustomOwnerTypes)
                    req.CustomOwnerTypes.Items.Add(item);
            }
            if (SingleSignatureIncludeHideXML != null && SingleSignatureIncludeHideXML == true)
                req.HideXML = true;

            // MultiSignatureInclude2 group. Its document ids, owner codes and owner types arrive
            // as delimited strings rather than arrays.
            if (MultiSignatureInclude2SignatureType != null && MultiSignatureInclude2SignatureType.Length > 0)
                req.SignatureType = MultiSignatureInclude2SignatureType;
            if (MultiSignatureInclude2StorageType != null && MultiSignatureInclude2StorageType.Length > 0)
                req.StorageType = MultiSignatureInclude2StorageType;
            // IsNullOrEmpty skips both null and "", so an empty string leaves any earlier
            // DocumentIds untouched.
            if (!string.IsNullOrEmpty(MultiSignatureInclude2DocumentIds))
            {
                // This split uses the local ";" delimiter. A string of only semicolons yields no
                // entries, so no new list is created.
                string[] ids = MultiSignatureInclude2DocumentIds.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                if (ids != null && ids.Length > 0)
                {
                    req.DocumentIds = new CustomListDataContract<long>();
                    req.DocumentIds.Items = new CustomList<long>();
                    long tempId;
                    foreach (string item in ids)
                    {
                        // Entries that do not parse as a long are dropped without error. For
                        // example, "12;x;7" yields [12, 7]. An entry with surrounding spaces such
                        // as " 7" still parses, while a value too large for a long fails and is
                        // dropped.
                        if (long.TryParse(item, out tempId))
                        {
                            req.DocumentIds.Items.Add(tempId);
                        }
                    }
                }
            }

            // From this group on, SaveToCompanyDocs can only be switched on, so false here cannot
            // undo a true set by an earlier group.
            if (MultiSignatureInclude2SaveToCompanyDocs != null && MultiSignatureInclude2SaveToCompanyDocs == true)
            {
                req.SaveToCompanyDocs = true;
            }
            // The list is created before splitting, so a value made only of separators still
            // replaces an earlier CustomOwnerCodes with an empty list. This differs from the
            // SingleInclude group.
            if (!string.IsNullOrEmpty(MultiSignatureInclude2CustomOwnerCodes))
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                req.CustomOwnerCodes.Items = new CustomList<string>();
                string[] ids = MultiSignatureInclude2CustomOwnerCodes.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                if (ids != null && ids.Length > 0)
                {
                    foreach (string item in ids)
                    {
                        req.CustomOwnerCodes.Items.Add(item);
                    }
                }
            }
            // Same ordering as the owner codes: the replacement list exists even if the split
            // yields no entries.
            if (!string.IsNullOrEmpty(MultiSignatureInclude2CustomOwnerTypes))
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                req.CustomOwnerTypes.Items = new CustomList<string>();
                string[] ids = MultiSignatureInclude2CustomOwnerTypes.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                if (ids != null && ids.Length > 0)
                {
                    foreach (string item in ids)
                    {
                        req.CustomOwnerTypes.Items.Add(item);
                    }
                }
            }
            // Like every other HideXML check, this only turns the flag on.
            if (MultiSignatureInclude2HideXML != null && MultiSignatureInclude2HideXML == true)
            {
                req.HideXML = true;
            }
            // MultiSignatureMessagesInclude group. It runs last, so its non-empty values take
            // precedence over every earlier group.
            if (MultiSignatureMessagesIncludeSignatureType != null && MultiSignatureMessagesIncludeSignatureType.Length > 0)
                req.SignatureType = MultiSignatureMessagesIncludeSignatureType;
            if (MultiSignatureMessagesIncludeStorageType != null && MultiSignatureMessagesIncludeStorageType.Length > 0)
                req.StorageType = MultiSignatureMessagesIncludeStorageType;
            // The ids string is split on the local ";" delimiter, the same way as the
            // MultiSignatureInclude2 group.
            if (!string.IsNullOrEmpty(MultiSignatureMessagesIncludeDocumentIds))
            {

                string[] ids = MultiSignatureMessagesIncludeDocumentIds.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                if (ids != null && ids.Length > 0)
                {
                    req.DocumentIds = new SOA.CustomListDataContract<Int64>();
                    foreach (string item in ids)
                    {
                        long tempId;
                        // As before, only entries that parse as a long are kept; for example,
                        // "5;abc" adds just 5. Each parsed value is added through the contract's
                        // own Add method.
                        if (long.TryParse(item, out tempId))
                        {
                            req.DocumentIds.Add(tempId);
                        }
                    }
                }
            }

            // Only a true value has an effect, so SaveToCompanyDocs keeps whatever earlier groups
            // decided when this is null or false.
            if (MultiSignatureMessagesIncludeSaveToCompanyDocs != null && MultiSignatureMessagesIncludeSaveToCompanyDocs == true)
            {
                req.SaveToCompanyDocs = true;
            }
            // The contract is replaced as soon as the string is non-empty, before splitting, so
            // only separators still leaves an empty CustomOwnerCodes.
            if (!string.IsNullOrEmpty(MultiSignatureMessagesIncludeCustomOwnerCodes))
            {
                req.CustomOwnerCodes = new CustomListDataContract<string>();
                string[] ids = MultiSignatureMessagesIncludeCustomOwnerCodes.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                if (ids != null && ids.Length > 0)
                {
                    foreach (string item in ids)
                    {
                        req.CustomOwnerCodes.Add(item);
                    }
                }
            }
            if (!string.IsNullOrEmpty(MultiSignatureMessagesIncludeCustomOwnerTypes))
            {
                req.CustomOwnerTypes = new CustomListDataContract<string>();
                string[] ids = MultiSignatureMessagesIncludeCustomOwnerTypes.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                if (ids != null && ids.Length > 0)
                {
                    foreach (string item in ids)
                    {
                        req.CustomOwnerTypes.Add(item);
                    }
                }
            }
            // The final HideXML check. If any group in this method turned the flag on, it stays on
            // when the method returns.
            if (MultiSignatureMessagesIncludeHideXML != null && MultiSignatureMessagesIncludeHideXML == true)
            {
                req.HideXML = true;
            }
		}
	}
}
