using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Contract for Data Creation of the AuctionBid entity.
	/// The Create Operation receives this DataContract.
	/// Note that each CreateDataContract defines all mandatory properties of the related UpdateDataContract and this Entity.
	/// The intention is that create contracts, in most operations, don't needs to be exactly the same of an existent DataContract. 
	/// This way we can better restrict lacks on middle layer (instead of only following database constraints).  
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class AuctionBidCreateDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Every member here is required, including Id. A create message that leaves out any
		/// element fails deserialization, even though Id for a new bid may simply be 0.
		/// </summary>
		private string _auctionId;
		private string _bidderId;
		/// <summary>
		/// The rank fields are ints, so an unset value arrives as 0. IsRequired only ensures the
		/// element exists, and it does not prevent 0.
		/// </summary>
		private int _rank;
		private string _biddingId;
		private int _biddingRank;
		/// <summary>
		/// The monetary values use decimal to avoid binary rounding. For example, 0.1m + 0.2m is
		/// exactly 0.3m. Changing them to double would alter both precision and the wire type.
		/// </summary>
		private decimal _biddingBidValue;
		private decimal _biddingTotalValue;
		private long _id;
        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// The lower-case property names are the serialized element names, because DataMember sets
		/// no Name. Renaming a property to PascalCase changes the wire contract.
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
        		// For create contracts, Id is still marked required, so the element must be sent
        		// even though the service assigns the real identity.
        		return _id;
        	}
            set
            {
            	_id = value;
            }
        }

        /// <summary>
        /// This is excluded from the DataMembers and keeps unknown elements for round-tripping.
        /// </summary>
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
