/*
* GENERATED CODE - DO NOT MODIFY
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{	
	/// <summary>
	/// A model representing the <see cref="IQuestionnaireDocumentsItemDataContract"/>.<br />
	/// </summary>
	[Serializable]
	public abstract class QuestionnaireDocumentsItemModelGenerated : MVCEntityModelBase
	{		
		private SignatureModelValueNodeCollectionValueNode _signatures;
		private Int32ValueNode _businessItemLineId;
		private StringValueNode _question;
		private StringValueNode _reference;
		private Int32ValueNode _documentId;
		private BooleanValueNode _isEncrypted;
		private StringValueNode _name;
		private BooleanValueNode _isSigned;
		private StringValueNode _divisionIdentifier;
		
		public virtual SignatureModelValueNodeCollectionValueNode Signatures
		{
			get
			{
				return _signatures;
			}
			protected set
			{
				_signatures = value;
			}
		}
		
		public virtual Int32ValueNode BusinessItemLineId
		{
			get
			{
				return _businessItemLineId;
			}
			protected set
			{
				_businessItemLineId = value;
			}
		}
		
		public virtual StringValueNode Question
		{
			get
			{
				return _question;
			}
			protected set
			{
				_question = value;
			}
		}
		
		/// <summary>
		/// Document reference number.
		/// </summary>
		public virtual StringValueNode Reference
		{
			get
			{
				return _reference;
			}
			protected set
			{
				_reference = value;
			}
		}
		
		/// <summary>
		/// Document identifier.
		/// </summary>
		public virtual Int32ValueNode DocumentId
		{
			get
			{
				return _documentId;
			}
			protected set
			{
				_documentId = value;
			}
		}
		
		/// <summary>
		/// True if the item is encrypted.
		/// </summary>
		public virtual BooleanValueNode IsEncrypted
		{
			get
			{
				return _isEncrypted;
			}
			protected set
			{
				_isEncrypted = value;
			}
		}
		
		/// <summary>
		/// Document name.
		/// </summary>
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}
		
		/// <summary>
		/// True if the item is signed.
		/// </summary>
		public virtual BooleanValueNode IsSigned
		{
			get
			{
				return _isSigned;
			}
			protected set
			{
				_isSigned = value;
			}
		}
		
		/// <summary>
		/// The division identifier.
		/// </summary>
		public virtual StringValueNode DivisionIdentifier
		{
			get
			{
				return _divisionIdentifier;
			}
			protected set
			{
				_divisionIdentifier = value;
			}
		}

		/// <summary>
		/// Dirty if the entity itself or any of its nine child nodes has changed. Each field is
		/// dereferenced, so none may be null; the constructor sets all of them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A field added to the class must also be added here, or its edits will not mark
				// the model dirty.
				return base.IsDirty || _signatures.IsDirty || _businessItemLineId.IsDirty || _question.IsDirty || _reference.IsDirty || _documentId.IsDirty || _isEncrypted.IsDirty || _name.IsDirty || _isSigned.IsDirty || _divisionIdentifier.IsDirty;
			}
		}
		
		/// <summary>
		/// Default constructor. Creates a new instance of <see cref="QuestionnaireDocumentsItemModel"/>
		/// </summary>
		public QuestionnaireDocumentsItemModelGenerated()
		{
			// Each value node is created and registered as a child in the same step, so tree
			// operations such as dirty tracking and validation reach it.
			Signatures = new SignatureModelValueNodeCollectionValueNode();
			this.AddChildNode(Signatures);
			
			BusinessItemLineId = new Int32ValueNode();
			this.AddChildNode(BusinessItemLineId);
			
			Question = new StringValueNode();
			this.AddChildNode(Question);
			
			Reference = new StringValueNode();
			this.AddChildNode(Reference);
			
			DocumentId = new Int32ValueNode();
			this.AddChildNode(DocumentId);
			
			IsEncrypted = new BooleanValueNode();
			this.AddChildNode(IsEncrypted);
			
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			IsSigned = new BooleanValueNode();
			this.AddChildNode(IsSigned);
			
			DivisionIdentifier = new StringValueNode();
			this.AddChildNode(DivisionIdentifier);
			
			// The validator is attached last, after every child node exists.
			this.Validator = new QuestionnaireDocumentsItemModelValidator();
		}
		
		/// <summary>
		/// Creates a clone of the <see cref="QuestionnaireDocumentsItemModelGenerated"/>. The cloned object will have all identifiers (e.g. id) with values.
		/// </summary>
		/// <returns>The clone.</returns>
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Creates a clone of the <see cref="QuestionnaireDocumentsItemModelGenerated"/>.
		/// </summary>
		/// <param name="markAsNew">If true, the clone will have all identifiers removed, so that its identifying values are not copied. This can be useful when trying to create new <see cref="QuestionnaireDocumentsItemModel"/> based on an existing model.</param>
		/// <returns>The cloned object. The object will be of the same type as the object used to call Clone (it means, if a developer generates custom class from the generated, the Clone will give an instance of the custom type.</returns>
		public virtual QuestionnaireDocumentsItemModel Clone(bool markAsNew)
		{
			// The clone is always the concrete QuestionnaireDocumentsItemModel type, even when a
			// subclass calls this method.
			QuestionnaireDocumentsItemModel clone = new QuestionnaireDocumentsItemModel();
			
			// An absent or empty signature list leaves the clone's Signatures at its default, so
			// an empty list is not copied as an empty node.
			if(Signatures.HasValue && Signatures.Value.ChildNodesCount > 0)
			{
				clone.Signatures.Value = new NodeBase<SignatureModelValueNode>();
				
				foreach(SignatureModelValueNode element in this.Signatures.Value)
				{
					// Each signature is cloned deeply with the same markAsNew flag, so new-marking
					// also applies to the nested signatures.
					clone.Signatures.Value.AddChildNode( new SignatureModelValueNode(element.Value.Clone(markAsNew)) );
				}
			}

			// Scalar values are copied by assignment, and BusinessItemLineId and DocumentId are
			// copied even when markAsNew is set. Only Id is replaced below.
			clone.BusinessItemLineId.Value =  BusinessItemLineId.Value ;

			clone.Question.Value =  Question.Value ;

			clone.Reference.Value =  Reference.Value ;

			clone.DocumentId.Value =  DocumentId.Value ;

			clone.IsEncrypted.Value =  IsEncrypted.Value ;

			clone.Name.Value =  Name.Value ;

			clone.IsSigned.Value =  IsSigned.Value ;

			clone.DivisionIdentifier.Value =  DivisionIdentifier.Value ;

			// The Id is copied first and then overwritten when markAsNew is set, so a plain clone
			// keeps the source's identity.
			clone.Id.Value =  Id.Value ;

			
			
			if(markAsNew)
			{
				clone.MarkNew();
				// This replaces the Id node itself with a random one, not just its value.
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
	}
}
