/*
 * Provides a group of service operations on the shared CommonServiceGenerated partial class, each
 * in two layers: a public virtual entry method that passes the request and its implementation
 * method to the generic Execute, and a protected virtual implementation that does the work. Each
 * implementation method here follows the same path. It opens a RepositoryContext and creates the
 * operation's business transaction from three context objects built from request.Info. It then
 * converts the request into transaction input with CommonServiceAdapter.Transform, runs Execute,
 * and converts the output back into the response message. No state is shared between calls,
 * because every call builds its own context and transaction.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public abstract partial class CommonServiceGenerated : ServiceImplementationBase
    {
        #region InitErrorPageModel
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual InitErrorPageModelResponseMessage InitErrorPageModel(InitErrorPageModelRequestMessage request)
        {
            // Hands the request and the method group InitErrorPageModelImplementation to Execute
            // and returns whatever Execute produces without changing it. Because both this method
            // and the implementation are virtual, a derived class can replace either the whole
            // call path or only the work done inside it.
            return Execute<InitErrorPageModelRequestMessage, InitErrorPageModelResponseMessage>(request, InitErrorPageModelImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual InitErrorPageModelResponseMessage InitErrorPageModelImplementation(InitErrorPageModelRequestMessage request)
        {
            // Stays null until the output conversion at the end of the inner block succeeds. If
            // any earlier step throws, the method leaves by exception instead of returning a
            // partial response.
            InitErrorPageModelResponseMessage result = null;

            // Being the outer using, the repository context is disposed after the transaction, in
            // reverse order of creation. This also happens when Execute or a conversion throws.
            using (RepositoryContext repository = new RepositoryContext())
            {
                // All three context objects are built from the same request.Info. A null request
                // therefore throws a NullReferenceException here, before any input is converted.
                using (InitErrorPageModelBusinessTransaction transaction =
                       new InitErrorPageModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Transform is overloaded, and the overload is picked at compile time from the
                    // argument type. This call maps the request message to transaction input, and
                    // the later call maps transaction output to the response message.
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    // Output is read only after Execute returns and while the transaction is still
                    // inside its using block, so it is converted before the transaction is
                    // disposed.
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region GetCounterTypeMappingsByObjectType
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual GetCounterTypeMappingsByObjectTypeResponseMessage GetCounterTypeMappingsByObjectType(GetCounterTypeMappingsByObjectTypeRequestMessage request)
        {
            // Same delegation as the other entry points. Overriding this method bypasses Execute
            // for this operation, while overriding the implementation method keeps the call going
            // through Execute.
            return Execute<GetCounterTypeMappingsByObjectTypeRequestMessage, GetCounterTypeMappingsByObjectTypeResponseMessage>(request, GetCounterTypeMappingsByObjectTypeImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual GetCounterTypeMappingsByObjectTypeResponseMessage GetCounterTypeMappingsByObjectTypeImplementation(GetCounterTypeMappingsByObjectTypeRequestMessage request)
        {
            GetCounterTypeMappingsByObjectTypeResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                // A fresh ApplicationInfo, SessionInfo and ProcessInfo are created for every call,
                // so nothing built for an earlier call is reused.
                using (GetCounterTypeMappingsByObjectTypeBusinessTransaction transaction =
                       new GetCounterTypeMappingsByObjectTypeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    // If Execute throws, the output conversion below is skipped. Both using blocks
                    // then unwind and dispose the transaction and the repository context.
                    transaction.Execute();
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region InitContentItemViewModel
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual InitContentItemViewModelResponseMessage InitContentItemViewModel(InitContentItemViewModelRequestMessage request)
        {
            // Returns the response produced by Execute for InitContentItemViewModelImplementation.
            return Execute<InitContentItemViewModelRequestMessage, InitContentItemViewModelResponseMessage>(request, InitContentItemViewModelImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual InitContentItemViewModelResponseMessage InitContentItemViewModelImplementation(InitContentItemViewModelRequestMessage request)
        {
            InitContentItemViewModelResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                // Each of the three context constructors receives the same request.Info object, so
                // they all describe the same caller and call.
                using (InitContentItemViewModelBusinessTransaction transaction =
                       new InitContentItemViewModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The input must be assigned before Execute runs, because Execute is called on
                    // the transaction with no arguments and takes its data from the transaction
                    // itself.
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region GetMetaObjectContextByCompanyCodeAndClassName
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage GetMetaObjectContextByCompanyCodeAndClassName(GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage request)
        {
            // Entry point for the lookup by company code and class name. The request is passed
            // unchanged to Execute together with the implementation method.
            return Execute<GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage, GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage>(request, GetMetaObjectContextByCompanyCodeAndClassNameImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage GetMetaObjectContextByCompanyCodeAndClassNameImplementation(GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage request)
        {
            GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                // The transaction type is specific to this operation, while the construction
                // pattern matches every other operation here.
                using (GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransaction transaction =
                       new GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    // The response message is built from transaction.Output, so the contents of
                    // the response come from what the transaction placed in its output during
                    // Execute.
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region GetAsyncRequestByUniqueIdentifier
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual GetAsyncRequestByUniqueIdentifierResponseMessage GetAsyncRequestByUniqueIdentifier(GetAsyncRequestByUniqueIdentifierRequestMessage request)
        {
            // Entry point for the lookup by unique identifier. It passes the request and
            // GetAsyncRequestByUniqueIdentifierImplementation to Execute.
            return Execute<GetAsyncRequestByUniqueIdentifierRequestMessage, GetAsyncRequestByUniqueIdentifierResponseMessage>(request, GetAsyncRequestByUniqueIdentifierImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual GetAsyncRequestByUniqueIdentifierResponseMessage GetAsyncRequestByUniqueIdentifierImplementation(GetAsyncRequestByUniqueIdentifierRequestMessage request)
        {
            GetAsyncRequestByUniqueIdentifierResponseMessage result = null;

            // A new RepositoryContext is created per call and disposed when the call ends, so no
            // context outlives a single request.
            using (RepositoryContext repository = new RepositoryContext())
            {
                using (GetAsyncRequestByUniqueIdentifierBusinessTransaction transaction =
                       new GetAsyncRequestByUniqueIdentifierBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    // The converted output becomes the result, and the method returns it after
                    // both using blocks have disposed their objects.
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region InitLogOutModel
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual InitLogOutModelResponseMessage InitLogOutModel(InitLogOutModelRequestMessage request)
        {
            // Delegates the log-out model request to Execute with InitLogOutModelImplementation.
            return Execute<InitLogOutModelRequestMessage, InitLogOutModelResponseMessage>(request, InitLogOutModelImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual InitLogOutModelResponseMessage InitLogOutModelImplementation(InitLogOutModelRequestMessage request)
        {
            InitLogOutModelResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                // The transaction is disposed at the end of this block, before the repository
                // context that encloses it.
                using (InitLogOutModelBusinessTransaction transaction =
                       new InitLogOutModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion

        #region InitFolderEditModel
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual InitFolderEditModelResponseMessage InitFolderEditModel(InitFolderEditModelRequestMessage request)
        {
            // Delegates the folder edit model request to Execute with
            // InitFolderEditModelImplementation.
            return Execute<InitFolderEditModelRequestMessage, InitFolderEditModelResponseMessage>(request, InitFolderEditModelImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual InitFolderEditModelResponseMessage InitFolderEditModelImplementation(InitFolderEditModelRequestMessage request)
        {
            InitFolderEditModelResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                using (InitFolderEditModelBusinessTransaction transaction =
                       new InitFolderEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input, Execute and Output are used in this fixed order. Reordering them
                    // would read Output before the transaction has run.
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region InitContentItemEditModel
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual InitContentItemEditModelResponseMessage InitContentItemEditModel(InitContentItemEditModelRequestMessage request)
        {
            // Delegates the content item edit model request to Execute with
            // InitContentItemEditModelImplementation.
            return Execute<InitContentItemEditModelRequestMessage, InitContentItemEditModelResponseMessage>(request, InitContentItemEditModelImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual InitContentItemEditModelResponseMessage InitContentItemEditModelImplementation(InitContentItemEditModelRequestMessage request)
        {
            InitContentItemEditModelResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                using (InitContentItemEditModelBusinessTransaction transaction =
                       new InitContentItemEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    // The result is set only here, so on success the returned response is always
                    // the converted transaction output.
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion

        #region InitGoogleReCaptchaModel
        /// <summary>
        /// Entry point for the reCAPTCHA model operation. Like the others, it hands the request and
        /// its implementation method to Execute and returns the response Execute gives back.
        /// </summary>
        public virtual InitGoogleReCaptchaModelResponseMessage InitGoogleReCaptchaModel(InitGoogleReCaptchaModelRequestMessage request)
        {
            return Execute<InitGoogleReCaptchaModelRequestMessage, InitGoogleReCaptchaModelResponseMessage>(request, InitGoogleReCaptchaModelImplementation);
        }

        /// <summary>
        /// Builds the reCAPTCHA model response through the same steps as the other implementations:
        /// context objects from request.Info, input conversion, Execute, and output conversion
        /// inside nested using blocks.
        /// </summary>
        protected virtual InitGoogleReCaptchaModelResponseMessage InitGoogleReCaptchaModelImplementation(InitGoogleReCaptchaModelRequestMessage request)
        {
            InitGoogleReCaptchaModelResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                using (InitGoogleReCaptchaModelBusinessTransaction transaction =
                       new InitGoogleReCaptchaModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request is mapped to this transaction's input type by the matching
                    // Transform overload, chosen from the request message type.
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    transaction.Execute();
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion

        #region MetaObjectContextDeactivate
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivate(MetaObjectContextDeactivateRequestMessage request)
        {
            // Delegates the deactivation request to Execute with
            // MetaObjectContextDeactivateImplementation and returns the response unchanged.
            return Execute<MetaObjectContextDeactivateRequestMessage, MetaObjectContextDeactivateResponseMessage>(request, MetaObjectContextDeactivateImplementation);
        }
        
        /// <summary>
        /// Метод производящий основные действия операции
        /// </summary>
        protected virtual MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivateImplementation(MetaObjectContextDeactivateRequestMessage request)
        {
            MetaObjectContextDeactivateResponseMessage result = null;

            using (RepositoryContext repository = new RepositoryContext())
            {
                using (MetaObjectContextDeactivateBusinessTransaction transaction =
                       new MetaObjectContextDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The deactivation takes its data from the converted request placed in Input.
                    // No other values from the request reach the transaction apart from
                    // request.Info, which goes through the three context objects.
                    transaction.Input = CommonServiceAdapter.Transform(request);
                    // Execute runs while both the transaction and the repository context are open,
                    // since both are disposed only when their using blocks end.
                    transaction.Execute();
                    result = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Send result
            return result;
        }
        #endregion
        
        #region DeleteStarredObject
        /// <summary>
        /// Операция непосредственно вызываемая контрактом 
        /// </summary>
        public virtual DeleteStarredObjectResponseMessage DeleteStarredObject(DeleteStarredObjectRequestMessage request)
        {
            // Passes the request together with the method group DeleteStarredObjectImplementation
            // to Execute and returns whatever Execute returns.
            return Execute<DeleteStarredObjectRequestMessage, DeleteStarredObjectResponseMessage>(request, DeleteStarredObjectImplementation);
        }
        #endregion
    }
}
