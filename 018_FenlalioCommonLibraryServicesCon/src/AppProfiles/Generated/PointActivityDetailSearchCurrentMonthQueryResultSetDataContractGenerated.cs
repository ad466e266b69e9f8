/*
 * Result data contract with three required int totals, Credit, Debit and NotCharged. It travels as
 * the QueryResult of PointActivityDetailSearchCurrentMonthResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]    
    public partial class PointActivityDetailSearchCurrentMonthQueryResultSetDataContractGenerated : EntityDataContract , IExtensibleDataObject
    {    
    	/// <summary>
    	/// Each total is an int, so it is always sent and reads 0 if the service never set it.
    	/// </summary>
    	private int _credit;
		private int _debit;
		private int _notCharged;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        		
		[DataMember(IsRequired = true)]		
		public int Credit
		{ 
			get { return _credit; }
			set {_credit = value; } 
		}

		[DataMember(IsRequired = true)]		
		public int Debit
		{ 
			get { return _debit; }
			set {_debit = value; } 
		}

		[DataMember(IsRequired = true)]		
		public int NotCharged
		{ 
			get { return _notCharged; }
			set {_notCharged = value; } 
		}

		/// <summary>
		/// Unknown elements from a newer sender are kept here, not dropped, for round trips.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }
    }
}
