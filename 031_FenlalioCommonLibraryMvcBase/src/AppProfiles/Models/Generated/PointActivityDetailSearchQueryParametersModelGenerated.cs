//----------------------------------------------------------------
// Generated from Biggy EACG version 1.2
// This is the first part of the auto-generated class
//----------------------------------------------------------------

using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
   /// <summary>
   /// Use the class <see cref="PointActivityDetailSearchQueryParametersModel"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryParametersModelGenerated : MVCModelBase
   {
   #region [ Data Members ]
   
      private StringValueNode _allWords2Search;                                        
      private StringValueNode _exactPhrase2Search;                                     
      private StringValueNode _oneOrMoreWords2Search;                                  
      private StringValueNode _wordsToExclude2Search;                                  
      private StringValueNode _companyCode;                                            
      private Int64ValueNode _balancePointId;                                          
      private Int64ValueNode _creditQueueId;                                           
      private DateTimeValueNode _transactionDateFrom;                                  
      private DateTimeValueNode _transactionDateTo;                                    
      private StringValueNode _userToDisplayName;                                      
      private StringValueNode _events;                                                 
      private StringValueNode _reference;                                              
      private CreditQueueTypeValueNode _transactionType;                               
      private Int64ValueNode _valueFrom;                                               
      private Int64ValueNode _valueTo;                                                 
      private BooleanValueNode _notChargedTransaction;                                 
      private Int64ValueNode _startIdx;                                                
      private Int64ValueNode _endIdx;                                                  
      private PointActivityDetailSearchOrderParamValueNode _orderParam;                
   #endregion
      
   #region [ Properties ]
   
       ///<summary>
       ///Gets or sets the value of AllWords2Search.
       ///</summary>
   
      public virtual StringValueNode AllWords2Search
      {
         get { return _allWords2Search; }
         protected set { _allWords2Search = value; }
      }

       ///<summary>
       ///Gets or sets the value of ExactPhrase2Search.
       ///</summary>
   
      public virtual StringValueNode ExactPhrase2Search
      {
         get { return _exactPhrase2Search; }
         protected set { _exactPhrase2Search = value; }
      }

       ///<summary>
       ///Gets or sets the value of OneOrMoreWords2Search.
       ///</summary>
   
      public virtual StringValueNode OneOrMoreWords2Search
      {
         get { return _oneOrMoreWords2Search; }
         protected set { _oneOrMoreWords2Search = value; }
      }

       ///<summary>
       ///Gets or sets the value of WordsToExclude2Search.
       ///</summary>
   
      public virtual StringValueNode WordsToExclude2Search
      {
         get { return _wordsToExclude2Search; }
         protected set { _wordsToExclude2Search = value; }
      }

       ///<summary>
       ///Gets or sets the value of CompanyCode.
       ///</summary>
   
      public virtual StringValueNode CompanyCode
      {
         get { return _companyCode; }
         protected set { _companyCode = value; }
      }

       ///<summary>
       ///Gets or sets the value of BalancePointId.
       ///</summary>
   
      public virtual Int64ValueNode BalancePointId
      {
         get { return _balancePointId; }
         protected set { _balancePointId = value; }
      }

       ///<summary>
       ///Gets or sets the value of CreditQueueId.
       ///</summary>
   
      public virtual Int64ValueNode CreditQueueId
      {
         get { return _creditQueueId; }
         protected set { _creditQueueId = value; }
      }

       ///<summary>
       ///Gets or sets the value of TransactionDateFrom.
       ///</summary>
   
      public virtual DateTimeValueNode TransactionDateFrom
      {
         get { return _transactionDateFrom; }
         protected set { _transactionDateFrom = value; }
      }

       ///<summary>
       ///Gets or sets the value of TransactionDateTo.
       ///</summary>
   
      public virtual DateTimeValueNode TransactionDateTo
      {
         get { return _transactionDateTo; }
         protected set { _transactionDateTo = value; }
      }

       ///<summary>
       ///Gets or sets the value of UserToDisplayName.
       ///</summary>
   
      public virtual StringValueNode UserToDisplayName
      {
         get { return _userToDisplayName; }
         protected set { _userToDisplayName = value; }
      }

       ///<summary>
       ///Gets or sets the value of Events.
       ///</summary>
   
      public virtual StringValueNode Events
      {
         get { return _events; }
         protected set { _events = value; }
      }

       ///<summary>
       ///Gets or sets the value of Reference.
       ///</summary>
   
      public virtual StringValueNode Reference
      {
         get { return _reference; }
         protected set { _reference = value; }
      }

       ///<summary>
       ///Gets or sets the value of TransactionType.
       ///</summary>
   
      public virtual CreditQueueTypeValueNode TransactionType
      {
         get { return _transactionType; }
         protected set { _transactionType = value; }
      }

       ///<summary>
       ///Gets or sets the value of ValueFrom.
       ///</summary>
   
      public virtual Int64ValueNode ValueFrom
      {
         get { return _valueFrom; }
         protected set { _valueFrom = value; }
      }

       ///<summary>
       ///Gets or sets the value of ValueTo.
       ///</summary>
   
      public virtual Int64ValueNode ValueTo
      {
         get { return _valueTo; }
         protected set { _valueTo = value; }
      }

       ///<summary>
       ///Gets or sets the value of NotChargedTransaction.
       ///</summary>
   
      public virtual BooleanValueNode NotChargedTransaction
      {
         get { return _notChargedTransaction; }
         protected set { _notChargedTransaction = value; }
      }

       ///<summary>
       ///Gets or sets the value of StartIdx.
       ///</summary>
   
      public virtual Int64ValueNode StartIdx
      {
         get { return _startIdx; }
         protected set { _startIdx = value; }
      }

       ///<summary>
       ///Gets or sets the value of EndIdx.
       ///</summary>
   
      public virtual Int64ValueNode EndIdx
      {
         get { return _endIdx; }
         protected set { _endIdx = value; }
      }

       ///<summary>
       ///Gets or sets the value of OrderParam.
       ///</summary>
   
      public virtual PointActivityDetailSearchOrderParamValueNode OrderParam
      {
         get { return _orderParam; }
         protected set { _orderParam = value; }
      }


      public override bool IsDirty
      {
         get
         {
            // Dirty when the base node or any of the nineteen value nodes is dirty. Every field is
            // read directly, so this getter relies on the constructor having set all of them; a
            // node left null here throws on read. A field added to the class must also be added to
            // this chain, or edits to it will not mark the model dirty.
            return base.IsDirty || _allWords2Search.IsDirty || _exactPhrase2Search.IsDirty || _oneOrMoreWords2Search.IsDirty || _wordsToExclude2Search.IsDirty || _companyCode.IsDirty || _balancePointId.IsDirty || _creditQueueId.IsDirty || _transactionDateFrom.IsDirty || _transactionDateTo.IsDirty || _userToDisplayName.IsDirty || _events.IsDirty || _reference.IsDirty || _transactionType.IsDirty || _valueFrom.IsDirty || _valueTo.IsDirty || _notChargedTransaction.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
         }
      }
      
   #endregion

   
   #region [ Constructor ]
   
      /// <summary>
      /// Each value node is created and then registered with AddChildNode, so the tree holds one
      /// child per search field. The properties have protected setters, so the nodes are created
      /// once here and later code changes their contents, not the node instances.
      /// </summary>
      public PointActivityDetailSearchQueryParametersModelGenerated()
      {
      
         // Assign before AddChildNode: the property is what gets registered, so swapping the order
         // would register a null node.
         AllWords2Search = new StringValueNode();
         this.AddChildNode(AllWords2Search);

         ExactPhrase2Search = new StringValueNode();
         this.AddChildNode(ExactPhrase2Search);

         OneOrMoreWords2Search = new StringValueNode();
         this.AddChildNode(OneOrMoreWords2Search);

         WordsToExclude2Search = new StringValueNode();
         this.AddChildNode(WordsToExclude2Search);

         CompanyCode = new StringValueNode();
         this.AddChildNode(CompanyCode);

         // BalancePointId and CreditQueueId are 64-bit nodes, so identifiers beyond the Int32
         // range are carried as they are.
         BalancePointId = new Int64ValueNode();
         this.AddChildNode(BalancePointId);

         CreditQueueId = new Int64ValueNode();
         this.AddChildNode(CreditQueueId);

         // The transaction date range is held in two separate nodes. Nothing in this class checks
         // that the start date is on or before the end date.
         TransactionDateFrom = new DateTimeValueNode();
         this.AddChildNode(TransactionDateFrom);

         TransactionDateTo = new DateTimeValueNode();
         this.AddChildNode(TransactionDateTo);

         UserToDisplayName = new StringValueNode();
         this.AddChildNode(UserToDisplayName);

      
         Events = new StringValueNode();
         this.AddChildNode(Events);

         Reference = new StringValueNode();
         this.AddChildNode(Reference);

         // TransactionType uses the same CreditQueueTypeValueNode as Type on the result row, so a
         // filter value and a row value are of the same kind.
         TransactionType = new CreditQueueTypeValueNode();
         this.AddChildNode(TransactionType);

         // ValueFrom and ValueTo bound the value range. UsedPoints on the result row is only
         // Int32, so a bound above Int32.MaxValue can never match any row value.
         ValueFrom = new Int64ValueNode();
         this.AddChildNode(ValueFrom);

         ValueTo = new Int64ValueNode();
         this.AddChildNode(ValueTo);

         NotChargedTransaction = new BooleanValueNode();
         this.AddChildNode(NotChargedTransaction);

         // StartIdx and EndIdx bound the page of results. No ordering between them, and no
         // non-negative rule, is enforced here.
         StartIdx = new Int64ValueNode();
         this.AddChildNode(StartIdx);

         EndIdx = new Int64ValueNode();
         this.AddChildNode(EndIdx);

         OrderParam = new PointActivityDetailSearchOrderParamValueNode();
         this.AddChildNode(OrderParam);
      
      
		// The validator is set after every child exists, so anything it checks on the node sees a
		// fully built tree.
		base.Validator = new PointActivityDetailSearchQueryParametersModelValidator();

        }
        
   #endregion        

   }
}
