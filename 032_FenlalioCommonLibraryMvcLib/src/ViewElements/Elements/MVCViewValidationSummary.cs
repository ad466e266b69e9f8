using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Generic representation of a validation summary.
    /// </summary>
    public class MVCViewValidationSummary : MVCViewDiv
    {
        /// <summary>
        /// A collection of nodes with validation errors to be cleared.
        /// </summary>
        private Dictionary<string, INode> _nodesToClear;

        #region Properties

        /// <summary>
        /// Gets or sets the validation errors message.
        /// </summary>
        /// <value>The validation errors message.</value>
        public string ValidationErrorsMessage { get; set; }

        /// <summary>
        /// Gets or sets the error message CSS class.
        /// </summary>
        /// <value>The error message CSS class.</value>
        public string ErrorMessageCssClass { get; set; }

        /// <summary>
        /// Gets or sets the warning message CSS class.
        /// </summary>
        /// <value>The warning message CSS class.</value>
        public string WarningMessageCssClass { get; set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public MVCViewValidationSummary()
            : base(null)
        {
        }

        #endregion Constructor

        /// <summary>
        /// Renders the layout element and all its contents into the given writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // When there is no root node or the controller suppresses the summary, the div renders
            // as is and no validation state is cleared.
            if (ValueNode != null && !Controller.AvoidValidationSummary)
            {
                INode rootNode = ValueNode();
                if (rootNode != null && rootNode.HasChildNodes)
                {
                    MVCViewListItem listItem = CreateMessagesList(rootNode);

                    //nodes with error messages and children.
                    RetrieveNodesValidationMessages(rootNode, listItem);

                    // The header is always the first child, so more than one child means at least
                    // one node contributed messages.
                    if (listItem.ChildElements.Count > 1)
                    {
                        CssClass = "FenlalioValidationSummary";

                        MVCViewUnorderedList unorderedList = new MVCViewUnorderedList
                        {
                            ChildElements = new MVCViewElementCollection<MVCViewListItem>() { listItem }
                        };

                        ChildElements = new MVCViewElementCollection<MVCViewElement>() { unorderedList };
                    }
                    else
                    {
                        CssClass = "FenlalioValidationSummaryHidden";
                    }
                }

                // Validation state is cleared only after rendering, so this render still shows the
                // messages; later renders start from valid nodes.
                base.RenderInternal(writer);

                //clear ValidationResult and IsValid from nodes
                if (_nodesToClear != null && _nodesToClear.Count > 0)
                {
                    ClearValidationMessages(_nodesToClear);
                    _nodesToClear = null;
                }
            }
            else
            {
                base.RenderInternal(writer);
            }
        }


        /// <summary>
        /// Marks a node for clearing the validation ResultMessage and IsValid attribute.
        /// </summary>
        /// <param name="node">A {Node} for clearing.</param>
        private void AddNodeToNodesToClear(INode node)
        {
            //if collection not yet defined
            if (_nodesToClear == null)
            {
                _nodesToClear = new Dictionary<string, INode>();
                _nodesToClear.Add(node.NodeId.Id, node);
            }

            //if not yet added
            else if (!_nodesToClear.ContainsKey(node.NodeId.Id))
            {
                _nodesToClear.Add(node.NodeId.Id, node);
            }
        }

        /// <summary>
        /// Clear the validation messages and IsValid attribute of the nodes in the collection.
        /// </summary>
        /// <param name="nodesToClear">A collection of nodes for clearing.</param>
        public void ClearValidationMessages(Dictionary<string, INode> nodesToClear)
        {
            foreach (var item in nodesToClear.Values)
            {
                if (item.ValidationMessages != null)
                {
                    item.ValidationMessages = new MessageCollection();
                }
                // Keeps the previous validity in WasValid, which AddValueNodeInstructions compares
                // with IsValid to detect a change.
                item.WasValid = item.IsValid;
                item.IsValid = true;
            }
        }

        /// <summary>
        /// Crreates the messages list for this validation summary.
        /// </summary>
        /// <param name="valueNode">The root value node.</param>
        /// <returns>A {MVCViewListItem} representing the validation summary.</returns>
        private MVCViewListItem CreateMessagesList(INode valueNode)
        {
            string listHeaderText = Controller.GetGlobalSentenceValue("Global.Messages.ValidationErrors", "Validation errors:");
            // The header is passed as a link, so it gets no style that suppresses link decoration.
            MVCViewSpan listHeader = CreateMessageSpan(valueNode, listHeaderText, true, null, null);

            MVCViewListItem listItem = new MVCViewListItem
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>() { listHeader }
            };

            return listItem;
        }

        /// <summary>
        /// Creates the message span.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="text">The text.</param>
        /// <param name="showAsLink">if set to <c>true</c> [show as link].</param>
        /// <returns>A {MVCViewSpan} representing the message span.</returns>
        private MVCViewSpan CreateMessageSpan(INode node, string text, bool showAsLink, string sentenceCode, List<object> sentenceValues)
        {
            MVCViewSpan span = null;

            // Only nodes with a name become labels tied to their input; the rest fall back to a
            // plain span.
            if (node.NodeId != null && !String.IsNullOrEmpty(node.NodeId.Name))
            {
                span = new MVCViewLabel(sentenceCode)
                {
                    AssociatedElementId = node.NodeId.Name,
                    Text = new StringValueWrapper(text)
                };
                if (sentenceValues != null && sentenceValues.Count > 0)
                {
                    span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                if (!showAsLink)
                {
                    span.Attributes.Add("Style", "text-decoration: none;cursor: auto;");
                }
            }
            else
            {
                span = new MVCViewSpan(null)
                {
                    Text = new StringValueWrapper(text)
                };
            }
            return span;
        }

        /// <summary>
        /// Creates the message list item.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="message">The message.</param>
        /// <returns>A {MVCViewListItem} representing the message.</returns>
        private MVCViewListItem CreateMessageListItem(INode node, IMessage msg)
        {
            MVCViewListItem listItem = new MVCViewListItem()
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            switch (msg.MessageType)
            {
                case MessageType.Warning:
                    listItem.CssClass = WarningMessageCssClass;
                    break;
                case MessageType.Error:
                    // Every error message adds this response header, so a summary with any error
                    // marks the whole response.
                    HttpContext.Current.Response.AddHeader("AlneDexErrorHeader", "AlneDexErrorHeader");
                    listItem.CssClass = ErrorMessageCssClass;
                    break;
            }

            listItem.ChildElements.Add(CreateMessageSpan(node, msg.Text, msg.ShowAsLink, msg.SentenceCode, msg.SentenceValues));
            
            return listItem;
        }

        /// <summary>
        /// Adds the value node instructions.
        /// </summary>
        /// <param name="node">The node.</param>
        private void AddValueNodeInstructions(INode node)
        {
            MVCViewLiteralElement literalElement = null;

            string viewElementsPrefix = Controller.UntypedModel.ViewElementsPrefix != null && Controller.UntypedModel.ViewElementsPrefix.HasValue
                ? Controller.UntypedModel.ViewElementsPrefix.Value : null;

            // Emits a script instruction only when validity changed between the last clear and
            // now, in either direction.
            if (node.WasValid && !node.IsValid)
            {
                literalElement = new MVCViewLiteralElement(null) { Content = GetSetInvalidDeclaration(viewElementsPrefix + node.NodeId.Name) };
            }
            else if (!node.WasValid && node.IsValid)
            {
                literalElement = new MVCViewLiteralElement(null) { Content = GetSetValidDeclaration(viewElementsPrefix + node.NodeId.Name) };
            }

            if (literalElement != null)
            {
                Instructions.Add(literalElement);
            }
        }

        /// <summary>
        /// Retrieves the validation messages from the ValueNode and its children, recursively.
        /// </summary>
        /// <param name="node">The {Node} containing validation messages.</param>
        /// <param name="visitedNodes">An optional {HashSet} containing already visited node ids.</param>
        private void RetrieveNodesValidationMessages(INode node, MVCViewListItem listItem, HashSet<string> visitedNodes = null)
        {
            #region Argument Validation

            // A missing NodeId or Name throws, so every node in the tree needs a named NodeId.
            if (node == null)
            {
                throw new ArgumentNullException("valueNode");
            }

            if (node.NodeId == null)
            {
                throw new NullReferenceException("The NodeId cannot be null!");
            }

            if (string.IsNullOrEmpty(node.NodeId.Name))
            {
                throw new NullReferenceException("The NodeId.Name cannot be null!");
            }

            #endregion Argument Validation

            if (visitedNodes == null)
            {
                visitedNodes = new HashSet<string>();
            }

            // Visited ids stop revisiting nodes reached by more than one path, which also breaks
            // cycles in the tree.
            if (!visitedNodes.Contains(node.NodeId.Id))
            {
                visitedNodes.Add(node.NodeId.Id);

                if (!node.IsValid && node.ValidationMessages != null)
                {
                    MVCViewUnorderedList messagesList = new MVCViewUnorderedList
                    {
                        ChildElements = new MVCViewElementCollection<MVCViewListItem>()
                    };

                    foreach (IMessage msg in node.ValidationMessages)
                    {
                        MVCViewListItem listItemMessage = CreateMessageListItem(node, msg);

                        messagesList.ChildElements.Add(listItemMessage);
                        Controller.IncludedScreenCodes.AddIfNew(msg.SentenceCode);
                    }

                    listItem.ChildElements.Add(messagesList);
                }

                //add node to nodesToClear
                AddNodeToNodesToClear(node);

                //AddInstructions
                AddValueNodeInstructions(node);

                if (node.HasChildNodes)
                {
                    RetrieveNodesValidationMessages(node.ChildNodes, listItem, visitedNodes);
                }
                else if (node is IValueNode)
                {
                    IValueNode valueNode = node as IValueNode;

                    // A leaf whose value is itself a node tree is walked too, so nested models
                    // contribute their messages.
                    if (valueNode.HasValue && valueNode.Value is NodeBase)
                    {
                        NodeBase nodeBase = valueNode.Value as NodeBase;

                        if (nodeBase.HasChildNodes)
                        {
                            RetrieveNodesValidationMessages(nodeBase.ChildNodes, listItem, visitedNodes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the validation messages from the ValueNode and its children, recursively.
        /// </summary>
        /// <param name="nodes">A collection of {Node} containing validation messages.</param>
        /// <param name="visitedNodes">A {HashSet} containing already visited node ids.</param>
        private void RetrieveNodesValidationMessages(IEnumerable<INode> nodes, MVCViewListItem listItem, HashSet<string> visitedNodes)
        {
            #region Argument Validation

            if (nodes == null)
            {
                throw new ArgumentNullException("nodes");
            }

            if (listItem == null)
            {
                throw new ArgumentNullException("listItem");
            }

            if (visitedNodes == null)
            {
                throw new ArgumentNullException("visitedNodes");
            }

            #endregion Argument Validation

            foreach (INode node in nodes)
            {
                RetrieveNodesValidationMessages(node, listItem, visitedNodes);
            }
        }
    }
}
