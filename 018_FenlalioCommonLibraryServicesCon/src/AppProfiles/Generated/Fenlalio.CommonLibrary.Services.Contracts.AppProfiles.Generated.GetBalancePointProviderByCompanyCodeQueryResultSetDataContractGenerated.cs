/*
 * Result row for the balance-point provider query. Each row holds credit and debit points, a
 * fallback credit queue name and two flags, and every one of them is a required data member. It is
 * a narrower row than GetBalancePointByDefaultConfigurationQueryResultSetDataContractGenerated and
 * has no company, user, balance or queue-id members.
 * GetBalancePointProviderByCompanyCodeResponseMessageGenerated returns these rows in a
 * CustomListDataContract, and the public partial subclass supplies the contract name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetBalancePointProviderByCompanyCodeQueryResultSetDataContractGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeQueryResultSetDataContract
    /// </summary>

	[DataContractAttribute(Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[Serializable]
	public partial class GetBalancePointProviderByCompanyCodeQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Fields
	    /// <summary>
	    /// These are plain ints with no range check, so negative values such as -5 pass through
	    /// unchanged.
	    /// </summary>
	    private int _creditPoints; 
	    private int _debitPoints; 
	    private string _fallBackCreditQueueName; 
	    /// <summary>
	    /// Both flags default to false, and that is what is serialized when a row is built without
	    /// setting them.
	    /// </summary>
	    private bool _canGoNegative; 
	    private bool _unLimited; 
	    [NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion		
		
		#region Properties

		/// <summary>
		/// With IsRequired = true, reading a row with no CreditPoints element fails instead of
		/// quietly defaulting to 0.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int CreditPoints
		{
		    get{ 
                    return _creditPoints;	
		    }
		    set{
                    _creditPoints = value;
            }
		}


        [DataMember(IsRequired = true)]
		public int DebitPoints
		{
		    get{ 
                    return _debitPoints;	
		    }
		    set{
                    _debitPoints = value;
            }
		}


        [DataMember(IsRequired = true)]
		public string FallBackCreditQueueName
		{
		    get{ 
                    return _fallBackCreditQueueName;	
		    }
		    set{
                    _fallBackCreditQueueName = value;
            }
		}


        [DataMember(IsRequired = true)]
		public bool CanGoNegative
		{
		    get{ 
                    return _canGoNegative;	
		    }
		    set{
                    _canGoNegative = value;
            }
		}


        [DataMember(IsRequired = true)]
		public bool UnLimited
		{
		    get{ 
                    return _unLimited;	
		    }
		    set{
                    _unLimited = value;
            }
		}



		/// <summary>
		/// Holds elements not known to this contract so they can be written back unchanged.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get {
			    return _extensionDataField;
			}
			set	{
			    _extensionDataField = value;
			}
		}

		#endregion
    }

}
