using Fenlalio.CommonLibrary.Bootstrap;
using CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Security.Cryptography.X509Certificates;
using AlneDex.CertificateValidator.Client;
using System.ServiceModel;
using AlneDex.Community.Document.Client;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.ApplicationServices.CommonInfrastructure.Utils;
using Fenlalio.CommonLibrary.Entities.SourceObjectConstraints;
using Fenlalio.CommonLibrary.Entities.SystemParameters;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Globalization;
using System.Net.Mail;
using AlneDex.BatchInput;
using Community.Entities.UserTypes;
using Community.Entities.Companies;
using AlneDex.Services.Community.Contracts;
using CodeMadeSimple.Common;
using Aspose.Cells;
using CommonLibrary.Services.Utils;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
}
