/*
 * Holds the counts for a resume digest update, plus an owner company code, Id and VersionNumber,
 * as a data contract whose members are all required; ResumeDigestUpdateDataContract subclasses it
 * to give the contract name. The counts are plain ints with no checks, so negative values, or a
 * TotalOpportunities that disagrees with the other counts, pass through unchanged.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Members are written after any base members and in alphabetical order, starting Id,
	/// NumberOfAwards, NumberOfInvites, NumberOfOpportunitiesAllMarkets.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class ResumeDigestUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Constructors ]
		
		public ResumeDigestUpdateDataContractGenerated() : base()
		{
		}
		
		#endregion
		
		#region [ Properties ]
		
		private string _ownerCompanyCode;
		[DataMember(IsRequired=true)]
		public string OwnerCompanyCode
		{
			get
			{
				return this._ownerCompanyCode;
			}
			set
			{
				this._ownerCompanyCode = value;
			}
		}
		/// <summary>
		/// Because the member is required, a missing count makes deserialization fail instead of
		/// defaulting to 0; an int the sender never set is still sent as 0.
		/// </summary>
		private int _numberOfInvites;
		[DataMember(IsRequired=true)]
		public int NumberOfInvites
		{
			get
			{
				return this._numberOfInvites;
			}
			set
			{
				this._numberOfInvites = value;
			}
		}
		private int _numberOfOpportunitiesWithAccess;
		[DataMember(IsRequired=true)]
		public int NumberOfOpportunitiesWithAccess
		{
			get
			{
				return this._numberOfOpportunitiesWithAccess;
			}
			set
			{
				this._numberOfOpportunitiesWithAccess = value;
			}
		}
		private int _numberOfOpportunitiesAllMarkets;
		[DataMember(IsRequired=true)]
		public int NumberOfOpportunitiesAllMarkets
		{
			get
			{
				return this._numberOfOpportunitiesAllMarkets;
			}
			set
			{
				this._numberOfOpportunitiesAllMarkets = value;
			}
		}
		private int _numberOfAwards;
		[DataMember(IsRequired=true)]
		public int NumberOfAwards
		{
			get
			{
				return this._numberOfAwards;
			}
			set
			{
				this._numberOfAwards = value;
			}
		}
		private int _numberOfProposalsInEdition;
		[DataMember(IsRequired=true)]
		public int NumberOfProposalsInEdition
		{
			get
			{
				return this._numberOfProposalsInEdition;
			}
			set
			{
				this._numberOfProposalsInEdition = value;
			}
		}
		private int _totalOpportunities;
		[DataMember(IsRequired=true)]
		public int TotalOpportunities
		{
			get
			{
				return this._totalOpportunities;
			}
			set
			{
				this._totalOpportunities = value;
			}
		}
		private long _id;
		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private int _versionNumber;
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
			}
		}
		
		#endregion
		
		#region [ IExtensibleObjectData ]
		/// <summary>
		/// Starts null; DataContractSerializer fills it with unrecognized elements on read so they
		/// survive a round trip, while [NonSerialized] keeps it out of [Serializable] formatters.
		/// </summary>
		[NonSerialized]
		System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
	}
}
