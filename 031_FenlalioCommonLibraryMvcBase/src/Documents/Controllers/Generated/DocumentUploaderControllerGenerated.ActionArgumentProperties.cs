/*
 * Holds the fixed identity, the argument storage and the top of the view-element tree for an
 * abstract document-uploader controller built on AlneDexMVCControllerBase, with
 * DocumentUploaderModel as its model. Three overridden string properties return literals. A long
 * run of public properties, grouped by prefix (Index, SingleFileUploader, MultiInclude and so on),
 * stores and returns values without checking them. The breadcrumb list is created on first
 * request, and the access-validation hook answers true. The view-element initializers build a tree
 * from form to table to row to cell to span: each parent creates its child collection, runs each
 * child's initializer, then adds the field that initializer filled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
    {
        /// <summary>
        /// Returns the same literal on every read; as an override it replaces the base value
        /// wherever the property is read through the base type.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonLibrary";
            }
        }



        /// <summary>
        /// ScreenCode below repeats this literal as its last segment, and neither string is
        /// computed from the other, so renaming the view means editing both.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "DocumentUploader";
            }
        }

        /// <summary>
        /// Written out in full rather than built from the other two properties: ReleaseName
        /// "CommonLibrary" + ".Documents." + ViewName "DocumentUploader" gives this text today, but
        /// changing either property leaves this string as it is.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonLibrary.Documents.DocumentUploader";
            }
        }


        /// <summary>
        /// Nullable so that null, meaning no value was supplied, stays distinct from an explicit
        /// false; the getter returns the stored field as is, with no default put in its place.
        /// </summary>
        public System.Nullable<global::System.Boolean> IndexSaveToCompanyDocs
        {
            get
            {
                return this._indexSaveToCompanyDocs;
            }

            set
            {
                // Plain assignment: no validation or notification runs, so the next get returns
                // exactly this value.
                this._indexSaveToCompanyDocs = value;
            }
        }
        /// <summary>
        /// Stores and returns the array reference itself, not a copy, so changes a caller makes to
        /// the elements after setting or getting it show through this property. The setter accepts
        /// null and an array of any length.
        /// </summary>
        public System.String[] IndexCustomOwnerCodes
        {
            get
            {
                return this._indexCustomOwnerCodes;
            }

            set
            {
                this._indexCustomOwnerCodes = value;
            }
        }
        /// <summary>
        /// Paired by name with IndexCustomOwnerCodes, but these accessors do not keep the two
        /// arrays aligned, so code that reads them together must cope with differing lengths or a
        /// null on either side.
        /// </summary>
        public System.String[] IndexCustomOwnerTypes
        {
            get
            {
                return this._indexCustomOwnerTypes;
            }

            set
            {
                this._indexCustomOwnerTypes = value;
            }
        }
        /// <summary>
        /// Plain string slot: null and an empty string are both stored unchanged, and no list of
        /// allowed values is enforced here.
        /// </summary>
        public System.String IndexSignatureType
        {
            get
            {
                return this._indexSignatureType;
            }

            set
            {
                this._indexSignatureType = value;
            }
        }
        /// <summary>
        /// Only the Index group has an IsAsync flag; none of the other prefixed groups below has a
        /// counterpart, so shared handling cannot read this setting from them.
        /// </summary>
        public System.Nullable<global::System.Boolean> IndexIsAsync
        {
            get
            {
                return this._indexIsAsync;
            }

            set
            {
                this._indexIsAsync = value;
            }
        }
        /// <summary>
        /// Like IndexSignatureType, held as free text with no check against any set of storage
        /// kinds.
        /// </summary>
        public System.String IndexStorageType
        {
            get
            {
                return this._indexStorageType;
            }

            set
            {
                this._indexStorageType = value;
            }
        }
        /// <summary>
        /// Follows the same nullable pattern as IndexSaveToCompanyDocs, so a caller that needs a
        /// plain bool must decide what null maps to.
        /// </summary>
        public System.Nullable<global::System.Boolean> IndexHideXML
        {
            get
            {
                return this._indexHideXML;
            }

            set
            {
                this._indexHideXML = value;
            }
        }
        /// <summary>
        /// Starts the SingleFileUploader group: the Index settings minus IsAsync, six in all, each
        /// in its own field, so setting one group never changes another.
        /// </summary>
        public System.Nullable<global::System.Boolean> SingleFileUploaderSaveToCompanyDocs
        {
            get
            {
                return this._singleFileUploaderSaveToCompanyDocs;
            }

            set
            {
                this._singleFileUploaderSaveToCompanyDocs = value;
            }
        }
        /// <summary>
        /// The array reference is stored as given; the notes on the Index pair about shared
        /// references and unequal lengths apply here too.
        /// </summary>
        public System.String[] SingleFileUploaderCustomOwnerCodes
        {
            get
            {
                return this._singleFileUploaderCustomOwnerCodes;
            }

            set
            {
                this._singleFileUploaderCustomOwnerCodes = value;
            }
        }
        /// <summary>
        /// Accepts null or an array of any length, independent of
        /// SingleFileUploaderCustomOwnerCodes.
        /// </summary>
        public System.String[] SingleFileUploaderCustomOwnerTypes
        {
            get
            {
                return this._singleFileUploaderCustomOwnerTypes;
            }

            set
            {
                this._singleFileUploaderCustomOwnerTypes = value;
            }
        }
        public System.String SingleFileUploaderSignatureType
        {
            get
            {
                return this._singleFileUploaderSignatureType;
            }

            set
            {
                this._singleFileUploaderSignatureType = value;
            }
        }
        /// <summary>
        /// Free text, stored unchanged; null means not supplied.
        /// </summary>
        public System.String SingleFileUploaderStorageType
        {
            get
            {
                return this._singleFileUploaderStorageType;
            }

            set
            {
                this._singleFileUploaderStorageType = value;
            }
        }
        /// <summary>
        /// Three states are possible: null, true and false.
        /// </summary>
        public System.Nullable<global::System.Boolean> SingleFileUploaderHideXML
        {
            get
            {
                return this._singleFileUploaderHideXML;
            }

            set
            {
                this._singleFileUploaderHideXML = value;
            }
        }
        /// <summary>
        /// Starts the MultiInclude group, which has the same six names and types as
        /// SingleFileUploader, including string arrays for owner codes and owner types.
        /// </summary>
        public System.Nullable<global::System.Boolean> MultiIncludeSaveToCompanyDocs
        {
            get
            {
                return this._multiIncludeSaveToCompanyDocs;
            }

            set
            {
                this._multiIncludeSaveToCompanyDocs = value;
            }
        }
        public System.String[] MultiIncludeCustomOwnerCodes
        {
            get
            {
                return this._multiIncludeCustomOwnerCodes;
            }

            set
            {
                this._multiIncludeCustomOwnerCodes = value;
            }
        }
        /// <summary>
        /// Array reference kept as passed in; the caller and this property share one array
        /// afterwards.
        /// </summary>
        public System.String[] MultiIncludeCustomOwnerTypes
        {
            get
            {
                return this._multiIncludeCustomOwnerTypes;
            }

            set
            {
                this._multiIncludeCustomOwnerTypes = value;
            }
        }
        public System.String MultiIncludeSignatureType
        {
            get
            {
                return this._multiIncludeSignatureType;
            }

            set
            {
                this._multiIncludeSignatureType = value;
            }
        }
        public System.String MultiIncludeStorageType
        {
            get
            {
                return this._multiIncludeStorageType;
            }

            set
            {
                this._multiIncludeStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> MultiIncludeHideXML
        {
            get
            {
                return this._multiIncludeHideXML;
            }

            set
            {
                this._multiIncludeHideXML = value;
            }
        }
        /// <summary>
        /// Starts the SingleInclude group: the same six names, but its owner codes and owner types
        /// are single strings rather than arrays, so code that fills every group the same way
        /// cannot treat this one alike.
        /// </summary>
        public System.Nullable<global::System.Boolean> SingleIncludeSaveToCompanyDocs
        {
            get
            {
                return this._singleIncludeSaveToCompanyDocs;
            }

            set
            {
                this._singleIncludeSaveToCompanyDocs = value;
            }
        }
        /// <summary>
        /// One string where the other groups take an array; this accessor does not decide how
        /// several codes would be packed into it.
        /// </summary>
        public System.String SingleIncludeCustomOwnerCodes
        {
            get
            {
                return this._singleIncludeCustomOwnerCodes;
            }

            set
            {
                this._singleIncludeCustomOwnerCodes = value;
            }
        }
        public System.String SingleIncludeCustomOwnerTypes
        {
            get
            {
                return this._singleIncludeCustomOwnerTypes;
            }

            set
            {
                this._singleIncludeCustomOwnerTypes = value;
            }
        }
        /// <summary>
        /// Stored as given; null and empty string stay distinct.
        /// </summary>
        public System.String SingleIncludeSignatureType
        {
            get
            {
                return this._singleIncludeSignatureType;
            }

            set
            {
                this._singleIncludeSignatureType = value;
            }
        }
        public System.String SingleIncludeStorageType
        {
            get
            {
                return this._singleIncludeStorageType;
            }

            set
            {
                this._singleIncludeStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> SingleIncludeHideXML
        {
            get
            {
                return this._singleIncludeHideXML;
            }

            set
            {
                this._singleIncludeHideXML = value;
            }
        }
        /// <summary>
        /// Starts the MultiSignature group, which adds DocumentIds to the six shared settings as a
        /// long array; null and an empty array are both accepted and stay distinct.
        /// </summary>
        public System.Int64[] MultiSignatureDocumentIds
        {
            get
            {
                return this._multiSignatureDocumentIds;
            }

            set
            {
                this._multiSignatureDocumentIds = value;
            }
        }
        /// <summary>
        /// Same three-state nullable flag as in the earlier groups.
        /// </summary>
        public System.Nullable<global::System.Boolean> MultiSignatureSaveToCompanyDocs
        {
            get
            {
                return this._multiSignatureSaveToCompanyDocs;
            }

            set
            {
                this._multiSignatureSaveToCompanyDocs = value;
            }
        }
        public System.String[] MultiSignatureCustomOwnerCodes
        {
            get
            {
                return this._multiSignatureCustomOwnerCodes;
            }

            set
            {
                this._multiSignatureCustomOwnerCodes = value;
            }
        }
        public System.String[] MultiSignatureCustomOwnerTypes
        {
            get
            {
                return this._multiSignatureCustomOwnerTypes;
            }

            set
            {
                this._multiSignatureCustomOwnerTypes = value;
            }
        }
        public System.String MultiSignatureSignatureType
        {
            get
            {
                return this._multiSignatureSignatureType;
            }

            set
            {
                this._multiSignatureSignatureType = value;
            }
        }
        public System.String MultiSignatureStorageType
        {
            get
            {
                return this._multiSignatureStorageType;
            }

            set
            {
                this._multiSignatureStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> MultiSignatureHideXML
        {
            get
            {
                return this._multiSignatureHideXML;
            }

            set
            {
                this._multiSignatureHideXML = value;
            }
        }
        /// <summary>
        /// Despite the Single prefix, ids are still held as a long array, so a single id is stored
        /// as a one-element array such as { 42 }, not as a scalar.
        /// </summary>
        public System.Int64[] SingleSignatureDocumentIds
        {
            get
            {
                return this._singleSignatureDocumentIds;
            }

            set
            {
                this._singleSignatureDocumentIds = value;
            }
        }
        /// <summary>
        /// Stored independently of MultiSignatureSaveToCompanyDocs; the two groups never share a
        /// field.
        /// </summary>
        public System.Nullable<global::System.Boolean> SingleSignatureSaveToCompanyDocs
        {
            get
            {
                return this._singleSignatureSaveToCompanyDocs;
            }

            set
            {
                this._singleSignatureSaveToCompanyDocs = value;
            }
        }
        public System.String[] SingleSignatureCustomOwnerCodes
        {
            get
            {
                return this._singleSignatureCustomOwnerCodes;
            }

            set
            {
                this._singleSignatureCustomOwnerCodes = value;
            }
        }
        public System.String[] SingleSignatureCustomOwnerTypes
        {
            get
            {
                return this._singleSignatureCustomOwnerTypes;
            }

            set
            {
                this._singleSignatureCustomOwnerTypes = value;
            }
        }
        public System.String SingleSignatureSignatureType
        {
            get
            {
                return this._singleSignatureSignatureType;
            }

            set
            {
                this._singleSignatureSignatureType = value;
            }
        }
        public System.String SingleSignatureStorageType
        {
            get
            {
                return this._singleSignatureStorageType;
            }

            set
            {
                this._singleSignatureStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> SingleSignatureHideXML
        {
            get
            {
                return this._singleSignatureHideXML;
            }

            set
            {
                this._singleSignatureHideXML = value;
            }
        }
        /// <summary>
        /// Starts the MultiSignatureInclude2 group, which keeps its ids as one string rather than a
        /// long array, with single-string owner codes and types. No parsing happens here, so a
        /// value such as "1,2" is kept exactly as text.
        /// </summary>
        public System.String MultiSignatureInclude2DocumentIds
        {
            get
            {
                return this._multiSignatureInclude2DocumentIds;
            }

            set
            {
                this._multiSignatureInclude2DocumentIds = value;
            }
        }
        /// <summary>
        /// Nullable flag with the same meaning of null as in the other groups.
        /// </summary>
        public System.Nullable<global::System.Boolean> MultiSignatureInclude2SaveToCompanyDocs
        {
            get
            {
                return this._multiSignatureInclude2SaveToCompanyDocs;
            }

            set
            {
                this._multiSignatureInclude2SaveToCompanyDocs = value;
            }
        }
        /// <summary>
        /// Single string, as in the SingleInclude group, not an array.
        /// </summary>
        public System.String MultiSignatureInclude2CustomOwnerCodes
        {
            get
            {
                return this._multiSignatureInclude2CustomOwnerCodes;
            }

            set
            {
                this._multiSignatureInclude2CustomOwnerCodes = value;
            }
        }
        public System.String MultiSignatureInclude2CustomOwnerTypes
        {
            get
            {
                return this._multiSignatureInclude2CustomOwnerTypes;
            }

            set
            {
                this._multiSignatureInclude2CustomOwnerTypes = value;
            }
        }
        public System.String MultiSignatureInclude2SignatureType
        {
            get
            {
                return this._multiSignatureInclude2SignatureType;
            }

            set
            {
                this._multiSignatureInclude2SignatureType = value;
            }
        }
        public System.String MultiSignatureInclude2StorageType
        {
            get
            {
                return this._multiSignatureInclude2StorageType;
            }

            set
            {
                this._multiSignatureInclude2StorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> MultiSignatureInclude2HideXML
        {
            get
            {
                return this._multiSignatureInclude2HideXML;
            }

            set
            {
                this._multiSignatureInclude2HideXML = value;
            }
        }
        /// <summary>
        /// Starts the MultiSignatureInclude group. Unlike MultiSignatureInclude2 above, it uses
        /// typed long-array ids and string-array owner fields, matching the MultiSignature group.
        /// </summary>
        public System.Int64[] MultiSignatureIncludeDocumentIds
        {
            get
            {
                return this._multiSignatureIncludeDocumentIds;
            }

            set
            {
                this._multiSignatureIncludeDocumentIds = value;
            }
        }
        /// <summary>
        /// Separate field from MultiSignatureInclude2SaveToCompanyDocs, so setting one does not
        /// affect the other despite the similar names.
        /// </summary>
        public System.Nullable<global::System.Boolean> MultiSignatureIncludeSaveToCompanyDocs
        {
            get
            {
                return this._multiSignatureIncludeSaveToCompanyDocs;
            }

            set
            {
                this._multiSignatureIncludeSaveToCompanyDocs = value;
            }
        }
        public System.String[] MultiSignatureIncludeCustomOwnerCodes
        {
            get
            {
                return this._multiSignatureIncludeCustomOwnerCodes;
            }

            set
            {
                this._multiSignatureIncludeCustomOwnerCodes = value;
            }
        }
        public System.String[] MultiSignatureIncludeCustomOwnerTypes
        {
            get
            {
                return this._multiSignatureIncludeCustomOwnerTypes;
            }

            set
            {
                this._multiSignatureIncludeCustomOwnerTypes = value;
            }
        }
        public System.String MultiSignatureIncludeSignatureType
        {
            get
            {
                return this._multiSignatureIncludeSignatureType;
            }

            set
            {
                this._multiSignatureIncludeSignatureType = value;
            }
        }
        public System.String MultiSignatureIncludeStorageType
        {
            get
            {
                return this._multiSignatureIncludeStorageType;
            }

            set
            {
                this._multiSignatureIncludeStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> MultiSignatureIncludeHideXML
        {
            get
            {
                return this._multiSignatureIncludeHideXML;
            }

            set
            {
                this._multiSignatureIncludeHideXML = value;
            }
        }
        /// <summary>
        /// Starts the SingleSignatureInclude group, which uses the same types as SingleSignature:
        /// long-array ids and string-array owner codes and types.
        /// </summary>
        public System.Int64[] SingleSignatureIncludeDocumentIds
        {
            get
            {
                return this._singleSignatureIncludeDocumentIds;
            }

            set
            {
                this._singleSignatureIncludeDocumentIds = value;
            }
        }
        /// <summary>
        /// Three-state flag; null is returned until something sets it.
        /// </summary>
        public System.Nullable<global::System.Boolean> SingleSignatureIncludeSaveToCompanyDocs
        {
            get
            {
                return this._singleSignatureIncludeSaveToCompanyDocs;
            }

            set
            {
                this._singleSignatureIncludeSaveToCompanyDocs = value;
            }
        }
        public System.String[] SingleSignatureIncludeCustomOwnerCodes
        {
            get
            {
                return this._singleSignatureIncludeCustomOwnerCodes;
            }

            set
            {
                this._singleSignatureIncludeCustomOwnerCodes = value;
            }
        }
        public System.String[] SingleSignatureIncludeCustomOwnerTypes
        {
            get
            {
                return this._singleSignatureIncludeCustomOwnerTypes;
            }

            set
            {
                this._singleSignatureIncludeCustomOwnerTypes = value;
            }
        }
        public System.String SingleSignatureIncludeSignatureType
        {
            get
            {
                return this._singleSignatureIncludeSignatureType;
            }

            set
            {
                this._singleSignatureIncludeSignatureType = value;
            }
        }
        public System.String SingleSignatureIncludeStorageType
        {
            get
            {
                return this._singleSignatureIncludeStorageType;
            }

            set
            {
                this._singleSignatureIncludeStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> SingleSignatureIncludeHideXML
        {
            get
            {
                return this._singleSignatureIncludeHideXML;
            }

            set
            {
                this._singleSignatureIncludeHideXML = value;
            }
        }
        /// <summary>
        /// Starts the MultiSignatureMessagesInclude group, which stores ids and owner fields as
        /// plain strings, like MultiSignatureInclude2. The same name appears as a
        /// DocumentUploaderPerspectiveEnum value, and that value hides the page-title row in
        /// InitializeMainFormMainTablePTRElement.
        /// </summary>
        public System.String MultiSignatureMessagesIncludeDocumentIds
        {
            get
            {
                return this._multiSignatureMessagesIncludeDocumentIds;
            }

            set
            {
                this._multiSignatureMessagesIncludeDocumentIds = value;
            }
        }
        /// <summary>
        /// Same nullable flag pattern as the other SaveToCompanyDocs properties.
        /// </summary>
        public System.Nullable<global::System.Boolean> MultiSignatureMessagesIncludeSaveToCompanyDocs
        {
            get
            {
                return this._multiSignatureMessagesIncludeSaveToCompanyDocs;
            }

            set
            {
                this._multiSignatureMessagesIncludeSaveToCompanyDocs = value;
            }
        }
        public System.String MultiSignatureMessagesIncludeCustomOwnerCodes
        {
            get
            {
                return this._multiSignatureMessagesIncludeCustomOwnerCodes;
            }

            set
            {
                this._multiSignatureMessagesIncludeCustomOwnerCodes = value;
            }
        }
        public System.String MultiSignatureMessagesIncludeCustomOwnerTypes
        {
            get
            {
                return this._multiSignatureMessagesIncludeCustomOwnerTypes;
            }

            set
            {
                this._multiSignatureMessagesIncludeCustomOwnerTypes = value;
            }
        }
        public System.String MultiSignatureMessagesIncludeSignatureType
        {
            get
            {
                return this._multiSignatureMessagesIncludeSignatureType;
            }

            set
            {
                this._multiSignatureMessagesIncludeSignatureType = value;
            }
        }
        public System.String MultiSignatureMessagesIncludeStorageType
        {
            get
            {
                return this._multiSignatureMessagesIncludeStorageType;
            }

            set
            {
                this._multiSignatureMessagesIncludeStorageType = value;
            }
        }
        public System.Nullable<global::System.Boolean> MultiSignatureMessagesIncludeHideXML
        {
            get
            {
                return this._multiSignatureMessagesIncludeHideXML;
            }

            set
            {
                this._multiSignatureMessagesIncludeHideXML = value;
            }
        }
        /// <summary>
        /// Nullable long, so that having no id (null) differs from an id of 0. A reader must check
        /// HasValue before reading Value, because Value throws InvalidOperationException when it is
        /// null.
        /// </summary>
        public System.Nullable<global::System.Int64> DownloadDocumentDocumentId
        {
            get
            {
                return this._downloadDocumentDocumentId;
            }

            set
            {
                this._downloadDocumentDocumentId = value;
            }
        }
        /// <summary>
        /// Nullable flag stored as given; null, true and false are three distinct states.
        /// </summary>
        public System.Nullable<global::System.Boolean> UpdateWorkingWorking
        {
            get
            {
                return this._updateWorkingWorking;
            }

            set
            {
                this._updateWorkingWorking = value;
            }
        }

        /// <summary>
        /// Returns the list held in availableScreenCodes and creates an empty one only when the
        /// field is null. It therefore never returns null, and every later call returns that same
        /// instance, so entries a caller adds stay on this controller for later calls.
        /// </summary>
        public override global::System.Collections.Generic.List<global::System.String> BreadCrumbAvailabledScreenCodes()
        {
            // Without this check, a caller iterating or adding to the result would get a
            // NullReferenceException before any list had been assigned.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<System.String>();
            }

            return this.availableScreenCodes;
        }

                /// <summary>
                /// Returns true on every call, whatever the request or model. Because it is an
                /// override and not sealed, a subclass can override it again with its own rule.
                /// </summary>
                protected override bool DisableAccessValidation()
        {
            return true;
        }
        #region View Element Initializers

        #region MainForm

        /// <summary>
        /// Builds the root form once. The null check makes later calls do nothing, so ViewData and
        /// the base registration are written only on the first call. Children are added in the
        /// order table, hidden elements, applet, opener window, and that is the order of
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is the root of the tree, so it gets no ParentElement; its Id matches
                // the ViewData key used below.
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                              {
                                  Controller = this,
                                  Id = "frmMainForm"
                              };
                // A fresh collection is assigned before the Add calls so that each child is added
                // into it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer fills the field read on the next line; swapping the two lines
                // would add the field's earlier value, which is null on a first build unless
                // something else set it.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);

                InitializeHiddenElementsElement();
                _frmMainForm.ChildElements.Add(this._divHiddenElements);

                InitializesignAndUploadAppletElement();
                _frmMainForm.ChildElements.Add(this._suappsignAndUploadApplet);

                InitializeMainFormopenerWindowElement();
                _frmMainForm.ChildElements.Add(this._frmMainFormLitopenerWindow);

                // The same form is published under two keys: its Id in ViewData, and the name
                // MainForm through AddViewElementInstance. A lookup by either key must change if
                // the matching key here changes.
                this.ViewData["frmMainForm"] = _frmMainForm;
                base.AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        /// <summary>
        /// Sets ParentElement from _frmMainForm when the table is created. When reached through
        /// InitializeMainFormElement the form already exists; if this is called first on its own,
        /// the table gets a null parent and keeps it on later calls because of the null guard.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                              {
                                  Controller = this,
                                  Id = "frmMainForm_tblMainTable",
                                  CssClass = "FormContainer",
                                  ParentElement = _frmMainForm
                              };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are added in display order, PTR first and MsgR second, then twelve more,
                // fourteen in all; moving a pair of lines here moves that row in the table.
                InitializeMainFormMainTablePTRElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTR);

                InitializeMsgRElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._trMsgR);

                InitializeMainFormMainTableMRSP1Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMRSP1);

                InitializeMainFormMainTableMainR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1);

                InitializeSelectCertificateRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._trSelectCertificateRow);

                InitializeProgressBarRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._trProgressBarRow);

                InitializeDUButtonsElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._trDUButtons);

                InitializeMainFormMainTableSCPR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrSCPR1);

                InitializeMainFormMainTableSTCDElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrSTCD);

                InitializeMainFormMainTableSCPRD1Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrSCPRD1);

                InitializeMainFormMainTableFER1Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrFER1);

                InitializeMainFormMainTableSCPR2Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrSCPR2);

                InitializeMainFormMainTableFER2Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrFER2);

                InitializeMainFormMainTableFER3Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrFER3);

            }
        }

        /// <summary>
        /// The title row's visibility is a delegate rather than a fixed bool, so the condition
        /// reads Model.CurrentPerspective when the wrapper evaluates it, not when the row is built.
        /// Example: if CurrentPerspective equals MultiSignatureMessagesInclude, object.Equals
        /// returns true and IsVisible yields false; any other value yields true. A null Model at
        /// that moment throws NullReferenceException.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement()
        {
            if (_frmMainFormTblMainTableTrPTR == null)
            {
                _frmMainFormTblMainTableTrPTR = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                              {
                                  Controller = this,
                                  Id = "frmMainForm_tblMainTable_trPTR",
                                  IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !object.Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude); }),
                                  ParentElement = _frmMainFormTblMainTable,
                              };
                // Rows hold their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements, so the cell below is reached through Cells.
                _frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();

                InitializeMainFormMainTablePTRPTCElement();
                _frmMainFormTblMainTableTrPTR.Cells.Add(this._frmMainFormTblMainTableTrPTRTdPTC);

            }
        }

        /// <summary>
        /// Follows the same lazy pattern with the PTR row as parent. It is called from
        /// InitializeMainFormMainTablePTRElement after that row exists, so the parent reference is
        /// filled.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if (_frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                _frmMainFormTblMainTableTrPTRTdPTC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trPTR_tdPTC",
                CssClass = "PageTitle",
                ParentElement = _frmMainFormTblMainTableTrPTR,
                                  };
                // The cell holds ordinary child elements, unlike the row above, so the span goes
                // into ChildElements.
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePageTitleElement();
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(this._spnPageTitle);

            }
        }

        /// <summary>
        /// All three placeholder lookups use the same key "PageTitle", so renaming the placeholder
        /// means changing each of them together.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                _spnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                              {
                                  Controller = this,
                                  Id = "spnPageTitle",
                                  ParentElement = _frmMainFormTblMainTableTrPTRTdPTC,
                                  HelpText = InitializePerspectivePlaceholderHelpText("PageTitle"),
                                  Title = InitializePerspectivePlaceholderToolTip("PageTitle"),
                              };

                // Text is set after the object initializer because _spnPageTitle is assigned only
                // when the initializer finishes; passing it from inside the initializer would hand
                // the helper null instead of the new span.
                this._spnPageTitle.Text = InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
                InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
            }
        }

        #endregion

        #endregion
    }
}
