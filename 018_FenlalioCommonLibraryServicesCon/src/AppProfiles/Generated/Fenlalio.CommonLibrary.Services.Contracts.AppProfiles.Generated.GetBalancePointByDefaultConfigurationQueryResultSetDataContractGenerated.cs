/*
 * Defines the serializable shape of one result row for the balance-point default-configuration
 * query: eighteen plain data members plus an extension-data slot. Each property only reads or
 * writes its backing field, with no validation or derived value, so data travels exactly as it was
 * set. GetBalancePointByDefaultConfigurationQueryResultSetDataContract derives from this class and
 * gives the public contract name. GetBalancePointByDefaultConfigurationResponseMessageGenerated
 * carries one instance in its QueryResult. The class derives from EntityDataContract and
 * implements IExtensibleDataObject, so elements the receiver does not know survive a read and
 * write round trip.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetBalancePointByDefaultConfigurationQueryResultSetDataContractGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationQueryResultSetDataContract
    /// </summary>

	[DataContractAttribute(Namespace="http://www.profiles.example/commonlibrary/AppProfiles")]
	[Serializable]
	public partial class GetBalancePointByDefaultConfigurationQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Fields
	    /// <summary>
	    /// Until assigned, string fields hold null, numeric fields 0, bool fields false and
	    /// DateTime fields DateTime.MinValue, and these defaults are what gets serialized.
	    /// </summary>
	    private string _companyCode; 
	    private string _userCode; 
	    /// <summary>
	    /// CreditPoints, DebitPoints, NotChargedPoints, Balance and PreviousBalance are independent
	    /// ints. With CreditPoints 10 and DebitPoints 3, Balance still holds whatever was assigned
	    /// rather than 7, because nothing here computes it.
	    /// </summary>
	    private int _creditPoints; 
	    private int _debitPoints; 
	    private int _notChargedPoints; 
	    /// <summary>
	    /// A movement date that is never set goes out as DateTime.MinValue, since every member is
	    /// written.
	    /// </summary>
	    private DateTime _firstMovement; 
	    private DateTime _lastMovement; 
	    private bool _bPIsVisible; 
	    private long _id; 
	    private int _balance; 
	    private int _previousBalance; 
	    private string _creditQueueName; 
	    /// <summary>
	    /// CreditQueueId is a long, while CreditQueueName and FallBackCreditQueueName are separate
	    /// strings, and nothing ties the id to either name.
	    /// </summary>
	    private long _creditQueueId; 
	    private string _fallBackCreditQueueName; 
	    private bool _canGoNegative; 
	    private bool _unLimited; 
	    private bool _isVisible; 
	    private int _versionNumber; 
	    /// <summary>
	    /// Keeps the extension data out of field-based [Serializable] serialization. Unknown
	    /// elements are carried only through the data-contract path by way of ExtensionData.
	    /// </summary>
	    [NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion		
		
		#region Properties

		/// <summary>
		/// IsRequired = true makes DataContractSerializer reject an incoming row that has no
		/// CompanyCode element. A null string is still written as a nil element, because
		/// EmitDefaultValue keeps its default. With no Order given, members are written in
		/// alphabetical order of their names, not in the order they are declared here.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string CompanyCode
		{
		    get{ 
                    return _companyCode;	
		    }
		    set{
                    _companyCode = value;
            }
		}


        [DataMember(IsRequired = true)]
		public string UserCode
		{
		    get{ 
                    return _userCode;	
		    }
		    set{
                    _userCode = value;
            }
		}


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
		public int NotChargedPoints
		{
		    get{ 
                    return _notChargedPoints;	
		    }
		    set{
                    _notChargedPoints = value;
            }
		}


        [DataMember(IsRequired = true)]
		public DateTime FirstMovement
		{
		    get{ 
                    return _firstMovement;	
		    }
		    set{
                    _firstMovement = value;
            }
		}


        [DataMember(IsRequired = true)]
		public DateTime LastMovement
		{
		    get{ 
                    return _lastMovement;	
		    }
		    set{
                    _lastMovement = value;
            }
		}


        /// <summary>
        /// BPIsVisible and IsVisible are two separate required flags, and setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember(IsRequired = true)]
		public bool BPIsVisible
		{
		    get{ 
                    return _bPIsVisible;	
		    }
		    set{
                    _bPIsVisible = value;
            }
		}


        [DataMember(IsRequired = true)]
		public long Id
		{
		    get{ 
                    return _id;	
		    }
		    set{
                    _id = value;
            }
		}


        [DataMember(IsRequired = true)]
		public int Balance
		{
		    get{ 
                    return _balance;	
		    }
		    set{
                    _balance = value;
            }
		}


        [DataMember(IsRequired = true)]
		public int PreviousBalance
		{
		    get{ 
                    return _previousBalance;	
		    }
		    set{
                    _previousBalance = value;
            }
		}


        [DataMember(IsRequired = true)]
		public string CreditQueueName
		{
		    get{ 
                    return _creditQueueName;	
		    }
		    set{
                    _creditQueueName = value;
            }
		}


        [DataMember(IsRequired = true)]
		public long CreditQueueId
		{
		    get{ 
                    return _creditQueueId;	
		    }
		    set{
                    _creditQueueId = value;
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


        /// <summary>
        /// CanGoNegative and UnLimited are stored as given, and nothing here checks Balance against
        /// them.
        /// </summary>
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


        [DataMember(IsRequired = true)]
		public bool IsVisible
		{
		    get{ 
                    return _isVisible;	
		    }
		    set{
                    _isVisible = value;
            }
		}


        [DataMember(IsRequired = true)]
		public int VersionNumber
		{
		    get{ 
                    return _versionNumber;	
		    }
		    set{
                    _versionNumber = value;
            }
		}



		/// <summary>
		/// ExtensionData is not a DataMember. The serializer fills it through IExtensibleDataObject
		/// with elements it did not recognise on read and writes them back on the next write.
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
