/*
 * Base entity model for an auction bid. It keeps seven typed value nodes as children of the
 * entity. The constructor creates and attaches each node and assigns the validator. IsDirty folds
 * the children's flags into the base flag, and Clone copies their values into a fresh
 * AuctionBidModel.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated

{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

 
					
	[Serializable()]
	public abstract class AuctionBidModelGenerated : MVCEntityModelBase
	{
	   
		

		
		/// <summary>
		/// IsDirty reads these backing fields directly. A protected setter only stores the field
		/// and does not call AddChildNode.
		/// </summary>
		private StringValueNode _auctionId;
        public virtual StringValueNode auctionId
		{
			get { return _auctionId; }
			protected set { _auctionId = value; }
		}

				
		private StringValueNode _bidderId;
        public virtual StringValueNode bidderId
		{
			get { return _bidderId; }
			protected set { _bidderId = value; }
		}

				
		private Int32ValueNode _rank;
        public virtual Int32ValueNode rank
		{
			get { return _rank; }
			protected set { _rank = value; }
		}

				
		private StringValueNode _biddingId;
        public virtual StringValueNode biddingId
		{
			get { return _biddingId; }
			protected set { _biddingId = value; }
		}

				
		private Int32ValueNode _biddingRank;
        public virtual Int32ValueNode biddingRank
		{
			get { return _biddingRank; }
			protected set { _biddingRank = value; }
		}

				
		private DecimalValueNode _biddingBidValue;
        public virtual DecimalValueNode biddingBidValue
		{
			get { return _biddingBidValue; }
			protected set { _biddingBidValue = value; }
		}

				
		private DecimalValueNode _biddingTotalValue;
        public virtual DecimalValueNode biddingTotalValue
		{
			get { return _biddingTotalValue; }
			protected set { _biddingTotalValue = value; }
		}




		#region node and collection related members

		
		
		/// <summary>
		/// True if the base entity or any of the seven nodes is dirty. For example, editing only
		/// rank marks the whole bid dirty.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||_auctionId.IsDirty || _bidderId.IsDirty || _rank.IsDirty || _biddingId.IsDirty || _biddingRank.IsDirty || _biddingBidValue.IsDirty || _biddingTotalValue.IsDirty;
            }
        }

		#region constructors
		/// <summary>
		/// Each AddChildNode attaches the node to the tree. A new property also needs lines in
		/// IsDirty and Clone.
		/// </summary>
		public AuctionBidModelGenerated()
        {
			
			auctionId = new StringValueNode();
			this.AddChildNode(auctionId);
			bidderId = new StringValueNode();
			this.AddChildNode(bidderId);
			rank = new Int32ValueNode();
			this.AddChildNode(rank);
			biddingId = new StringValueNode();
			this.AddChildNode(biddingId);
			biddingRank = new Int32ValueNode();
			this.AddChildNode(biddingRank);
			biddingBidValue = new DecimalValueNode();
			this.AddChildNode(biddingBidValue);
			biddingTotalValue = new DecimalValueNode();
			this.AddChildNode(biddingTotalValue);
			
			this.Validator = new AuctionBidModelValidator();

		}
		
        


		#endregion //constructors
		#endregion node and collection related members

        /// <summary>
        /// Same as Clone(false), so the copy keeps the source Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Copies values into new nodes, so the clone and the source share no nodes. With
        /// markAsNew, the clone is marked new and given a random Id.
        /// </summary>
        public virtual AuctionBidModel Clone(bool markAsNew)
        {
            AuctionBidModel cloned = new AuctionBidModel();
			cloned.auctionId.Value = auctionId.Value;
			cloned.bidderId.Value = bidderId.Value;
			cloned.rank.Value = rank.Value;
			cloned.biddingId.Value = biddingId.Value;
			cloned.biddingRank.Value = biddingRank.Value;
			cloned.biddingBidValue.Value = biddingBidValue.Value;
			cloned.biddingTotalValue.Value = biddingTotalValue.Value;
			cloned.Id.Value = this.Id.Value;
            
            if (markAsNew)
            {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }

            return cloned;
        }
	}

}
