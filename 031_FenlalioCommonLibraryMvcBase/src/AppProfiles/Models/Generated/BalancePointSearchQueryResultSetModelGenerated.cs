using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// One row of a balance point search result, with credited, debited, balance and uncharged
	/// point counts.
	/// </summary>
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Constructors

        /// <summary>
        /// All child nodes are created and registered here, so none of the properties starts out
        /// null.
        /// </summary>
        public BalancePointSearchQueryResultSetModelGenerated()
            : base()
        {
            #region Instantiation of collections/objects

            // Identifiers are 64-bit while the point counts are 32-bit.
            this.BalanceId = new Int64ValueNode();
            this.AddChildNode(this.BalanceId);

            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);

            this.CreditQueueId = new Int64ValueNode();
            this.AddChildNode(this.CreditQueueId);

            this.CreditPoints = new Int32ValueNode();
            this.AddChildNode(this.CreditPoints);

            this.DebitPoints = new Int32ValueNode();
            this.AddChildNode(this.DebitPoints);

            // Balance is carried as its own field and is not computed here from the credit and
            // debit points.
            this.Balance = new Int32ValueNode();
            this.AddChildNode(this.Balance);

            this.NotChargedPoints = new Int32ValueNode();
            this.AddChildNode(this.NotChargedPoints);
            
            #endregion



            #region Define validator

            // Rules come from the concrete result validator.
            this.Validator = new BalancePointSearchQueryResultSetModelValidator();

            #endregion
        }
        #endregion

        #region Properties

        private Int64ValueNode _balanceId;
        
        /// <summary>
        /// Getter returns Get value from node named 'BalanceId'. Setter sets value. 
        /// </summary>
        public virtual Int64ValueNode BalanceId
        {
            get { return _balanceId; }
            // Protected setter: callers change the node's value, never the node itself.
            protected set
            {
                _balanceId = value;
            }
        }
        private StringValueNode _name;
        
        /// <summary>
        /// Getter returns Get value from node named 'Name'. Setter sets value. 
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }
        private Int64ValueNode _creditQueueId;
        
        /// <summary>
        /// Getter returns Get value from node named 'CreditQueueId'. Setter sets value. 
        /// </summary>
        public virtual Int64ValueNode CreditQueueId
        {
            get { return _creditQueueId; }
            protected set
            {
                _creditQueueId = value;
            }
        }
        private Int32ValueNode _creditPoints;
        
        /// <summary>
        /// Getter returns Get value from node named 'CreditPoints'. Setter sets value. 
        /// </summary>
        public virtual Int32ValueNode CreditPoints
        {
            get { return _creditPoints; }
            protected set
            {
                _creditPoints = value;
            }
        }
        private Int32ValueNode _debitPoints;
        
        /// <summary>
        /// Getter returns Get value from node named 'DebitPoints'. Setter sets value. 
        /// </summary>
        public virtual Int32ValueNode DebitPoints
        {
            get { return _debitPoints; }
            protected set
            {
                _debitPoints = value;
            }
        }
        private Int32ValueNode _balance;
        
        /// <summary>
        /// Getter returns Get value from node named 'Balance'. Setter sets value. 
        /// </summary>
        public virtual Int32ValueNode Balance
        {
            get { return _balance; }
            protected set
            {
                _balance = value;
            }
        }
        private Int32ValueNode _notChargedPoints;
        
        /// <summary>
        /// Getter returns Get value from node named 'NotChargedPoints'. Setter sets value. 
        /// </summary>
        public virtual Int32ValueNode NotChargedPoints
        {
            get { return _notChargedPoints; }
            protected set
            {
                _notChargedPoints = value;
            }
        }
        #endregion



        #region Properties

        /// <summary>
        /// Returns TRUE if current node or any of child nodes are dirty. 
        /// </summary>
        public override Boolean IsDirty
        {
            // A new field must be added to this check too, or its edits are missed.
            get
            {
                // Reads backing fields directly, relying on the constructor having filled them.
                return base.IsDirty || this._balanceId.IsDirty || this._name.IsDirty || this._creditQueueId.IsDirty || this._creditPoints.IsDirty || this._debitPoints.IsDirty || this._balance.IsDirty || this._notChargedPoints.IsDirty;
            }
        }
        #endregion

    }
}
