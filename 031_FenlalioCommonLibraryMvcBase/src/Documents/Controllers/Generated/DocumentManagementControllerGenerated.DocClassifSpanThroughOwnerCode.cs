/*
 * Builds the view elements for a document management page: a per-row span that shows a document
 * classification value, and the search inputs for description, name, signed state, uploader and
 * owner reference. Each search-field initializer runs its body only while its backing field is
 * null. It then creates the element bound to the matching node of Model.SearchCriteria.Value and
 * links that node back to the element through a node identifier that carries the display label. It
 * also attaches a label element that shares that label text and publishes the element in ViewData
 * under its id. Model and its SearchCriteria.Value must be set before these are called, since each
 * dereferences them directly. The span initializer builds and returns a new element on every call
 * and does not store it anywhere.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Provides an abstract base <see cref="System.Web.Mvc.Controller"/> template that allows for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated"/> object integration within an <see cref="System.Web.Mvc.ActionResult"/> context of a web page request, in-line
	/// with the <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase"/> architecture.
	/// </summary>
	public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
	{
		#region Variables





		#endregion Variables

		#region MVCViewElement Initializers

		/// <summary>
		/// Initializes the default <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/>
		/// <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement"/> for
		/// <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated"/>. This method initializes
		/// explicitly for a particular <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode"/>.
		/// </summary>
		/// <param name="parent">The parent <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement"/> to assign to this element.</param>
		/// <returns>The initialized <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> view element.</returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocClassifSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, Int32 rowIdxDocClassificationUIAutoComplete)
		{
			// Initialize Parent
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _ret = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			// The span is created without a key and is then tied to this controller and the given
			// parent, so each call yields an independent element.
			_ret.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
			// The row index makes the id unique per row; for row 3 the id is
			// "spnDocClassifSpan_3", so callers rendering several rows must pass distinct indexes
			// or the ids collide.
			_ret.Id = String.Format("spnDocClassifSpan_{0}", rowIdxDocClassificationUIAutoComplete);
			_ret.ParentElement = parent;
			// Text is taken from the item's inner value only when both the item and that inner
			// value report HasValue; otherwise the text is null, and the block below is skipped
			// because null never matches a type test.
			_ret.Text = (item.HasValue && (item.Value.Value.HasValue))?(item.Value.Value):(null);
			// Only a formatted-sentence wrapper gets its parts exposed to client script; any other
			// text leaves data-sentencevalues unset.
			if (_ret.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> stringPartsListToSerialize = new List<object>();
				var sentenceSerialize = (_ret.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				// Each entry of Values becomes one object, in the same order, with an empty text
				// and the unwrapped value, or an empty string when the entry has none; for two
				// entries where the second has no value the list holds {text "", value first} and
				// {text "", value ""}.
				foreach (var val in sentenceSerialize.Values)
				{
					stringPartsListToSerialize.Add(new { text = string.Empty, value = (val.HasValue) ? (val.Value) : (string.Empty) });
				}
				// The list goes through JsonHelper's HTML-attribute serialization, so the sentence
				// parts travel with the span's markup.
				_ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringPartsListToSerialize);
			}
			// The span is not stored in a field or ViewData, unlike the search fields below, so
			// the caller must place the returned element itself.
			return _ret;
		}

		/// <summary>
		/// Initializes the default <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox"/>
		/// view element for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated.txtDescription"/>.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			// Repeat calls keep the first textbox and label; Value is not refreshed from the model
			// afterwards, though ValueNode still reads the live node.
			if (_txtDescription == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both start empty
				// and refer to the same object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// _ret is only an alias for this; assigning through it sets the controller's own
				// backing field.
				DocumentManagementControllerGenerated _ret = this;
				_ret._txtDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtDescription")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = delegate
					{
						// The delegate re-reads the Description node on every call, so it follows
						// whatever SearchCriteria.Value holds at that moment, whereas Value below
						// keeps the node read at construction.
						return base.Model.SearchCriteria.Value.Description;
					},
					HelpText = stringValue,
					Title = stringValue,
					Value = base.Model.SearchCriteria.Value.Description,

					MaxLength = 100,
				};

				// Node Id/Name Match
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCommonLibraryDocumentsDocumentManagementtxtDescription = null;
				
				// The identifier wraps the same Description node the textbox is bound to, and its
				// Name repeats the element's Id and Name.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Description);
				nodeIdCommonLibraryDocumentsDocumentManagementtxtDescription.Name = "txtDescription";
				// This writes onto the model's node, so after initialization the Description
				// criterion carries the identifier, and with it the element name and label,
				// wherever the model is used.
				base.Model.SearchCriteria.Value.Description.NodeId = nodeIdCommonLibraryDocumentsDocumentManagementtxtDescription;
				// The label is stored on the identifier first and then reused as the label
				// element's Text, so node and visible label share one wrapper holding "File
				// Description".
				nodeIdCommonLibraryDocumentsDocumentManagementtxtDescription.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Description");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelCommonLibraryDocumentsDocumentManagementBulkActiontxtDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtDescription")
				{
					Id = "DescriptionLabel",
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Text = nodeIdCommonLibraryDocumentsDocumentManagementtxtDescription.Label
				};
				_txtDescription.AssociatedLabel = labelCommonLibraryDocumentsDocumentManagementBulkActiontxtDescription;
				// The ViewData key equals the element's Id and Name, so a view can fetch the
				// textbox by that id.
				base.ViewData["txtDescription"] = _txtDescription;
			}
		}

		/// <summary>
		/// Initializes the default <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox"/>
		/// view element for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated.txtName"/>.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// As with the description field, only the first call builds the name textbox; later
			// calls return without touching the model.
			if (_txtName == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				DocumentManagementControllerGenerated _ret = this;
				_ret._txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtName")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = delegate
					{
						// Reads the Name criterion lazily, so a model whose SearchCriteria.Value
						// is replaced later is still followed by ValueNode but not by Value.
						return base.Model.SearchCriteria.Value.Name;
					},
					HelpText = stringValue,
					Title = stringValue,
					Value = base.Model.SearchCriteria.Value.Name,

					MaxLength = 100,
				};

				// Node Id/Name Match
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCommonLibraryDocumentsDocumentManagementtxtName = null;
				
				// Binding the identifier to the Name node and setting NodeId two lines down link
				// node and element both ways.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Name);
				nodeIdCommonLibraryDocumentsDocumentManagementtxtName.Name = "txtName";
				base.Model.SearchCriteria.Value.Name.NodeId = nodeIdCommonLibraryDocumentsDocumentManagementtxtName;
				// "File Name" becomes the shared label text for both the node identifier and the
				// label element created next.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtName.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Name");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelCommonLibraryDocumentsDocumentManagementBulkActiontxtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtName")
				{
					Id = "NameLabel",
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Text = nodeIdCommonLibraryDocumentsDocumentManagementtxtName.Label
				};
				_txtName.AssociatedLabel = labelCommonLibraryDocumentsDocumentManagementBulkActiontxtName;
				// Stored under "txtName", matching the Id, after the label has been attached, so
				// consumers of ViewData get the element complete.
				base.ViewData["txtName"] = _txtName;
			}
		}

		/// <summary>
		/// Initializes the default <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup"/>
		/// view element for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated.rdbgIsSigned"/>.
		/// </summary>
		public virtual void InitializeIsSignedElement()
		{
			// Guarded like the textboxes; a second call leaves the radio group and its option
			// creator untouched.
			if (_rdbgIsSigned == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				DocumentManagementControllerGenerated _ret = this;
				// Unlike the textboxes, no Value or MaxLength is set here; the selected state
				// comes through ValueNode and the item creator below.
				_ret._rdbgIsSigned = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("CommonLibrary.Documents.DocumentManagement.rdbgIsSignedFalseText")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "rdbgIsSigned",
					Name = "rdbgIsSigned",
					ValueNode = delegate
					{
						return base.Model.SearchCriteria.Value.IsSigned;
					},
					HelpText = stringValue,
					Title = stringValue
				};
				// The creator builds two options from the same IsSigned node: "Yes" paired with
				// the TrueText resource key and "No" with the FalseText key. It needs
				// _rdbgIsSigned already assigned, which is why it follows the construction.
				_rdbgIsSigned.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgIsSigned, base.Model.SearchCriteria.Value.IsSigned, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "CommonLibrary.Documents.DocumentManagement.rdbgIsSignedTrueText", "CommonLibrary.Documents.DocumentManagement.rdbgIsSignedFalseText");

				// Node Id/Name Match
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCommonLibraryDocumentsDocumentManagementrdbgIsSigned = null;
				
				// The identifier wraps the IsSigned node so that the node can be traced back to
				// the "rdbgIsSigned" group.
				nodeIdCommonLibraryDocumentsDocumentManagementrdbgIsSigned = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.IsSigned);
				nodeIdCommonLibraryDocumentsDocumentManagementrdbgIsSigned.Name = "rdbgIsSigned";
				base.Model.SearchCriteria.Value.IsSigned.NodeId = nodeIdCommonLibraryDocumentsDocumentManagementrdbgIsSigned;
				// "Is Signed" labels the whole group rather than an individual option; the Yes/No
				// texts above label the options.
				nodeIdCommonLibraryDocumentsDocumentManagementrdbgIsSigned.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Signed");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelCommonLibraryDocumentsDocumentManagementBulkActionrdbgIsSigned = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.rdbgIsSigned")
				{
					Id = "IsSignedLabel",
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Text = nodeIdCommonLibraryDocumentsDocumentManagementrdbgIsSigned.Label
				};
				_rdbgIsSigned.AssociatedLabel = labelCommonLibraryDocumentsDocumentManagementBulkActionrdbgIsSigned;
				// Published under "rdbgIsSigned" once the label is attached.
				base.ViewData["rdbgIsSigned"] = _rdbgIsSigned;
			}
		}

		/// <summary>
		/// Initializes the default <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox"/>
		/// view element for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated.txtUserCode"/>.
		/// </summary>
		public virtual void InitializeUserCodeElement()
		{
			// Builds the uploader textbox only on the first call; _txtUserCode being non-null
			// skips all model writes below.
			if (_txtUserCode == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				DocumentManagementControllerGenerated _ret = this;
				_ret._txtUserCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtUserCode")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "txtUserCode",
					Name = "txtUserCode",
					ValueNode = delegate
					{
						// ValueNode returns the live UserCode node, while Value holds the node
						// read when the textbox was constructed.
						return base.Model.SearchCriteria.Value.UserCode;
					},
					HelpText = stringValue,
					Title = stringValue,
					Value = base.Model.SearchCriteria.Value.UserCode,

					MaxLength = 100,
				};

				// Node Id/Name Match
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCommonLibraryDocumentsDocumentManagementtxtUserCode = null;
				
				// Links the UserCode node to the "txtUserCode" element name through a new
				// identifier assigned as the node's NodeId.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.UserCode);
				nodeIdCommonLibraryDocumentsDocumentManagementtxtUserCode.Name = "txtUserCode";
				base.Model.SearchCriteria.Value.UserCode.NodeId = nodeIdCommonLibraryDocumentsDocumentManagementtxtUserCode;
				// The shown label reads "Uploaded By" and is shared by reference with the label
				// element.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtUserCode.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Uploaded By");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelCommonLibraryDocumentsDocumentManagementBulkActiontxtUserCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtUserCode")
				{
					Id = "UserCodeLabel",
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Text = nodeIdCommonLibraryDocumentsDocumentManagementtxtUserCode.Label
				};
				_txtUserCode.AssociatedLabel = labelCommonLibraryDocumentsDocumentManagementBulkActiontxtUserCode;
				// Made available to the view under "txtUserCode" with its label already attached.
				base.ViewData["txtUserCode"] = _txtUserCode;
			}
		}

		/// <summary>
		/// Initializes the default <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox"/>
		/// view element for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentManagementControllerGenerated.txtOwnerCode"/>.
		/// </summary>
		public virtual void InitializeOwnerCodeElement()
		{
			// Same once-only guard as the other search fields; nothing on the model changes on
			// later calls.
			if (_txtOwnerCode == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				DocumentManagementControllerGenerated _ret = this;
				_ret._txtOwnerCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtOwnerCode")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "txtOwnerCode",
					Name = "txtOwnerCode",
					ValueNode = delegate
					{
						// Re-reads OwnerCode at call time; Value below is fixed to the node
						// present at construction.
						return base.Model.SearchCriteria.Value.OwnerCode;
					},
					HelpText = stringValue,
					Title = stringValue,
					Value = base.Model.SearchCriteria.Value.OwnerCode,

					MaxLength = 100,
				};

				// Node Id/Name Match
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCommonLibraryDocumentsDocumentManagementtxtOwnerCode = null;
				
				// The OwnerCode node receives this identifier as its NodeId, tying it to the
				// "txtOwnerCode" element.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtOwnerCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.OwnerCode);
				nodeIdCommonLibraryDocumentsDocumentManagementtxtOwnerCode.Name = "txtOwnerCode";
				base.Model.SearchCriteria.Value.OwnerCode.NodeId = nodeIdCommonLibraryDocumentsDocumentManagementtxtOwnerCode;
				// "Owner Reference" is the display label; changing the wrapper's text would affect
				// both node and label element, since they share it.
				nodeIdCommonLibraryDocumentsDocumentManagementtxtOwnerCode.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Owner Reference");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelCommonLibraryDocumentsDocumentManagementBulkActiontxtOwnerCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtOwnerCode")
				{
					Id = "OwnerCodeLabel",
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Text = nodeIdCommonLibraryDocumentsDocumentManagementtxtOwnerCode.Label
				};
				_txtOwnerCode.AssociatedLabel = labelCommonLibraryDocumentsDocumentManagementBulkActiontxtOwnerCode;
				// Registered under "txtOwnerCode" for lookup by the view, matching the element's
				// Id and Name.
				base.ViewData["txtOwnerCode"] = _txtOwnerCode;
			}
		}
		#endregion MVCViewElement Initializers
	}
}
