/*
 * Defines tree-node view models for a receipt search: a parameters model with two string nodes,
 * and two result-set models that each carry the same seven typed value nodes. It also defines enum
 * value nodes for scope and reply type that can be compared with strings. Each generated abstract
 * model creates its nodes in its constructor, registers each one as a child, and attaches a
 * validator of the matching concrete type, so the abstract and concrete halves refer to each other
 * by name. Dirty tracking combines the base model's state with every child node's own flag. For
 * each model there is also a wrapper value node, a collection and a collection of wrappers, each
 * paired with a thin concrete subclass that the generated code names directly.
 */
using Fenlalio.CommonLibrary.MvcBase;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    using System;
    

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    using AlneDex.Services.Marketplace.Contracts;
		using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Services.Community.Contracts;


    /// <summary>
    /// This file contains auto-Generated class definitions
    /// Please, do not make changes to this file since it will be overriden
    /// </summary>

    [Serializable]
	public abstract class ReceiptSearchQueryResultSetModelGenerated : MVCModelBase
     {
         /// <summary>
         /// Backing fields for the seven child nodes. The constructor fills every one, and IsDirty
         /// reads these fields directly, so each must be non-null once construction ends.
         /// </summary>
         private StringValueNode _uniqueIdentifier;
         private DocumentTypeValueNode _documentType;
         private StringValueNode _documentDescription;
         private DateTimeValueNode _createdDate;
         private StringValueNode _documentReference;
         private ReceiptEventValueNode _eventType;
         private Int64ValueNode _receiptId;
         
         /// <summary>
         /// Virtual, with a protected setter, so outside code can only read the node and only this
         /// class or a subclass can replace it. Overriding this getter does not change what IsDirty
         /// sees, because IsDirty reads the field and not the property.
         /// </summary>
         public virtual StringValueNode UniqueIdentifier
         {
             get
             {
                
             return this._uniqueIdentifier;
                
             }
             // Only swaps the field. It does not call AddChildNode, so a node assigned here after
             // construction is not registered as a child by this code.
             protected set { this._uniqueIdentifier  = value; }
         }
         /// <summary>
         /// The node type is specific to document types rather than a plain string node, so its
         /// value has that node's type.
         /// </summary>
         public virtual DocumentTypeValueNode DocumentType
         {
             get
             {
                
             return this._documentType;
                
             }
             protected set { this._documentType  = value; }
         }
         public virtual StringValueNode DocumentDescription
         {
             get
             {
                
             return this._documentDescription;
                
             }
             protected set { this._documentDescription  = value; }
         }
         public virtual DateTimeValueNode CreatedDate
         {
             get
             {
                
             return this._createdDate;
                
             }
             protected set { this._createdDate  = value; }
         }
         public virtual StringValueNode DocumentReference
         {
             get
             {
                
             return this._documentReference;
                
             }
             protected set { this._documentReference  = value; }
         }
         public virtual ReceiptEventValueNode EventType
         {
             get
             {
                
             return this._eventType;
                
             }
             protected set { this._eventType  = value; }
         }
         /// <summary>
         /// Held in an Int64ValueNode, so the id has the range of a 64-bit integer.
         /// </summary>
         public virtual Int64ValueNode ReceiptId
         {
             get
             {
                
             return this._receiptId;
                
             }
             protected set { this._receiptId  = value; }
         }

        /// <summary>
        /// True when the base model or any of the seven child nodes reports a change. The || chain
        /// stops at the first dirty node. For example, a changed CreatedDate means
        /// DocumentReference, EventType and ReceiptId are never asked. A null field reached by the
        /// chain would throw NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {

                return base.IsDirty || 
                              this._uniqueIdentifier.IsDirty || 
                              this._documentType.IsDirty || 
                              this._documentDescription.IsDirty || 
                              this._createdDate.IsDirty || 
                              this._documentReference.IsDirty || 
                              this._eventType.IsDirty || 
                              this._receiptId.IsDirty ;
            }
        }

        /// <summary>
        /// Builds the node tree one pair of statements at a time. Each property is assigned before
        /// AddChildNode reads it back, so swapping the two lines of a pair would register null. The
        /// order of the pairs is the order in which the children are added.
        /// </summary>
        public ReceiptSearchQueryResultSetModelGenerated():base()
		{
			
			
			this.UniqueIdentifier= new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
		
			this.DocumentType= new DocumentTypeValueNode();
			this.AddChildNode(this.DocumentType);
		
			this.DocumentDescription= new StringValueNode();
			this.AddChildNode(this.DocumentDescription);
		
			this.CreatedDate= new DateTimeValueNode();
			this.AddChildNode(this.CreatedDate);
		
			this.DocumentReference= new StringValueNode();
			this.AddChildNode(this.DocumentReference);
		
			this.EventType= new ReceiptEventValueNode();
			this.AddChildNode(this.EventType);
		
			this.ReceiptId= new Int64ValueNode();
			this.AddChildNode(this.ReceiptId);
		
			// Set last, after every child exists. Because the concrete
			// ReceiptSearchQueryResultSetModelValidator is named here, removing or renaming that
			// class breaks this constructor.
			this.Validator= new ReceiptSearchQueryResultSetModelValidator();

            
		}
	}
    
        /// <summary>
        /// The validator base is typed to the concrete model, so OnValidate receives a
        /// ReceiptSearchQueryResultSetModel and not a general node.
        /// </summary>
        [Serializable]
    public abstract class ReceiptSearchQueryResultSetModelValidatorGenerated : NodeValidator<ReceiptSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so only a subclass such as ReceiptSearchQueryResultSetModelValidator can
        /// create one.
        /// </summary>
        protected ReceiptSearchQueryResultSetModelValidatorGenerated()
            : base()
        {
            
        }

        /// <summary>
        /// Adds no rule of its own. isValid starts true and nothing changes it, so every model
        /// passes here. Because the method is not sealed, the concrete validator can override it to
        /// add checks.
        /// </summary>
        protected override bool OnValidate(ReceiptSearchQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    /// <summary>
    /// Holds a whole ReceiptSearchQueryResultSetModel as the value of a single node.
    /// </summary>
    [Serializable]
    public abstract class ReceiptSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ReceiptSearchQueryResultSetModel>
    {

        /// <summary>
        /// Starts with no model given to the base.
        /// </summary>
        public ReceiptSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base as the node's initial value.
        /// </summary>
        public ReceiptSearchQueryResultSetModelValueNodeGenerated(ReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection node typed to the model, adding no members beyond NodeBase.
    /// </summary>
    [Serializable]
    public abstract class ReceiptSearchQueryResultSetModelCollectionGenerated : NodeBase<ReceiptSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// A collection whose items are the wrapper value nodes, with the model as each item's value
    /// type.
    /// </summary>
    [Serializable]
    public abstract class ReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceiptSearchQueryResultSetModelValueNode, ReceiptSearchQueryResultSetModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System;

    

   using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    ///
    /// Comment out any class and type you wish to replace with a custom implementation 
    ///

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class ReceiptSearchQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryResultSetModelGenerated
    {
        //default constructor
        public ReceiptSearchQueryResultSetModel()
            : base()
        {
        }
    }

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class ReceiptSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Matches the empty constructor of the generated base.
        /// </summary>
        public ReceiptSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the model through unchanged, so a wrapper can be created already holding a model.
        /// </summary>
        public ReceiptSearchQueryResultSetModelValueNode(ReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class ReceiptSearchQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection.
        /// </summary>
        public ReceiptSearchQueryResultSetModelCollection()
            : base()
        {
        }

    }

    /// <summary>
    /// The concrete type behind the generic argument of the generated wrapper collection.
    /// </summary>
    [Serializable]
    public class ReceiptSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public ReceiptSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }

    }

		// WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class ReceiptSearchQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.ReceiptSearchQueryResultSetModelValidatorGenerated
    {
        //default constructor
        public ReceiptSearchQueryResultSetModelValidator()
            : base()
        {
        }
    }

    
}


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;


	/// <summary>
	/// An enum value node for ScopeDataContract that adds == and != against strings. A node holding
	/// nothing and a null, empty or whitespace string count as equal.
	/// </summary>
	[Serializable]
    
		public class ScopeValueNode : EnumValueNodeBase<ScopeDataContract>
		{
			public ScopeValueNode()
				: base()
			{
			}

            /// <summary>
            /// Starts the node already holding the given member.
            /// </summary>
            public ScopeValueNode(ScopeDataContract  value)
					: base(value)
			{
			}
            /// <summary>
            /// Compares a node with an enum member name. Traced cases: a node holding a value
            /// against "" gives false; a null node or a node without a value against "  " gives
            /// true; a null node against a name gives false; a node holding a value against a name
            /// compares the held member with the parsed name.
            /// </summary>
            public static bool operator == (ScopeValueNode v1, string v2)
            {
                // The cast keeps this a plain reference comparison, instead of calling the string
                // operators defined in this class.
                if((object)v1 != null)
                {
	                // Value is checked before Value.Value is read. A node with no value falls
	                // through to the blank-string test below.
	                if(v1.Value != null)
	                 {
                        if (!String.IsNullOrWhiteSpace(v2))
                        {

                            // Enum.Parse is case-sensitive and throws ArgumentException for a name
                            // that is not a ScopeDataContract member, so an unknown string raises
                            // an exception rather than giving false. A numeric string is accepted
                            // as the member with that number.
                            return v1.Value.Value.Equals((ScopeDataContract)Enum.Parse(typeof(ScopeDataContract), v2));

                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                 // Reached for a null node or a node without a value, which equals only a null,
                 // empty or whitespace string.
                 if(String.IsNullOrWhiteSpace(v2))
                 {
					return true;
				 } 

					 	return false;
				 }

			    /// <summary>
			    /// Returns the exact negation of == for every input. A valued node against a blank
			    /// string gives true, an empty node against a blank string gives false, and an
			    /// empty node against a name gives true.
			    /// </summary>
			    public static bool operator != (ScopeValueNode v1, string v2)
				 {
					if((object)v1 != null)
					{
					  if(v1.Value != null)
					  {

                        if (!String.IsNullOrWhiteSpace(v2))
                        {
                            // Uses the same parse as ==, so an unknown name throws here too.
                            return !v1.Value.Value.Equals((ScopeDataContract)Enum.Parse(typeof(ScopeDataContract), v2));
                        }
                        else
                        {
                            return true;
                        }
					  }
					}

                    // A null or empty node differs from any non-blank string.
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return true;
                    }

					 	return false;
				 }

				 /// <summary>
				 /// Overridden together with Equals because == and != are defined. Both keep the
				 /// base behaviour, so Equals(object) does not use the string matching above.
				 /// </summary>
				 public override int GetHashCode()
				 {
					 return base.GetHashCode();
				 }

				 public override bool Equals(object obj)
				 {
					 return base.Equals(obj);
				 }


			

		}


        /// <summary>
        /// A collection of ScopeValueNode items whose primitive value type is the nullable
        /// ScopeDataContract?, so an item may hold no member.
        /// </summary>
        [Serializable]
    
    public class ScopeValueNodeCollection : PrimitiveValueNodeCollectionBase<ScopeValueNode, ScopeDataContract?>
		{
				public ScopeValueNodeCollection()
				: base()
			{
			}
			
		}


	/// <summary>
	/// Follows the same comparison rules as ScopeValueNode, applied to ReplyTypeDataContract.
	/// </summary>
	[Serializable]
    
		public class ReplyTypeValueNode : EnumValueNodeBase<ReplyTypeDataContract>
		{
			public ReplyTypeValueNode()
				: base()
			{
			}

            public ReplyTypeValueNode(ReplyTypeDataContract  value)
					: base(value)
			{
			}
            /// <summary>
            /// Equal when both sides are empty (a null node or a node without a value, against a
            /// null, empty or whitespace string), or when v2 parses to the held member. A node
            /// holding a value never equals a blank string.
            /// </summary>
            public static bool operator == (ReplyTypeValueNode v1, string v2)
            {
                // A reference check through object, so the operators below are not called
                // recursively.
                if((object)v1 != null)
                {
	                if(v1.Value != null)
	                 {
                        if (!String.IsNullOrWhiteSpace(v2))
                        {

                            // Throws ArgumentException when v2 names no ReplyTypeDataContract
                            // member. Matching is case-sensitive.
                            return v1.Value.Value.Equals((ReplyTypeDataContract)Enum.Parse(typeof(ReplyTypeDataContract), v2));

                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                 // Reached only when there is no node or no held value.
                 if(String.IsNullOrWhiteSpace(v2))
                 {
					return true;
				 } 

					 	return false;
				 }

			    /// <summary>
			    /// Gives the opposite of == for every combination of null node, empty value, and
			    /// blank or non-blank string.
			    /// </summary>
			    public static bool operator != (ReplyTypeValueNode v1, string v2)
				 {
					if((object)v1 != null)
					{
					  if(v1.Value != null)
					  {

                        if (!String.IsNullOrWhiteSpace(v2))
                        {
                            // Parses the same way as ==, with the same exception for an unknown
                            // name.
                            return !v1.Value.Value.Equals((ReplyTypeDataContract)Enum.Parse(typeof(ReplyTypeDataContract), v2));
                        }
                        else
                        {
                            return true;
                        }
					  }
					}

                    // An empty side against a non-blank string is always unequal.
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return true;
                    }

					 	return false;
				 }

				 /// <summary>
				 /// Hash and object equality stay as in the base; only the string operators are
				 /// specialised.
				 /// </summary>
				 public override int GetHashCode()
				 {
					 return base.GetHashCode();
				 }

				 public override bool Equals(object obj)
				 {
					 return base.Equals(obj);
				 }


			

		}


        /// <summary>
        /// A collection of ReplyTypeValueNode items over the nullable ReplyTypeDataContract?, so an
        /// item may hold no member.
        /// </summary>
        [Serializable]
    
    public class ReplyTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ReplyTypeValueNode, ReplyTypeDataContract?>
		{
				public ReplyTypeValueNodeCollection()
				: base()
			{
			}
			
		}

}


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    using System;
    

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    using AlneDex.Services.Marketplace.Contracts;
		using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Services.Community.Contracts;


    /// <summary>
    /// This file contains auto-Generated class definitions
    /// Please, do not make changes to this file since it will be overriden
    /// </summary>

    [Serializable]
	public abstract class SupplierReceiptSearchQueryParametersModelGenerated : MVCModelBase
     {
         /// <summary>
         /// The two string child nodes. Both are created in the constructor, and IsDirty
         /// dereferences both, so neither may be null afterwards.
         /// </summary>
         private StringValueNode _code;
         private StringValueNode _pPI;
         
         /// <summary>
         /// Only this class and its subclasses can replace the node, and a replacement is not
         /// registered as a child by the setter.
         /// </summary>
         public virtual StringValueNode Code
         {
             get
             {
                
             return this._code;
                
             }
             protected set { this._code  = value; }
         }
         /// <summary>
         /// Its getter returns the same field that IsDirty reads.
         /// </summary>
         public virtual StringValueNode PPI
         {
             get
             {
                
             return this._pPI;
                
             }
             protected set { this._pPI  = value; }
         }

        /// <summary>
        /// Dirty when the base or either node reports a change. When Code is dirty, PPI is not
        /// checked.
        /// </summary>
        public override bool IsDirty
        {
            get
            {

                return base.IsDirty || 
                              this._code.IsDirty || 
                              this._pPI.IsDirty ;
            }
        }

        /// <summary>
        /// Creates Code and then PPI, registering each as a child right after it is assigned, and
        /// then attaches the validator.
        /// </summary>
        public SupplierReceiptSearchQueryParametersModelGenerated():base()
		{
			
			
			this.Code= new StringValueNode();
			this.AddChildNode(this.Code);
		
			this.PPI= new StringValueNode();
			this.AddChildNode(this.PPI);
		
			// Names the concrete SupplierReceiptSearchQueryParametersModelValidator, which must
			// keep that name and a public parameterless constructor.
			this.Validator= new SupplierReceiptSearchQueryParametersModelValidator();

            
		}
	}
    
        [Serializable]
    public abstract class SupplierReceiptSearchQueryParametersModelValidatorGenerated : NodeValidator<SupplierReceiptSearchQueryParametersModel>
    {
        /// <summary>
        /// Protected, so only the concrete validator subclass creates it.
        /// </summary>
        protected SupplierReceiptSearchQueryParametersModelValidatorGenerated()
            : base()
        {
            
        }

        /// <summary>
        /// Every parameters model passes: isValid is never set to false. Any checks must come from
        /// an override.
        /// </summary>
        protected override bool OnValidate(SupplierReceiptSearchQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    /// <summary>
    /// Holds a parameters model as a single node's value.
    /// </summary>
    [Serializable]
    public abstract class SupplierReceiptSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SupplierReceiptSearchQueryParametersModel>
    {

        public SupplierReceiptSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Gives the model to the base as the initial value.
        /// </summary>
        public SupplierReceiptSearchQueryParametersModelValueNodeGenerated(SupplierReceiptSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection node for parameters models with no added members.
    /// </summary>
    [Serializable]
    public abstract class SupplierReceiptSearchQueryParametersModelCollectionGenerated : NodeBase<SupplierReceiptSearchQueryParametersModel>
    {
    }

    /// <summary>
    /// A collection of parameters wrapper nodes, keyed to the model as the value type.
    /// </summary>
    [Serializable]
    public abstract class SupplierReceiptSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierReceiptSearchQueryParametersModelValueNode, SupplierReceiptSearchQueryParametersModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System;

    

   using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    ///
    /// Comment out any class and type you wish to replace with a custom implementation 
    ///

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryParametersModelGenerated
    {
        //default constructor
        public SupplierReceiptSearchQueryParametersModel()
            : base()
        {
        }
    }

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Matches the empty generated constructor.
        /// </summary>
        public SupplierReceiptSearchQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the model through, so a wrapper can start filled.
        /// </summary>
        public SupplierReceiptSearchQueryParametersModelValueNode(SupplierReceiptSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection.
        /// </summary>
        public SupplierReceiptSearchQueryParametersModelCollection()
            : base()
        {
        }

    }

    /// <summary>
    /// The concrete type named as the item type of the generated wrapper collection.
    /// </summary>
    [Serializable]
    public class SupplierReceiptSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public SupplierReceiptSearchQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }

    }

		// WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryParametersModelValidatorGenerated
    {
        //default constructor
        public SupplierReceiptSearchQueryParametersModelValidator()
            : base()
        {
        }
    }

    
}



// *********************************************************************************************
// Supplier Receipt Search Query Result Set Model
// *********************************************************************************************
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    using System;
    

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    using AlneDex.Services.Marketplace.Contracts;
		using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Services.Community.Contracts;


    /// <summary>
    /// This file contains auto-Generated class definitions
    /// Please, do not make changes to this file since it will be overriden
    /// </summary>

    [Serializable]
	public abstract class SupplierReceiptSearchQueryResultSetModelGenerated : MVCModelBase
     {
         /// <summary>
         /// The same seven node fields and node types as ReceiptSearchQueryResultSetModelGenerated,
         /// but a separate type with its own validator and wrappers. Every field is set in the
         /// constructor and read directly by IsDirty.
         /// </summary>
         private StringValueNode _uniqueIdentifier;
         private DocumentTypeValueNode _documentType;
         private StringValueNode _documentDescription;
         private DateTimeValueNode _createdDate;
         private StringValueNode _documentReference;
         private ReceiptEventValueNode _eventType;
         private Int64ValueNode _receiptId;
         
         /// <summary>
         /// The getter returns the field. A subclass override changes what callers see, but not
         /// what IsDirty checks.
         /// </summary>
         public virtual StringValueNode UniqueIdentifier
         {
             get
             {
                
             return this._uniqueIdentifier;
                
             }
             // Replacing the node here does not add the new node to the children.
             protected set { this._uniqueIdentifier  = value; }
         }
         public virtual DocumentTypeValueNode DocumentType
         {
             get
             {
                
             return this._documentType;
                
             }
             protected set { this._documentType  = value; }
         }
         public virtual StringValueNode DocumentDescription
         {
             get
             {
                
             return this._documentDescription;
                
             }
             protected set { this._documentDescription  = value; }
         }
         public virtual DateTimeValueNode CreatedDate
         {
             get
             {
                
             return this._createdDate;
                
             }
             protected set { this._createdDate  = value; }
         }
         public virtual StringValueNode DocumentReference
         {
             get
             {
                
             return this._documentReference;
                
             }
             protected set { this._documentReference  = value; }
         }
         public virtual ReceiptEventValueNode EventType
         {
             get
             {
                
             return this._eventType;
                
             }
             protected set { this._eventType  = value; }
         }
         public virtual Int64ValueNode ReceiptId
         {
             get
             {
                
             return this._receiptId;
                
             }
             protected set { this._receiptId  = value; }
         }

        /// <summary>
        /// Short-circuits at the first dirty node, in field order from UniqueIdentifier to
        /// ReceiptId, after the base state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {

                return base.IsDirty || 
                              this._uniqueIdentifier.IsDirty || 
                              this._documentType.IsDirty || 
                              this._documentDescription.IsDirty || 
                              this._createdDate.IsDirty || 
                              this._documentReference.IsDirty || 
                              this._eventType.IsDirty || 
                              this._receiptId.IsDirty ;
            }
        }

        /// <summary>
        /// Assigns each node and then registers it, in the same order as the fields, so the child
        /// order matches the other result-set model.
        /// </summary>
        public SupplierReceiptSearchQueryResultSetModelGenerated():base()
		{
			
			
			this.UniqueIdentifier= new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
		
			this.DocumentType= new DocumentTypeValueNode();
			this.AddChildNode(this.DocumentType);
		
			this.DocumentDescription= new StringValueNode();
			this.AddChildNode(this.DocumentDescription);
		
			this.CreatedDate= new DateTimeValueNode();
			this.AddChildNode(this.CreatedDate);
		
			this.DocumentReference= new StringValueNode();
			this.AddChildNode(this.DocumentReference);
		
			this.EventType= new ReceiptEventValueNode();
			this.AddChildNode(this.EventType);
		
			this.ReceiptId= new Int64ValueNode();
			this.AddChildNode(this.ReceiptId);
		
			// Attached after all children exist and names the concrete
			// SupplierReceiptSearchQueryResultSetModelValidator.
			this.Validator= new SupplierReceiptSearchQueryResultSetModelValidator();

            
		}
	}
    
        /// <summary>
        /// Typed to SupplierReceiptSearchQueryResultSetModel, so it cannot be used to validate the
        /// other result-set model.
        /// </summary>
        [Serializable]
    public abstract class SupplierReceiptSearchQueryResultSetModelValidatorGenerated : NodeValidator<SupplierReceiptSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so it is only created through the concrete subclass.
        /// </summary>
        protected SupplierReceiptSearchQueryResultSetModelValidatorGenerated()
            : base()
        {
            
        }

        /// <summary>
        /// No rule: every model validates as true until the concrete validator overrides this.
        /// </summary>
        protected override bool OnValidate(SupplierReceiptSearchQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    /// <summary>
    /// Holds one supplier result-set model as a node's value.
    /// </summary>
    [Serializable]
    public abstract class SupplierReceiptSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SupplierReceiptSearchQueryResultSetModel>
    {

        public SupplierReceiptSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Gives the model to the base as the starting value.
        /// </summary>
        public SupplierReceiptSearchQueryResultSetModelValueNodeGenerated(SupplierReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection node for supplier result sets with no added members.
    /// </summary>
    [Serializable]
    public abstract class SupplierReceiptSearchQueryResultSetModelCollectionGenerated : NodeBase<SupplierReceiptSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// A collection of supplier result-set wrapper nodes.
    /// </summary>
    [Serializable]
    public abstract class SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierReceiptSearchQueryResultSetModelValueNode, SupplierReceiptSearchQueryResultSetModel>
    {

    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System;

    

   using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    ///
    /// Comment out any class and type you wish to replace with a custom implementation 
    ///

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryResultSetModelGenerated
    {
        //default constructor
        public SupplierReceiptSearchQueryResultSetModel()
            : base()
        {
        }
    }

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Matches the empty generated constructor.
        /// </summary>
        public SupplierReceiptSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the model through so the wrapper starts filled.
        /// </summary>
        public SupplierReceiptSearchQueryResultSetModelValueNode(SupplierReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    // WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection.
        /// </summary>
        public SupplierReceiptSearchQueryResultSetModelCollection()
            : base()
        {
        }

    }

    /// <summary>
    /// The concrete item type referred to by the generated wrapper collection.
    /// </summary>
    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor lets the type be created without arguments.
        /// </summary>
        public SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }

    }

		// WARNING COMMENT OUT THE CLASSES BELOW and REPLACE THEM WITH YOUR OWN IF YOU NEED CUSTOM FUNCTIONALITY!
    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.SupplierReceiptSearchQueryResultSetModelValidatorGenerated
    {
        //default constructor
        public SupplierReceiptSearchQueryResultSetModelValidator()
            : base()
        {
        }
    }

    
}
