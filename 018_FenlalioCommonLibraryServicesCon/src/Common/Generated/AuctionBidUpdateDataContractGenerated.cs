/*
 * Defines what an AuctionBid update must send: the same eight members as the read and create
 * contracts, all required, plus a required VersionNumber. VersionNumber is the only member that
 * sets this shape apart from the other two. Missing elements fail deserialization, and unknown
 * ones are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Contract for Data Updates of the AuctionBid entity.
	/// The Update Operation receives this DataContract when updating.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class AuctionBidUpdateDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		private string _auctionId;
		private string _bidderId;
		private int _rank;
		private string _biddingId;
		private int _biddingRank;
		private decimal _biddingBidValue;
		private decimal _biddingTotalValue;
		/// <summary>
		/// Id is required on update just as on create, so both sides must send it explicitly.
		/// </summary>
		private long _id;
		private int _versionNumber;
        /// <summary>
        /// NonSerialized drops extension data from binary serialization under [Serializable]. The
        /// data contract serializer still round-trips it through the ExtensionData property.
        /// </summary>
        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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

		/// <summary>
		/// This is a required int, so an update without it is rejected instead of being read as 0.
		/// A caller filling this contract from an AuctionBidDataContract finds no VersionNumber
		/// there to copy and must set it separately.
		/// </summary>
		[DataMember(IsRequired = true)]
        public int VersionNumber
        {
        	get
        	{
        		return _versionNumber;
        	}
            set
            {
            	_versionNumber = value;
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
