/*
 * Defines the read shape of an AuctionBid: auction, bidder and bidding identifiers as strings, two
 * integer ranks, two decimal amounts and the numeric Id. All eight members are required on the
 * wire, so a message missing any of them fails to deserialize rather than falling back to
 * defaults. Property names are used unchanged as element names, lowercase first letters included.
 * Unknown elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Transfer Object (DTO) AuctionBidDataContract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class AuctionBidDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		private string _auctionId;
		private string _bidderId;
		private int _rank;
		private string _biddingId;
		private int _biddingRank;
		private decimal _biddingBidValue;
		private decimal _biddingTotalValue;
		private long _id;
        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// With no Order set, the serializer writes members in ordinal name order with uppercase
		/// first: Id, auctionId, bidderId, biddingBidValue, biddingId, biddingRank,
		/// biddingTotalValue, rank. Renaming a property therefore moves its element as well as
		/// renaming it.
		/// </summary>
		[DataMember(IsRequired = true)]
        public string auctionId
        {
        	get
        	{
        		return _auctionId;
        	}
            set
            {
            	_auctionId = value;
            }
        }

		[DataMember(IsRequired = true)]
        public string bidderId
        {
        	get
        	{
        		return _bidderId;
        	}
            set
            {
            	_bidderId = value;
            }
        }

		[DataMember(IsRequired = true)]
        public int rank
        {
        	get
        	{
        		return _rank;
        	}
            set
            {
            	_rank = value;
            }
        }

		[DataMember(IsRequired = true)]
        public string biddingId
        {
        	get
        	{
        		return _biddingId;
        	}
            set
            {
            	_biddingId = value;
            }
        }

		[DataMember(IsRequired = true)]
        public int biddingRank
        {
        	get
        	{
        		return _biddingRank;
        	}
            set
            {
            	_biddingRank = value;
            }
        }

		/// <summary>
		/// decimal keeps amounts exact in base ten, unlike double, and it is written as xs:decimal.
		/// </summary>
		[DataMember(IsRequired = true)]
        public decimal biddingBidValue
        {
        	get
        	{
        		return _biddingBidValue;
        	}
            set
            {
            	_biddingBidValue = value;
            }
        }

		[DataMember(IsRequired = true)]
        public decimal biddingTotalValue
        {
        	get
        	{
        		return _biddingTotalValue;
        	}
            set
            {
            	_biddingTotalValue = value;
            }
        }

		[DataMember(IsRequired = true)]
        public long Id
        {
        	get
        	{
        		return _id;
        	}
            set
            {
            	_id = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
          get
          {
            return _extensionDataField;
          }
          set
          {
            _extensionDataField = value;
          }
        }
	}
}
