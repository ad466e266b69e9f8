using Fenlalio.CommonLibrary.Services.Security;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Data.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Services.Search;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.ObjectModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Validation;
using Fenlalio.CommonLibrary.Configurations.Procurement;
using Fenlalio.CommonLibrary.Entities.Library;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Configurations.Procurement.Request;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Pipeline;
using Fenlalio.CommonLibrary.Entities.AuctionEngine;
using Fenlalio.CommonLibrary.Entities.BAC;
using Fenlalio.CommonLibrary.Entities.BiddingEngine;
using Fenlalio.CommonLibrary.Entities.Billing;
using Fenlalio.CommonLibrary.Entities.Comments;
using Fenlalio.CommonLibrary.Entities.Community;
using Fenlalio.CommonLibrary.Entities.ContractManagement;
using Fenlalio.CommonLibrary.Entities.DropDown;
using Fenlalio.CommonLibrary.Entities.Evaluation;
using Fenlalio.CommonLibrary.Entities.Evaluation_Tool;
using Fenlalio.CommonLibrary.Entities.GeneralDoc;
using Fenlalio.CommonLibrary.Entities.GlobalIndex;
using Fenlalio.CommonLibrary.Entities.GlobalRepository;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.MarketData;
using Fenlalio.CommonLibrary.Entities.MarketData.Common;
using Fenlalio.CommonLibrary.Entities.Messaging;
using Fenlalio.CommonLibrary.Entities.Monitoring;
using Fenlalio.CommonLibrary.Entities.PostAwardManagement.Messaging;
using Fenlalio.CommonLibrary.Entities.ProcedurePlanning;
using Fenlalio.CommonLibrary.Entities.Questionnaire;
using Fenlalio.CommonLibrary.Entities.Scheduling;
using Fenlalio.CommonLibrary.Entities.TenderingProcedure;
using Fenlalio.CommonLibrary.Entities.Translation;
using Fenlalio.CommonLibrary.Entities.VIP;
using Fenlalio.CommonLibrary.Entities.Fenlalio_Processing;
using Fenlalio.CommonLibrary.Entities.Fenlalio_Publishing;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	/// <summary>
	/// Carries the Ids of rows to delete as a plain list of longs; unlike the insert and update
	/// tables it defines no columns of its own and relies on the base class for the record shape.
	/// </summary>
	public class ServiceDirectInvitationConfigurationDeleteTable : DeleteTable
	{
        /// <summary>
        /// The sequence is handed unchanged to the base class. No check is made here for
        /// duplicates, an empty sequence or Id values of zero.
        /// </summary>
        public ServiceDirectInvitationConfigurationDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
