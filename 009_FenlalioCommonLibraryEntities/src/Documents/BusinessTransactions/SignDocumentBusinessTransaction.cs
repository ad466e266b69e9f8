using CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Security.Cryptography.X509Certificates;
using AlneDex.CertificateValidator.Client;
using System.ServiceModel;
using AlneDex.Community.Document.Client;
using Fenlalio.CommonLibrary.Exceptions;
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
