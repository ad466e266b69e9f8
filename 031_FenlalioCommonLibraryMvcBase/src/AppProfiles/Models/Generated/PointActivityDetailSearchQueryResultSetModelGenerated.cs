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
   /// Use the class <see cref="PointActivityDetailSearchQueryResultSetModel"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryResultSetModelGenerated : MVCModelBase
   {
   #region [ Data Members ]
   
      private Int64ValueNode _id;                                                      
      private StringValueNode _transactionReference;                                   
      private StringValueNode _actionName;                                             
      private CreditQueueTypeValueNode _type;                                          
      private Int32ValueNode _usedPoints;                                              
      private BooleanValueNode _notCharged;                                            
      private DateTimeValueNode _date;                                                 
      private DateTimeValueNode _expirationDate;                                       
      private StringValueNode _userToDisplayName;                                      
   #endregion
      
   #region [ Properties ]
   
       ///<summary>
       ///Gets or sets the value of Id.
       ///</summary>
   
      public virtual Int64ValueNode Id
      {
         get { return _id; }
         protected set { _id = value; }
      }

       ///<summary>
       ///Gets or sets the value of TransactionReference.
       ///</summary>
   
      public virtual StringValueNode TransactionReference
      {
         get { return _transactionReference; }
         protected set { _transactionReference = value; }
      }

       ///<summary>
       ///Gets or sets the value of ActionName.
       ///</summary>
   
      public virtual StringValueNode ActionName
      {
         get { return _actionName; }
         protected set { _actionName = value; }
      }

       ///<summary>
       ///Gets or sets the value of Type.
       ///</summary>
   
      public virtual CreditQueueTypeValueNode Type
      {
         get { return _type; }
         protected set { _type = value; }
      }

       ///<summary>
       ///Gets or sets the value of UsedPoints.
       ///</summary>
   
      public virtual Int32ValueNode UsedPoints
      {
         get { return _usedPoints; }
         protected set { _usedPoints = value; }
      }

       ///<summary>
       ///Gets or sets the value of NotCharged.
       ///</summary>
   
      public virtual BooleanValueNode NotCharged
      {
         get { return _notCharged; }
         protected set { _notCharged = value; }
      }

       ///<summary>
       ///Gets or sets the value of Date.
       ///</summary>
   
      public virtual DateTimeValueNode Date
      {
         get { return _date; }
         protected set { _date = value; }
      }

       ///<summary>
       ///Gets or sets the value of ExpirationDate.
       ///</summary>
   
      public virtual DateTimeValueNode ExpirationDate
      {
         get { return _expirationDate; }
         protected set { _expirationDate = value; }
      }

       ///<summary>
       ///Gets or sets the value of UserToDisplayName.
       ///</summary>
   
      public virtual StringValueNode UserToDisplayName
      {
         get { return _userToDisplayName; }
         protected set { _userToDisplayName = value; }
      }


      public override bool IsDirty
      {
         get
         {
            // Covers the base node and all nine fields. A new field must be added to this chain,
            // or edits to it will not mark the row dirty. Every field must be non-null, which the
            // constructor guarantees.
            return base.IsDirty || _id.IsDirty || _transactionReference.IsDirty || _actionName.IsDirty || _type.IsDirty || _usedPoints.IsDirty || _notCharged.IsDirty || _date.IsDirty || _expirationDate.IsDirty || _userToDisplayName.IsDirty;
         }
      }
      
   #endregion

   
   #region [ Constructor ]
   
      /// <summary>
      /// One child node is created and registered for each row field, and the validator is attached
      /// last, once every child exists.
      /// </summary>
      public PointActivityDetailSearchQueryResultSetModelGenerated()
      {
      
         Id = new Int64ValueNode();
         this.AddChildNode(Id);

         TransactionReference = new StringValueNode();
         this.AddChildNode(TransactionReference);

         ActionName = new StringValueNode();
         this.AddChildNode(ActionName);

         Type = new CreditQueueTypeValueNode();
         this.AddChildNode(Type);

         // UsedPoints is a 32-bit value, unlike the 64-bit Id and the 64-bit value filters in the
         // search parameters.
         UsedPoints = new Int32ValueNode();
         this.AddChildNode(UsedPoints);

         NotCharged = new BooleanValueNode();
         this.AddChildNode(NotCharged);

         // Date and ExpirationDate are independent nodes. Nothing in this class relates the two or
         // checks their order.
         Date = new DateTimeValueNode();
         this.AddChildNode(Date);

         ExpirationDate = new DateTimeValueNode();
         this.AddChildNode(ExpirationDate);

         UserToDisplayName = new StringValueNode();
         this.AddChildNode(UserToDisplayName);
      
      
		base.Validator = new PointActivityDetailSearchQueryResultSetModelValidator();

        }
        
   #endregion        

   }
}
