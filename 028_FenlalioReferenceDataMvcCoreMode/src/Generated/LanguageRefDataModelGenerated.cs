/*
 * Generated base for a language reference-data entity built as a tree of value nodes, where ten
 * child nodes hold the fields. The constructor creates each node and registers it under the model.
 * IsDirty ORs the base flag with every child's flag, and Clone copies node values into a new
 * LanguageRefDataModel. A field added here must also be added to the constructor, IsDirty and
 * Clone, or it will not be tracked or copied.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	/// <summary>
	/// Class with getters for all properties.
	/// </summary>
	[Serializable]
	public abstract class LanguageRefDataModelGenerated : MVCEntityModelBase, IVersionedReferenceData
	{
		/// <summary>
		/// Backing fields for the node properties; the constructor sets each one once through its
		/// protected setter.
		/// </summary>
		private StringValueNode _code639_2_T;
		private StringValueNode _code639_2_B3;
		private StringValueNode _languageFamily;
		private MultiLanguageStringValueNode _description;
		private StringValueNode _code;
		private StringValueNode _version;
		private StringValueNode _norm;
		private BooleanValueNode _isActive;
		private MultiLanguageStringValueNode _htmlCode;
		private StringValueNode _defaultLanguage;

		public override bool IsDirty
		{
			get
			{
				// True when the entity itself or any one of the ten child nodes has changed, so
				// editing a single field such as Norm marks the whole model dirty.
				return 

					base.IsDirty || _code639_2_T.IsDirty || _code639_2_B3.IsDirty || _languageFamily.IsDirty || _description.IsDirty || _code.IsDirty || _version.IsDirty || _norm.IsDirty || _isActive.IsDirty || _htmlCode.IsDirty || _defaultLanguage.IsDirty ;
			}
		}
		
		public LanguageRefDataModelGenerated()
		{
			this.Code639_2_T = new StringValueNode();
			// The property is set before AddChildNode, so the instance registered in the tree is
			// the same one that IsDirty and Clone read.
			this.AddChildNode(Code639_2_T);
			
			this.Code639_2_B3 = new StringValueNode();
			this.AddChildNode(Code639_2_B3);
			
			this.LanguageFamily = new StringValueNode();
			this.AddChildNode(LanguageFamily);
			
			this.Description = new MultiLanguageStringValueNode();
			this.AddChildNode(Description);
			
			this.Code = new StringValueNode();
			this.AddChildNode(Code);
			
			this.Version = new StringValueNode();
			this.AddChildNode(Version);
			
			this.Norm = new StringValueNode();
			this.AddChildNode(Norm);
			
			this.IsActive = new BooleanValueNode();
			this.AddChildNode(IsActive);
			
			this.HtmlCode = new MultiLanguageStringValueNode();
			this.AddChildNode(HtmlCode);
			
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(DefaultLanguage);
			
			// The validator is LanguageRefDataModelValidator, whose inherited OnValidate returns
			// true for every node.
			base.Validator = new LanguageRefDataModelValidator();
		}
		
		public override object Clone()
		{
			// Passing markAsNew false skips MarkNew and the assignment of a new Id.
			return Clone(markAsNew: false);
		}
		
		/// <summary>
		/// The clone's constructor builds its own nodes, so only each node's Value is assigned
		/// across; the Id is set only when markAsNew is true.
		/// </summary>
		public virtual LanguageRefDataModel Clone(bool markAsNew)
		{
			var clone = new LanguageRefDataModel();
			
			clone.Code639_2_T.Value = Code639_2_T.Value;
			
			
			clone.Code639_2_B3.Value = Code639_2_B3.Value;
			
			
			clone.LanguageFamily.Value = LanguageFamily.Value;
			
			
			clone.Description.Value = Description.Value;
			
			
			clone.Code.Value = Code.Value;
			
			
			clone.Version.Value = Version.Value;
			
			
			clone.Norm.Value = Norm.Value;
			
			
			clone.IsActive.Value = IsActive.Value;
			
			
			clone.HtmlCode.Value = HtmlCode.Value;
			
			
			clone.DefaultLanguage.Value = DefaultLanguage.Value;
			
			
			if (markAsNew)
			{
				clone.MarkNew();
				// A fresh random Id plus the new mark makes Persist send the copy in its create
				// list rather than as an update.
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
		
		public virtual StringValueNode Code639_2_T { get { return _code639_2_T; } protected set { _code639_2_T = value; } }
		public virtual StringValueNode Code639_2_B3 { get { return _code639_2_B3; } protected set { _code639_2_B3 = value; } }
		public virtual StringValueNode LanguageFamily { get { return _languageFamily; } protected set { _languageFamily = value; } }
		public virtual MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } }
		public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } }
		public virtual StringValueNode Version { get { return _version; } protected set { _version = value; } }
		public virtual StringValueNode Norm { get { return _norm; } protected set { _norm = value; } }
		public virtual BooleanValueNode IsActive { get { return _isActive; } protected set { _isActive = value; } }
		public virtual MultiLanguageStringValueNode HtmlCode { get { return _htmlCode; } protected set { _htmlCode = value; } }
		public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }
		
	}
}
