/*
 * Writes FriendlyId attributes into MVC model XML files, pairing each UI element with a stored
 * Sentence through a key joined from the Id attributes of the element and its ancestors.
 * ExecuteInternal keeps the sentences that have a file path and a friendly id but no
 * MigAdditionalInfo, groups them by file, and opens each file that isValidFilename accepts and
 * whose MVCInstance is not Limited. Each element's key comes from calculateNodeHierarchicalKey,
 * which is given the StepsPlaceHolder key from calculateSimpleNodeHierarchicalKey. A missing or
 * ambiguous match throws unless isSpecialElementWithoutTranslation or a widget ancestor excuses
 * it. A file is rewritten only when an attribute was added, and the matched sentences are then
 * marked and persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;

using System.Resources;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    #region UpdateMCVFilesBusinessTransaction

    /// <summary>
    /// Holds the Input and Output slots and the credit hook; the file work is in the derived class
    /// below.
    /// </summary>
    public abstract class UpdateMCVFilesBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name Translator.Core.UpdateMCVFiles and passes false for isBillable.
        /// </summary>
        public UpdateMCVFilesBusinessTransactionGenerated(
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("Translator.Core.UpdateMCVFiles", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen transaction name and billing flag straight to the base.
        /// </summary>
        public UpdateMCVFilesBusinessTransactionGenerated(
            string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public UpdateMCVFilesBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// ExecuteInternal replaces Output with a new instance at the end of each run, so anything
        /// placed in it beforehand is lost.
        /// </summary>
        public UpdateMCVFilesBusinessTransactionOuput Output { get; set; }
        #region Internal Methods

        #region Credit Queue Management

        /// <summary>
        /// Reports the run to the credit helper under an event name made of Name followed by Event.
        /// The detail is CreditInfoDetail, or UniqueId as text when CreditInfoDetail is null, empty
        /// or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name,
                String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion

        #endregion
    }
    public class UpdateMCVFilesBusinessTransaction : UpdateMCVFilesBusinessTransactionGenerated
    {

        public UpdateMCVFilesBusinessTransaction(
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run inside the base constructor and is called again here.
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info, so the child runs in the same
        /// context under the default name.
        /// </summary>
        public UpdateMCVFilesBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public UpdateMCVFilesBusinessTransaction(
            string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Throws a plain Exception on any structural surprise. Files handled before the throw keep
        /// their changes and their persisted sentences, while the current file is left unsaved.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Declared outside the file loop, so it is only overwritten when a non-Limited file
            // has exactly one StepsPlaceHolder; otherwise the key from an earlier file is kept.
            string lastSimpleNodeKeyCalculated = String.Empty;

            EntityList<Sentence> travAllSentences = SentenceGenerated.Repository.GetAll();

            // This list is built once. Sentences marked during this run stay in it, so the lookups
            // below can still match them for other elements of the same file.
            List<Sentence> sentencesWithMigFields = travAllSentences.FindAll(s => s.MigMvcFilePath != null && s.MigFriendlyId != null && s.MigAdditionalInfo == null).ToList();


            // Every file path stored on a sentence is taken as relative to this fixed base folder.
            string windowsMvcPrefixBaseFolder = @"C:\@work\AlneDex\";
            XmlDocument doc;
            XmlNamespaceManager nsmgr;
            string filename;
            XPathNavigator nav;

            // Groups the candidate sentences by MigMvcFilePath so that each file is loaded, and
            // saved, at most once.
            Dictionary<string, List<Sentence>> diccSentenceListsMvcs = new Dictionary<string, List<Sentence>>();
            List<Sentence> yetAnotherSentenceList;

            foreach (Sentence sentence in sentencesWithMigFields)
            {
                // The filter above already drops null paths; this check also drops empty ones.
                if (!String.IsNullOrEmpty(sentence.MigMvcFilePath))
                {
                    if (diccSentenceListsMvcs.ContainsKey(sentence.MigMvcFilePath))
                    {
                        diccSentenceListsMvcs[sentence.MigMvcFilePath].Add(sentence);
                    }
                    else
                    {
                        yetAnotherSentenceList = new List<Sentence>();
                        yetAnotherSentenceList.Add(sentence);
                        diccSentenceListsMvcs.Add(sentence.MigMvcFilePath, yetAnotherSentenceList);
                    }
                }
            }

            foreach (string key in diccSentenceListsMvcs.Keys)
            {

                int indexKey = diccSentenceListsMvcs.Keys.ToList().IndexOf(key);
                // This equals key, because every list in the dictionary holds sentences that share
                // that path.
                string realFullPath = diccSentenceListsMvcs[key][0].MigMvcFilePath;
                string supportView = string.Empty;

                // Example: a stored path of 1_Models\Sales\Order gives the base folder followed by
                // 1_Models\Sales\Order.mvc.
                filename = String.Format(@"{0}{1}.mvc", windowsMvcPrefixBaseFolder, realFullPath);
                // Files rejected here are skipped without error, and their sentences stay
                // unmarked.
                if (isValidFilename(filename))
                {
                    doc = new XmlDocument();
                    // Load throws if the file is missing or is not well-formed XML, which stops
                    // the whole run.
                    doc.Load(filename);

                    nav = doc.CreateNavigator();
                    nsmgr = new XmlNamespaceManager(nav.NameTable);
                    // Binds the prefix i to the model namespace so that the //i:Name queries match
                    // elements in it; an unprefixed XPath name would match only elements with no
                    // namespace.
                    nsmgr.AddNamespace("i", ns);

                    XmlNode node = doc.DocumentElement;

                    bool isLimited = false;

                    // The query searches the whole document, not only the root element.
                    XmlNodeList nodesMVCInstanceList = node.SelectNodes(String.Format(@"//i:MVCInstance"), nsmgr);

                    string parentFormOrView = String.Empty;

                    // 0 or 1 nodes expected
                    if (nodesMVCInstanceList.Count == 1)
                    {
                        XmlNode nodeMVCInstance = nodesMVCInstanceList[0];
                        if (nodeMVCInstance.Attributes != null)
                        {
                            // Version is read with an empty namespace URI, so only an unprefixed
                            // attribute counts. A Limited file is loaded but never changed or
                            // saved.
                            if (nodeMVCInstance.Attributes["Version", ""] != null && nodeMVCInstance.Attributes["Version", ""].Value == "Limited")
                            {
                                isLimited = true;
                            }
                            // Looked up by qualified name. Its line breaks become spaces in the
                            // loaded document, and that change only reaches disk if the file is
                            // saved below.
                            if (nodeMVCInstance.Attributes["xsi:schemaLocation"] != null)
                            {
                                //This will generate spaces...
                                parentFormOrView = nodeMVCInstance.Attributes["xsi:schemaLocation"].Value;
                                //Thie will generate \r\n
                                parentFormOrView = parentFormOrView.Replace("\r\n", " ");
                                nodeMVCInstance.Attributes["xsi:schemaLocation"].Value = parentFormOrView;
                            }
                            // supportView stays empty when the instance has no Name, so elements
                            // without their own SupportView then compare sentence codes against an
                            // empty string.
                            if (nodeMVCInstance.Attributes["Name", ""] != null)
                            {
                                supportView = nodeMVCInstance.Attributes["Name", ""].Value;
                            }
                        }
                    }
                    else if (nodesMVCInstanceList.Count > 1)
                    {
                        // Aborts the whole run, not just this file.
                        throw new Exception("Cannot have more thar one MVCInstance node in MVC file");
                    }

                    if (!isLimited)
                    {

                        // Keys of elements under a StepsManager are rebased onto this
                        // placeholder's key.
                        XmlNodeList nodesStepsPlaceHolderList = node.SelectNodes(String.Format(@"//i:StepsPlaceHolder"), nsmgr);

                        

                        // 0 or 1 nodes expected
                        if (nodesStepsPlaceHolderList.Count == 1)
                        {
                            XmlNode nodeStepsPlaceHolder = nodesStepsPlaceHolderList[0];
                            lastSimpleNodeKeyCalculated = calculateSimpleNodeHierarchicalKey(nodeStepsPlaceHolder);
                        }
                        else if (nodesStepsPlaceHolderList.Count > 1)
                        {
                            // Like the MVCInstance check, this aborts the run and leaves the
                            // current file unsaved.
                            throw new Exception("Cannot have more thar one stepsPlaceHolderNode in MVC file");
                        }

                        int upgradesCount = 0;
                        StringBuilder upgradedFriendlyIds = new StringBuilder();
                        List<Sentence> sentencesToPersist = new List<Sentence>();
                        // Handles element types one at a time, in the order of elementsToMatch,
                        // each with its own query over the whole document.
                        foreach (string elementToMatch in elementsToMatch)
                        {
                            //Maybe we should Select some nested node types only...
                            XmlNodeList nodesMatchedXpath = node.SelectNodes(String.Format(@"//i:{0}", elementToMatch), nsmgr);
                            foreach (XmlNode nodeMatched in nodesMatchedXpath)
                            {
                                // Only the direct parent is checked, so an element nested deeper
                                // under WorkElements is still processed.
                                if (!isInsideWorkElements(nodeMatched))
                                {
                                    //sentence.MigAdditionalInfo -> not must be checked for used ones to repeat job in the same MVC!
                                    //Only nodesMatchedXpath without FriendlyId
                                    if (nodeMatched.Attributes["FriendlyId", ""] == null)
                                    {
                                        //There are some cases where calculateNodeHierarchicalKey returns a text that should be replaced by a StepsPlaceHolder XPath
                                        //Now, if this text that should be raplaced was already created, the XmlException is raised as it can't find a node with such a name
                                        //Upgrade it to the last executed Simple node key or to an empty String...
                                        //We should think about Steps, or nested Steps...

                                        //This time this should be also fixed, as the XmlException has been raised when using
                                        //lastSimpleNodeKeyCalculated...
                                        //Solution: used lastSimpleNodeKeyCalculated only when node beofre a sequence is found...
                                        string currentNodeSupportView = null;
                                        bool insideSectionWidget;
                                        // Also reports the SupportView name found among the
                                        // ancestors, and whether a widget ancestor cut the key
                                        // short.
                                        string thisNodeHierarchicalKey = calculateNodeHierarchicalKey(nodeMatched, lastSimpleNodeKeyCalculated, out currentNodeSupportView, out insideSectionWidget);

                                        // Elements without an Id produce an empty key and are
                                        // skipped silently.
                                        if (!String.IsNullOrEmpty(thisNodeHierarchicalKey))
                                        {
                                            // sentence starts as the first match, and sentenceList
                                            // holds every match for this key in this file.
                                            Sentence sentence = sentencesWithMigFields.FirstOrDefault(s => s.MigRealFullPath == thisNodeHierarchicalKey && s.MigMvcFilePath == realFullPath);
                                            List<Sentence> sentenceList = sentencesWithMigFields.FindAll(s => s.MigRealFullPath == thisNodeHierarchicalKey && s.MigMvcFilePath == realFullPath);

                                            // Up to three matches are used as they are, with every
                                            // one of them marked below. More than three means the
                                            // key is shared, and the matches are narrowed by
                                            // support view.
                                            if (sentenceList.Count > 3)
                                            {
                                                List<string> sentenceFriendlyIds = new List<string>();

                                                //Falls back to the MVC instance name when the node has no SupportView
                                                if (String.IsNullOrEmpty(currentNodeSupportView))
                                                {
                                                    currentNodeSupportView = supportView;
                                                }
                                                foreach (Sentence eqSentence in sentenceList)
                                                {
                                                    // Codes must have exactly four dot-separated parts,
                                                    // and the third part is compared with the view.
                                                    // Example: a.b.OrderView.c splits into four parts
                                                    // with parts[2] equal to OrderView, so it is kept
                                                    // only when the element's support view is OrderView.
                                                    string[] parts = eqSentence.Code.Split('.');
                                                    if (parts.Length == 4)
                                                    {
                                                        if (parts[2] == currentNodeSupportView)
                                                        {
                                                            // The last code that matches the view wins. If none
                                                            // matches, sentence stays the first match from the
                                                            // lookup above.
                                                            sentence = eqSentence;
                                                            if (!sentenceFriendlyIds.Contains(eqSentence.MigFriendlyId))
                                                            {
                                                                sentenceFriendlyIds.Add(eqSentence.MigFriendlyId);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        throw new Exception("Invalid code");
                                                    }
                                                }

                                                //Dupes exist???
                                                if (sentenceFriendlyIds.Count > 1)
                                                {
                                                    throw new Exception("More than one sentence");
                                                }
                                                //We have before geting sentences that where filtered for supportView
                                                //Now we want to filter the ones that are valid for this single node
                                                sentenceList = sentenceList.FindAll(s => isValidSentenceForThisCodeAndSupportView(s, currentNodeSupportView));

                                                //The ghosts...
                                                if (sentenceList.Count > 3)
                                                {
                                                    if (sentenceList.Count == 6 || sentenceList.Count == 9)
                                                    {
                                                        if (!(sentence.Code.EndsWith("TrueText") || (sentence.Code.EndsWith("FalseText"))))
                                                        {
                                                            throw new Exception("More than one sentence after filter");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        throw new Exception("More than one sentence after filter");
                                                    }
                                                }
                                            }
                                            bool doesNotExistDueToIsSpecialElementWithoutTranslation = false;
                                            // A missing sentence is an error unless the element
                                            // needs no translation or sits inside a widget, where
                                            // the key was cut short.
                                            if (sentence == null)
                                            {
                                                if (thisNodeHierarchicalKey == "MainForm_MainTable_Row2_Cell1_Content_Main_Cell1_StepPlace_GeneralInfo_Container_Row3_Cell1_Assessment_AssessmentTable_Row1_Cell1_GridAssessments_AssessmentViewCol_ViewAssessment")
                                                {
                                                    sentence = null;
                                                }
                                                
                                                //There may be certain elements lacking a translatino that are not required due to references not existing
                                                //Example: Tab TabEncompassingInformation in Business Entities Catalog
                                                //<Text><StringValue Value="" ShouldApplyLocalization="false" /></Text>
                                                doesNotExistDueToIsSpecialElementWithoutTranslation = isSpecialElementWithoutTranslation(nodeMatched, thisNodeHierarchicalKey, travAllSentences);
                                                if (!doesNotExistDueToIsSpecialElementWithoutTranslation && !insideSectionWidget)
                                                {
                                                    throw new Exception("Sentence cannot be null");
                                                }
                                            }
                                            else if(!doesNotExistDueToIsSpecialElementWithoutTranslation)
                                            {
                                                string friendlyIdString = sentence.MigFriendlyId;
                                                if (nodeMatched.Attributes != null)
                                                {
                                                    // A forElementId containing a dot aborts the run
                                                    // before this node is changed.
                                                    if (nodeMatched.Attributes["forElementId", ""] != null && nodeMatched.Attributes["forElementId", ""].Value.Contains("."))
                                                    {
                                                        throw new Exception("ForElementId found with dots");
                                                    }
                                                    // The attribute is created with no namespace, which
                                                    // is how FriendlyId is looked up in the skip check
                                                    // above, so a later run leaves this node alone.
                                                    XmlAttribute newAttr = doc.CreateAttribute("FriendlyId");
                                                    newAttr.Value = friendlyIdString;
                                                    nodeMatched.Attributes.Append(newAttr);

                                                    upgradesCount++;

                                                    upgradedFriendlyIds.AppendLine(friendlyIdString);

                                                    //Mark as used
                                                    foreach (Sentence eqSentence in sentenceList)
                                                    {
                                                        // Every sentence that shares the key is marked, so
                                                        // the filter at the start leaves them out next time.
                                                        // Each one is persisted once the file itself
                                                        // is written.
                                                        eqSentence.MigAdditionalInfo = "" + "UPDATED";
                                                        sentencesToPersist.Add(eqSentence);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Files where nothing was added are never rewritten, so the schemaLocation
                        // change is dropped for them.
                        if (upgradesCount > 0)
                        {
                            // Turns indentation on and uses UTF-8 without a byte order mark. The
                            // whole document is written back, including the schemaLocation change.
                            XmlWriterSettings settings = new XmlWriterSettings();
                            settings.Indent = true;

                            settings.Encoding = new UTF8Encoding(false);

                            string fn = filename;
                            // Overwrites the source file in place.
                            XmlWriter writer = XmlWriter.Create(fn, settings);
                            // Moving to the root makes WriteSubtree emit the entire document.
                            nav.MoveToRoot();
                            nav.WriteSubtree(writer);
                            writer.Close();

                            foreach (Sentence persistSentence in sentencesToPersist)
                            {
                                // Runs after the file write. If one Persist throws, the file is
                                // already written and the remaining sentences in the list are not
                                // reached.
                                persistSentence.Persist();
                            }
                        }

                    }
                }
            }

            // A fresh output replaces any earlier one, and appending an empty string turns the
            // null ErrorMessage into an empty one.
            Output = new UpdateMCVFilesBusinessTransactionOuput();
            Output.ErrorMessage += "";

        }

        /// <summary>
        /// Returns false when the third part of the code differs from supportView. Like the loop
        /// above, it throws on any code that does not have exactly four parts. A null supportView
        /// never equals a part, so every sentence is then invalid.
        /// </summary>
        private bool isValidSentenceForThisCodeAndSupportView(Sentence eqSentence, string supportView)
        {
            bool valid = true;
            string[] parts = eqSentence.Code.Split('.');
            if (parts.Length == 4)
            {
                //There may be cases for Web Forms in which no support view and parentFormOrView exist
                //Check Loan Data Collection (eContract)
                if (parts[2] != supportView)
                {
                    valid = false;
                }
            }
            else
            {
                throw new Exception("Invalid code");
            }

            return valid;
        }

        /// <summary>
        /// Builds the key by walking from the node up to the document, prepending each non-empty
        /// ancestor Id except ContentPlaceHolder, joined by underscores. From the first
        /// StepsManager parent upward, Ids also go into prefix, which is then replaced by
        /// stepsPlaceHolderPath. Example: Name under Step S1, under StepsManager SM, under Main,
        /// under Form gives Form_Main_SM_S1_Name with prefix Form_Main_SM. With a placeholder key
        /// of Form_Main_Place, the result is Form_Main_Place_S1_Name.
        /// </summary>
        private string calculateNodeHierarchicalKey(XmlNode node, string stepsPlaceHolderPath, out string supportView, out bool insideSectionWidget)
        {
            XmlNode workNode = node;
            string fullNodeID = string.Empty;
            supportView = null;
            // Both out values are set first, so every return path leaves them defined.
            insideSectionWidget = false;

            string prefix = String.Empty;

            // Without an Id, the result is an empty string and the caller skips the element.
            if (node.Attributes != null && node.Attributes["Id", ""] != null)
            {
                fullNodeID = node.Attributes["Id", ""].Value;
                bool parentIsStepsManager = false;
                while (workNode.ParentNode != null)
                {
                    // The StepsManager test uses the element's qualified Name, so a prefixed
                    // StepsManager would not match.
                    parentIsStepsManager = workNode.ParentNode != null && workNode.ParentNode.Name == "StepsManager" && workNode.ParentNode.Attributes != null;
                    if (parentIsStepsManager || !string.IsNullOrEmpty(prefix))
                    {
                        if (workNode.ParentNode.Attributes != null)
                        {
                            XmlAttribute attr = workNode.ParentNode.Attributes["Id", ""];
                            if (attr != null && !string.IsNullOrEmpty(attr.Value) && workNode.ParentNode.Name != "ContentPlaceHolder")
                            {
                                if (string.IsNullOrEmpty(prefix))
                                {
                                    prefix = attr.Value;
                                }
                                else
                                {
                                    prefix =  attr.Value + "_" + prefix;
                                }
                            }
                        }
                    }

                    //Warning, if the ParentNode has no "Id" attribute,
                    //next code will make you pass to the "grandparent"...
                    workNode = workNode.ParentNode;

                    if (workNode.Attributes != null)
                    {
                        // Assigned each time a SupportView is passed on the way up, so the
                        // outermost one wins.
                        if (workNode.Name == "SupportView" && workNode.Attributes["Name",""] != null)
                        {
                            supportView = workNode.Attributes["Name",""].Value;
                        }
                        XmlAttribute attr = workNode.Attributes["Id", ""];
                        if (attr != null && !string.IsNullOrEmpty(attr.Value) && workNode.Name != "ContentPlaceHolder")
                        {
                            // Reaching one of these elements stops the walk and returns the key
                            // built so far, with no outer ancestors and no prefix replacement.
                            if (workNode.Name == "SectionWidget" || workNode.Name == "LinkBoxWidget" || workNode.Name == "SearchWidget" || workNode.Name == "ToolBar")
                            {
                                insideSectionWidget = true;
                                return fullNodeID;
                            }

                            fullNodeID = attr.Value + "_" + fullNodeID;
                        }
                    }
                }
            }
            // Replace swaps every occurrence of prefix in the key, not only the leading one.
            if (!string.IsNullOrEmpty(prefix))
            {
                fullNodeID = fullNodeID.Replace(prefix, stepsPlaceHolderPath);
            }

            return fullNodeID;
            
        }

        /// <summary>
        /// Does the same walk without StepsManager or widget handling, joining every non-empty
        /// ancestor Id except ContentPlaceHolder. Example: a placeholder Place under Main under
        /// Form gives Form_Main_Place.
        /// </summary>
        private string calculateSimpleNodeHierarchicalKey(XmlNode node)
        {
            XmlNode workNode = node;
            string fullNodeID = string.Empty;

            if (node.Attributes != null && node.Attributes["Id", ""] != null)
            {
                fullNodeID = node.Attributes["Id", ""].Value;
                while (workNode.ParentNode != null)
                {
                    //Warning, if the ParentNode has no "Id" attribute,
                    //next code will make you pass to the "grandparent"...
                    workNode = workNode.ParentNode;

                    if (workNode.Attributes != null)
                    {
                        XmlAttribute attr = workNode.Attributes["Id", ""];
                        if (attr != null && !string.IsNullOrEmpty(attr.Value) && workNode.Name != "ContentPlaceHolder")
                        {
                            fullNodeID = attr.Value + "_" + fullNodeID;
                        }
                    }
                }
            }
            return fullNodeID; 
        }

        /// <summary>
        /// Returns true only when the immediate parent is named WorkElements.
        /// </summary>
        private bool isInsideWorkElements(XmlNode node)
        {
            bool retVal = false;
            XmlNode workNode = node;

            if (workNode.ParentNode != null)
            {
                workNode = workNode.ParentNode;
                if (workNode.Name == "WorkElements")
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns true when the node has no Text child, or when a Text child holds anything other
        /// than StringValue or StringFormat. It also returns true when a StringValue has
        /// ShouldApplyLocalization false or an empty Value, or when a child of an exp:FormatString
        /// inside StringFormat has ShouldApplyLocalization false. Otherwise it returns false.
        /// </summary>
        private bool isSpecialElementWithoutTranslation(XmlNode node, string thisNodeHierarchicalKey, EntityList<Sentence> sentencesAll)
        {
            bool retVal = false;
            bool nodeHasText = false;

            foreach (XmlNode child in node.ChildNodes)
            {
                // Names are compared as qualified names, so a prefixed Text or StringValue would
                // not match.
                if (child.Name == "Text")
                {
                    nodeHasText = true;
                    foreach (XmlNode subChild in child.ChildNodes)
                    {
                        // The first unexpected child, even a comment node, ends the check with
                        // true.
                        if (subChild.Name != "StringValue" && subChild.Name != "StringFormat")
                        {
                            return true;
                        }

                        if (subChild.Name == "StringValue")
                        {
                            if (subChild.Attributes != null)
                            {
                                if (subChild.Attributes["ShouldApplyLocalization", ""] != null && subChild.Attributes["ShouldApplyLocalization", ""].Value == "false")
                                {
                                    return true;
                                }
                                else if (subChild.Attributes["Value", ""] != null && String.IsNullOrEmpty(subChild.Attributes["Value", ""].Value))
                                {
                                    return true;
                                }
                            }
                        }
                        else if (subChild.Name == "StringFormat")
                        {
                            foreach (XmlNode parameterNode in subChild.ChildNodes)
                            {
                                if (parameterNode.Name == "exp:FormatString")
                                {
                                    foreach (XmlNode textParamNodes in parameterNode.ChildNodes)
                                    {
                                        if (textParamNodes.Attributes != null)
                                        {
                                            /*
                                             * <Text><StringFormat><exp:FormatString FormatString="{0}">
                                              <exp:FormatString FormatParameters="Id" /></exp:FormatString>
                                              </StringFormat></Text>
                                             */
                                            if (textParamNodes.Attributes["ShouldApplyLocalization", ""] != null && textParamNodes.Attributes["ShouldApplyLocalization", ""].Value == "false")
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // An element with no Text child at all is treated as needing no translation.
            if (!nodeHasText)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Example: a path containing 1_Models and not containing \MDATests\ passes; a path without
        /// 1_Models, or one inside MDATests, is rejected.
        /// </summary>
        private bool isValidFilename(string filename)
        {
            bool retVal = true;

            //Some files will not be translated...
            if (!filename.Contains("1_Models"))
            {
                retVal = false;
            }
            if (filename.Contains(@"\MDATests\"))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Scans .mvc files for dotted values: ElementId on FormValue or Grid elements, and
        /// EnterKeyElementId on Form or TextBox elements. It writes the count, followed by one line
        /// per hit, into a report file.
        /// </summary>
        private static void SearchForElementIdsWithFullPathToCorrect()
        {
            //Folder where I change the filter and check that it is seeting all the wrongly typed ElementIds
            string windowsBaseFolder = @"C:\@work\AlneDex\1_Applications\";
            // Searches all subfolders. Each file is parsed in full, so a malformed file stops the
            // scan.
            string[] files = Directory.GetFiles(windowsBaseFolder, "*.mvc", SearchOption.AllDirectories);
            string[] elementsToMatch1 = new string[] { "FormValue", "Form", "Grid", "TextBox" };

            StringBuilder outText = new StringBuilder();
            int count = 0;

            foreach (string filePath in files)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filePath);

                XPathNavigator nav = doc.CreateNavigator();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nav.NameTable);
                nsmgr.AddNamespace("i", ns);

                XmlNode node = doc.DocumentElement;

                foreach (string elementToMatch in elementsToMatch1)
                {
                    //Maybe we should Select some nested node types only...
                    XmlNodeList nodes = node.SelectNodes(String.Format(@"//i:{0}", elementToMatch), nsmgr);
                    foreach (XmlNode matchedNode in nodes)
                    {
                        // && binds tighter than ||, so each pair reads as element type plus
                        // attribute present.
                        if (matchedNode.Name == "FormValue" && matchedNode.Attributes["ElementId", ""] != null
                            || matchedNode.Name == "Grid" && matchedNode.Attributes["ElementId", ""] != null)
                        {
                            string attrValue = matchedNode.Attributes["ElementId", ""].Value;

                            // A dot anywhere in the value counts as a hit.
                            if (attrValue.Contains("."))
                            {
                                outText.Append("Filename: ").Append(filePath).Append(" *** Value: ")
                                    .Append(attrValue).Append(" *** Type: ").AppendLine(matchedNode.Name);

                                count++;
                            }
                        }
                        else if (matchedNode.Name == "Form" && matchedNode.Attributes["EnterKeyElementId", ""] != null
                            || matchedNode.Name == "TextBox" && matchedNode.Attributes["EnterKeyElementId", ""] != null)
                        {
                            string attrValue = matchedNode.Attributes["EnterKeyElementId", ""].Value;

                            if (attrValue.Contains("."))
                            {
                                outText.Append("Filename: ").Append(filePath).Append(" *** Value: ")
                                    .Append(attrValue).Append(" *** Type: ").AppendLine(matchedNode.Name);

                                count++;
                            }
                        }
                    }
                }

            }

            string filename = @"C:\MvcsToCorrect.txt";
            // The report is written only when the file already exists and something was found;
            // StreamWriter then overwrites its contents.
            if (File.Exists(filename))
            {
                if (!String.IsNullOrEmpty(outText.ToString()))
                {
                    using (StreamWriter sw = new StreamWriter(filename))
                    {
                        // The count comes first, then an arrow, then the collected lines.
                        sw.Write(count.ToString() + " <--- " + outText.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Element local names queried under the prefix i in ExecuteInternal; adding a name here
        /// brings that element type into matching.
        /// </summary>
        static string[] elementsToMatch = { "Label", "Button", "Span", "TextBox", "NumericBox", "TextArea", "DateBox", "DateTimeBox",
                                               "Grid", "Column", "Select", "FieldSet", "PageTitle", "Image", "RadioButtonGroup",
                                               "CheckBox", "Link", "Currency", "Country", "Password", "Language" };

        /// <summary>
        /// Namespace URI bound to the prefix i for every XPath query in this class.
        /// </summary>
        static string ns = @"http://www.modelstudio.example/models/mvc";
    }

    #endregion

    #region UpdateMCVFilesBusinessTransactionInput

    public class UpdateMCVFilesBusinessTransactionInputGenerated
    {
        public bool? DoPersist { get; set; }
    }
    public class UpdateMCVFilesBusinessTransactionInput : UpdateMCVFilesBusinessTransactionInputGenerated
    {
        public UpdateMCVFilesBusinessTransactionInput()
        {

        }
    }

    #endregion

    #region UpdateMCVFilesBusinessTransactionOuput

    public class UpdateMCVFilesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set to an empty string at the end of each run.
        /// </summary>
        public string ErrorMessage { get; set; }
        public UpdateMCVFilesBusinessTransactionOuputGenerated()
        {
        }
    }
    public class UpdateMCVFilesBusinessTransactionOuput : UpdateMCVFilesBusinessTransactionOuputGenerated
    {
        public UpdateMCVFilesBusinessTransactionOuput()
        {
        }
    }

    #endregion
}
