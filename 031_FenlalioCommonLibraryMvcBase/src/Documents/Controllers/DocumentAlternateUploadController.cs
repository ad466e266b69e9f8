/*
 * Configures the alternate document upload screen from four sets of properties, prefixed Index,
 * MultiInclude, SingleFileUploader and SingleInclude. FillInitModelRequestMessage copies each
 * set's owner codes, owner types, signature, storage, filter and visibility settings onto the init
 * request message. It also writes StayHere and DisableAlternateUpload directly onto the model.
 * FillModel lets the generated base apply the init response, then replaces null trees with empty
 * ones and sets the flags the views read. When several sets supply the same setting, the one
 * checked last wins, and that order differs between request fields and model flags.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentAlternateUploadController : Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentAlternateUploadControllerGenerated
    {
        #region properties

        /// <summary>
        /// Both asset tag properties return the same "CUSTOM" marker rather than a specific tag
        /// name.
        /// </summary>
        public override string JavascriptTagToLoad
        {
            get
            {
                return "CUSTOM";
            }
        }
        public override string CSSTagToLoad
        {
            get
            {
                return "CUSTOM";
            }
        }

        #endregion properties

        #region private properties

        /// <summary>
        /// Builds a folder path from the MagicBucket app setting with a trailing backslash, so file
        /// names can be appended directly. If the setting is absent, Get yields null and the result
        /// is a single backslash.
        /// </summary>
        private static string StorageRoot
        {
            get
            {
                return System.Web.Configuration.WebConfigurationManager.AppSettings.Get("MagicBucket") + "\\";
            }
        }

        #endregion private properties

        #region protected methods

        /// <summary>
        /// Applies the four property sets in a fixed order: Index, MultiInclude,
        /// SingleFileUploader, SingleInclude. Each set overwrites only the request fields it
        /// actually supplies, so SingleInclude takes precedence for any field set by several
        /// groups. For example, if IndexSignatureType is "A" and SingleIncludeSignatureType is "B",
        /// the request goes out with "B". If SingleIncludeSignatureType is empty, "A" stays.
        /// </summary>
        protected override void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentAlternateUploadModelRequestMessage req)
        {
            {
                // A non-null, non-empty array creates a fresh owner-code list and adds every entry
                // that is not blank; null or empty arrays leave the request field as it was.
                if (IndexCustomOwnerCodes != null
                && IndexCustomOwnerCodes.Length > 0)
                {
                    req.CustomOwnerCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    req.CustomOwnerCodes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                    foreach (string item28 in this.IndexCustomOwnerCodes)
                    {
                        if (!string.IsNullOrWhiteSpace(item28))
                        {
                            req.CustomOwnerCodes.Items.Add(item28);
                        }
                    }
                }


            }
            {
                if (IndexCustomOwnerTypes != null
                && IndexCustomOwnerTypes.Length > 0)
                {
                    req.CustomOwnerTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    req.CustomOwnerTypes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                    foreach (string item31 in this.IndexCustomOwnerTypes)
                    {
                        if (!string.IsNullOrWhiteSpace(item31))
                        {
                            req.CustomOwnerTypes.Items.Add(item31);
                        }
                    }
                }


            }

            // Nullable flags are copied only when they hold a value, so an absent flag leaves the
            // request's own default untouched.
            if (this.IndexSaveToCompanyDocs != null)
            {
                if (IndexSaveToCompanyDocs != null)
                {
                    req.SaveToCompanyDocs = IndexSaveToCompanyDocs.Value;
                }
            }

            // The test is IsNullOrEmpty rather than IsNullOrWhiteSpace, so a whitespace-only
            // signature type is still passed through.
            if (!string.IsNullOrEmpty(IndexSignatureType))
            {
                req.SignatureType = IndexSignatureType;
            }

            if (this.IndexIsAsync != null)
            {
                if (IndexIsAsync != null)
                {
                    req.IsAsync = IndexIsAsync.Value;
                }
            }

            if (!string.IsNullOrEmpty(IndexStorageType))
            {
                req.StorageType = IndexStorageType;
            }

            if (this.IndexHideXML != null)
            {
                if (IndexHideXML != null)
                {
                    req.HideXML = IndexHideXML.Value;
                }
            }

            // FileTypesToFilter is passed on as one string without splitting, unlike the owner
            // lists.
            if (!string.IsNullOrEmpty(IndexFileTypesToFilter))
            {
                req.FileTypesToFilter = IndexFileTypesToFilter;
            }

            {
                // MultiInclude codes replace the list built from Index rather than extending it.
                // Index ["X"] plus MultiInclude ["Y", " "] leaves just ["Y"], and MultiInclude ["
                // "] alone leaves an empty list.
                if (MultiIncludeCustomOwnerCodes != null
                && MultiIncludeCustomOwnerCodes.Length > 0)
                {
                    req.CustomOwnerCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    req.CustomOwnerCodes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                    foreach (string item39 in this.MultiIncludeCustomOwnerCodes)
                    {
                        if (!string.IsNullOrWhiteSpace(item39))
                        {
                            req.CustomOwnerCodes.Items.Add(item39);
                        }
                    }
                }


            }
            {
                if (MultiIncludeCustomOwnerTypes != null
                && MultiIncludeCustomOwnerTypes.Length > 0)
                {
                    req.CustomOwnerTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    req.CustomOwnerTypes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                    foreach (string item42 in this.MultiIncludeCustomOwnerTypes)
                    {
                        if (!string.IsNullOrWhiteSpace(item42))
                        {
                            req.CustomOwnerTypes.Items.Add(item42);
                        }
                    }
                }


            }

            if (!string.IsNullOrEmpty(MultiIncludeSignatureType))
            {
                req.SignatureType = MultiIncludeSignatureType;
            }

            if (!string.IsNullOrEmpty(MultiIncludeStorageType))
            {
                req.StorageType = MultiIncludeStorageType;
            }

            if (this.MultiIncludeHideXML != null)
            {
                if (MultiIncludeHideXML != null)
                {
                    req.HideXML = MultiIncludeHideXML.Value;
                }
            }

            if (this.MultiIncludeSaveToCompanyDocs != null)
            {
                if (MultiIncludeSaveToCompanyDocs != null)
                {
                    req.SaveToCompanyDocs = MultiIncludeSaveToCompanyDocs.Value;
                }
            }

            // Only the MultiInclude set can supply SaveToCompanyDocsCheckBoxDisable.
            if (this.MultiIncludeSaveToCompanyDocsCheckBoxDisable != null)
            {
                if (MultiIncludeSaveToCompanyDocsCheckBoxDisable != null)
                {
                    req.SaveToCompanyDocsCheckBoxDisable = MultiIncludeSaveToCompanyDocsCheckBoxDisable.Value;
                }
            }

            if (!string.IsNullOrEmpty(MultiIncludeFileTypesToFilter))
            {
                req.FileTypesToFilter = MultiIncludeFileTypesToFilter;
            }

            {
                // Each array element may carry several codes joined by SEPARATOR.
                // RemoveEmptyEntries drops the empty pieces between consecutive separators, and
                // IsNullOrWhiteSpace drops whitespace-only pieces. The list is created before any
                // splitting, so an array whose elements split into nothing still replaces an
                // earlier list with an empty one.
                if (SingleFileUploaderCustomOwnerCodes != null
                && SingleFileUploaderCustomOwnerCodes.Length > 0)
                {
                    req.CustomOwnerCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    req.CustomOwnerCodes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                    foreach (string item50 in this.SingleFileUploaderCustomOwnerCodes)
                    {
                        string[] splitted_item50 = item50.Split(SEPARATOR, System.StringSplitOptions.RemoveEmptyEntries);
                        if (splitted_item50.Length > 0)
                        {
                            foreach (string item51 in splitted_item50)
                            {
                                if (!string.IsNullOrWhiteSpace(item51))
                                {
                                    req.CustomOwnerCodes.Items.Add(item51);
                                }
                            }
                        }
                    }
                }


            }
            {
                if (SingleFileUploaderCustomOwnerTypes != null
                && SingleFileUploaderCustomOwnerTypes.Length > 0)
                {
                    req.CustomOwnerTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                    req.CustomOwnerTypes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                    foreach (string item53 in this.SingleFileUploaderCustomOwnerTypes)
                    {
                        string[] splitted_item53 = item53.Split(SEPARATOR, System.StringSplitOptions.RemoveEmptyEntries);
                        if (splitted_item53.Length > 0)
                        {
                            foreach (string item54 in splitted_item53)
                            {
                                if (!string.IsNullOrWhiteSpace(item54))
                                {
                                    req.CustomOwnerTypes.Items.Add(item54);
                                }
                            }
                        }
                    }
                }


            }

            if (!string.IsNullOrEmpty(SingleFileUploaderSignatureType))
            {
                req.SignatureType = SingleFileUploaderSignatureType;
            }

            if (!string.IsNullOrEmpty(SingleFileUploaderStorageType))
            {
                req.StorageType = SingleFileUploaderStorageType;
            }

            if (this.SingleFileUploaderHideXML != null)
            {
                if (SingleFileUploaderHideXML != null)
                {
                    req.HideXML = SingleFileUploaderHideXML.Value;
                }
            }

            if (this.SingleFileUploaderSaveToCompanyDocs != null)
            {
                if (SingleFileUploaderSaveToCompanyDocs != null)
                {
                    req.SaveToCompanyDocs = SingleFileUploaderSaveToCompanyDocs.Value;
                }
            }

            if (!string.IsNullOrEmpty(SingleFileUploaderFileTypesToFilter))
            {
                req.FileTypesToFilter = SingleFileUploaderFileTypesToFilter;
            }

            {
                // Unlike the array sets, the list is created only after the split yields at least
                // one piece. An empty string, or one made only of separators, therefore keeps the
                // list from an earlier set. A string of spaces with no separator still yields one
                // piece, so it replaces the list with an empty one.
                if (SingleIncludeCustomOwnerCodes != null)
                {
                    string[] splitted_obj55 = SingleIncludeCustomOwnerCodes.Split(SEPARATOR, System.StringSplitOptions.RemoveEmptyEntries);
                    if (splitted_obj55.Length > 0)
                    {
                        req.CustomOwnerCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                        req.CustomOwnerCodes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                        foreach (string item56 in splitted_obj55)
                        {
                            if (!string.IsNullOrWhiteSpace(item56))
                            {
                                req.CustomOwnerCodes.Items.Add(item56);
                            }
                        }
                    }
                }

            }
            {
                if (SingleIncludeCustomOwnerTypes != null)
                {
                    string[] splitted_obj57 = SingleIncludeCustomOwnerTypes.Split(SEPARATOR, System.StringSplitOptions.RemoveEmptyEntries);
                    if (splitted_obj57.Length > 0)
                    {
                        req.CustomOwnerTypes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                        req.CustomOwnerTypes.Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

                        foreach (string item58 in splitted_obj57)
                        {
                            if (!string.IsNullOrWhiteSpace(item58))
                            {
                                req.CustomOwnerTypes.Items.Add(item58);
                            }
                        }
                    }
                }

            }

            if (!string.IsNullOrEmpty(SingleIncludeSignatureType))
            {
                req.SignatureType = SingleIncludeSignatureType;
            }

            if (!string.IsNullOrEmpty(SingleIncludeStorageType))
            {
                req.StorageType = SingleIncludeStorageType;
            }

            if (this.SingleIncludeHideXML != null)
            {
                if (SingleIncludeHideXML != null)
                {
                    req.HideXML = SingleIncludeHideXML.Value;
                }
            }

            if (this.SingleIncludeSaveToCompanyDocs != null)
            {
                req.SaveToCompanyDocs = SingleIncludeSaveToCompanyDocs.Value;
            }

            if (!string.IsNullOrEmpty(SingleIncludeFileTypesToFilter))
            {
                req.FileTypesToFilter = SingleIncludeFileTypesToFilter;
            }

            // WhiteListIds comes only from the SingleInclude set and is passed on as one unsplit
            // string.
            if (!string.IsNullOrEmpty(SingleIncludeWhiteListIds))
            {
                req.WhiteListIds = SingleIncludeWhiteListIds;
            }

            // StayHere goes onto the model rather than the request and is checked in a different
            // order: SingleFileUploader, SingleInclude, Index, MultiInclude. The last non-null
            // value wins, so MultiInclude has the final say here. For example, SingleInclude true
            // with MultiInclude false ends as false.
            if (this.SingleFileUploaderStayHere != null)
            {
                if (SingleFileUploaderStayHere != null)
                {
                    this.Model.StayHere.Value = SingleFileUploaderStayHere;
                }
            }

            if (this.SingleIncludeStayHere != null)
            {
                if (SingleIncludeStayHere != null)
                {
                    this.Model.StayHere.Value = SingleIncludeStayHere;
                }
            }

            if (this.IndexStayHere != null)
            {
                if (IndexStayHere != null)
                {
                    this.Model.StayHere.Value = IndexStayHere;
                }
            }

            if (this.MultiIncludeStayHere != null)
            {
                if (MultiIncludeStayHere != null)
                {
                    this.Model.StayHere.Value = MultiIncludeStayHere;
                }
            }

            // Reset to false first, so the flag ends false when none of the four sets supplies a
            // value. The overrides below follow the same precedence as StayHere.
            this.Model.DisableAlternateUpload.Value = false;

            if (this.SingleFileUploaderDisableAlternateUpload != null)
            {
                if (SingleFileUploaderDisableAlternateUpload != null)
                {
                    this.Model.DisableAlternateUpload.Value = SingleFileUploaderDisableAlternateUpload;
                }
            }

            if (this.SingleIncludeDisableAlternateUpload != null)
            {
                if (SingleIncludeDisableAlternateUpload != null)
                {
                    this.Model.DisableAlternateUpload.Value = SingleIncludeDisableAlternateUpload;
                }
            }

            if (this.IndexDisableAlternateUpload != null)
            {
                if (IndexDisableAlternateUpload != null)
                {
                    this.Model.DisableAlternateUpload.Value = IndexDisableAlternateUpload;
                }
            }

            if (this.MultiIncludeDisableAlternateUpload != null)
            {
                if (MultiIncludeDisableAlternateUpload != null)
                {
                    this.Model.DisableAlternateUpload.Value = MultiIncludeDisableAlternateUpload;
                }
            }

        }


        /// <summary>
        /// Runs the base fill from the response first, so the null checks below only fill in what
        /// the response left unset.
        /// </summary>
        protected override void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentAlternateUploadModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Stores the current perspective as text, a snapshot taken right after the base fill
            // that later changes to CurrentPerspective do not alter.
            this.Model.OriginalPerspective.Value = this.Model.CurrentPerspective.ToString();
            // Each null tree becomes an empty NodeBase root, so Documents, DocumentsToProcess and
            // the three extension lists are never null after this method. A tree the response
            // already filled is kept as it is.
            if (this.Model.Documents.Value == null)
            {
                this.Model.Documents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            }

            if (this.Model.DocumentsToProcess.Value == null)
            {
                this.Model.DocumentsToProcess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            }

            // Set to true regardless of the response or of any SaveToCompanyDocs value placed on
            // the request.
            this.Model.SaveToCompanyDocsCheckBox.Value = true;
            if (this.Model.BlackList.Value == null)
            {
                this.Model.BlackList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode>();
            }

            if (this.Model.WhiteList.Value == null)
            {
                this.Model.WhiteList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode>();
            }

            if (this.Model.AllowedList.Value == null)
            {
                this.Model.AllowedList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode>();
            }

            // FromJava follows the same order as StayHere, so MultiIncludeFromJava overrides the
            // others when it is not null. With all four null, the model keeps whatever the base
            // fill set.
            if (this.SingleFileUploaderFromJava != null)
            {
                if (SingleFileUploaderFromJava != null)
                {
                    this.Model.FromJava.Value = SingleFileUploaderFromJava;
                }
            }

            if (this.SingleIncludeFromJava != null)
            {
                if (SingleIncludeFromJava != null)
                {
                    this.Model.FromJava.Value = SingleIncludeFromJava;
                }
            }

            if (this.IndexFromJava != null)
            {
                if (IndexFromJava != null)
                {
                    this.Model.FromJava.Value = IndexFromJava;
                }
            }

            if (this.MultiIncludeFromJava != null)
            {
                if (MultiIncludeFromJava != null)
                {
                    this.Model.FromJava.Value = MultiIncludeFromJava;
                }
            }

            // Read from the request by name rather than from a property. Only a value equal to
            // "true" ignoring case gives true, such as "True" or "TRUE". A missing parameter, "1"
            // or "yes" all give false.
            this.Model.CallbackUseOpenerWindowProxy.Value = HttpContext.Request["CallbackUseOpenerWindowProxy"] != null ? HttpContext.Request["CallbackUseOpenerWindowProxy"].ToLower() == "true" : false;
        }

        #endregion protected methods
    }
}
