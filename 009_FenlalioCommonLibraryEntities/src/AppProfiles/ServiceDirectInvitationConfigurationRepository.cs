using Fenlalio.CommonLibrary.Services.Security;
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
using Fenlalio.CommonLibrary.Services.Contracts.Person;
using Fenlalio.CommonLibrary.Services.Logging;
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
	/// Concrete repository built on the generated base class; every insert, update, delete and
	/// lookup comes from there. Members added here are kept apart from generated code, so new
	/// queries or overrides for this entity belong in this class.
	/// </summary>
	public class ServiceDirectInvitationConfigurationRepository : ServiceDirectInvitationConfigurationRepositoryGenerated
	{
        /// <summary>
        /// The database name is handed straight to the base repository, which uses it to choose the
        /// database the stored procedures run against.
        /// </summary>
        public ServiceDirectInvitationConfigurationRepository(string databaseName) : base(databaseName) { }
    }
}
