/*
 * Exposes the AppProfiles service operations by turning each request message into input for a
 * matching business transaction and turning that transaction's output back into a response
 * message. Each public operation hands its protected Implementation method to the inherited
 * Execute as a delegate. Each Implementation method opens a RepositoryContext. It then builds the
 * transaction from application, session and process info, all taken from request.Info. The steps
 * always run in the same order: Transform the request into Input, call Execute, then Transform
 * Output into the response. PersistApplicationUserProfile and ResetUserApplicationProfile move
 * those three steps into a separate overridable Execution method, which receives the transaction
 * already built inside the caller's using scopes.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
  using System;
  using System.Linq;
  using Fenlalio.CommonLibrary.Common;

  
  
  
  /// <summary>
  /// <para>The generic service implementation class for AppProfiles.</para>
  /// </summary>

  public abstract partial class AppProfilesServiceGenerated : global::Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
  {
    #region Service Methods
  
    
  /// <summary>
/// <para>Business Transaction implementation method for Service Operation PointActivityDetailSearchCurrentMonth.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage PointActivityDetailSearchCurrentMonthImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthRequestMessage request)
{
  // Stays null until the transformed output is assigned. If any earlier step throws, the exception
  // leaves the method and this value is never returned.
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage response = null;
  
  // Opened before the transaction. Because the using blocks nest, the context is disposed only
  // after the transaction has been disposed, even when Execute throws.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // All three info objects read the same request.Info. A null request therefore throws a
    // NullReferenceException here, and the outer using still disposes the repository context that
    // was already opened.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchCurrentMonthBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchCurrentMonthBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // Transform is overloaded, and the compile-time type of the request message picks the
      // overload that yields this transaction's input. Input must be assigned before Execute runs.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      // Runs the transaction against the input set above. Output is meaningful only after this
      // call returns.
      transaction.Execute();
      // Output is read and mapped before the using block ends, while the transaction has not yet
      // been disposed.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  // Whatever Transform produced reaches the caller unchanged, including null.
  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation PersistApplicationUserProfile.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileResponseMessage PersistApplicationUserProfile(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileRequestMessage request)
{
  // Passes the Implementation method as a delegate rather than calling it, so whatever the
  // inherited Execute does around the call applies to this operation. A subclass can override the
  // Implementation method without touching this entry point.
  return Execute(request, PersistApplicationUserProfileImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation PersistApplicationUserProfile.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileResponseMessage PersistApplicationUserProfileImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileRequestMessage request)
{
  // Assigned only from the Execution method's return value.
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileResponseMessage response = null;
  
  // The context's lifetime spans the whole call to PersistApplicationUserProfileExecution below.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // The transaction is created and disposed here, not in the Execution method. Its lifetime
    // stays tied to this using block whatever an override of the Execution method does.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PersistApplicationUserProfileBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PersistApplicationUserProfileBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // Delegating lets a subclass replace the mapping and execution steps while this method still
      // supplies the repository context and disposes the transaction afterwards.
      response = PersistApplicationUserProfileExecution(request, transaction);
    }
  }

  return response;  
}

/// <summary>
/// Runs the three steps on a transaction it does not own. The caller constructs the transaction and
/// disposes it, so nothing here disposes it. An override that skips Execute or the output Transform
/// changes the returned response directly.
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileResponseMessage PersistApplicationUserProfileExecution(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileRequestMessage request, global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PersistApplicationUserProfileBusinessTransaction trans)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PersistApplicationUserProfileResponseMessage response = null;

  // The overload is chosen by the request's compile-time type. It must run first, because Execute
  // works on whatever Input holds.
  trans.Input = AppProfilesServiceAdapter.Transform(request);
  // The transaction passed in is the one constructed from request.Info by the Implementation
  // method, so both describe the same call.
  trans.Execute();
  // Output is read right after Execute, while the caller's using block still holds the transaction
  // undisposed.
  response = AppProfilesServiceAdapter.Transform(trans.Output);

  // Returned to PersistApplicationUserProfileImplementation, which returns it unchanged after the
  // using blocks close.
  return response;
}



    
  /// <summary>
/// <para>Implementation method for Service Operation CompanyPlatformResourceByResourceName.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceByResourceNameResponseMessage CompanyPlatformResourceByResourceName(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceByResourceNameRequestMessage request)
{
  // Same delegate pattern as PersistApplicationUserProfile, but here the steps stay inline in the
  // Implementation method.
  return Execute(request, CompanyPlatformResourceByResourceNameImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation CompanyPlatformResourceByResourceName.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceByResourceNameResponseMessage CompanyPlatformResourceByResourceNameImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceByResourceNameRequestMessage request)
{
  // Remains null if the output Transform yields null.
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformResourceByResourceNameResponseMessage response = null;
  
  // Disposed last, after the nested transaction.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // The constructor receives three info objects built from one request.Info, each wrapping a
    // different view of it.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceByResourceNameBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformResourceByResourceNameBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // Converts the request message into the transaction's input type via the matching adapter
      // overload.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      // Must follow the input assignment above and precede reading Output below.
      transaction.Execute();
      // Mapped inside the block so the transaction is still alive when Output is read.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation GetApplicationUserProfilesFilteredByUserCompanyCode.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage GetApplicationUserProfilesFilteredByUserCompanyCode(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage request)
{
  // Routes through the inherited Execute with the Implementation method as the callback.
  return Execute(request, GetApplicationUserProfilesFilteredByUserCompanyCodeImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation GetApplicationUserProfilesFilteredByUserCompanyCode.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage GetApplicationUserProfilesFilteredByUserCompanyCodeImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage request)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage response = null;
  
  // Opened first so that it outlives the transaction created inside it.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // A null request fails here on request.Info, after the context above has been created; the
    // outer using still disposes it.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // Input has to be set before Execute; the adapter overload is fixed by the request message
      // type.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      transaction.Execute();
      // Reads Output only after Execute has run and before the transaction is disposed.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation UpdateIsActiveCompanyPlatformResource.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage UpdateIsActiveCompanyPlatformResource(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceRequestMessage request)
{
  // Another delegate hand-off to the inherited Execute.
  return Execute(request, UpdateIsActiveCompanyPlatformResourceImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation UpdateIsActiveCompanyPlatformResource.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage UpdateIsActiveCompanyPlatformResourceImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceRequestMessage request)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage response = null;
  
  // The nesting order means the transaction's Dispose runs before the context's.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // Application, session and process info are each derived from the same request.Info.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // The steps run in a fixed order: map the input, execute, then map the output.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      transaction.Execute();
      // If Execute throws, this line is skipped and both using blocks still dispose their objects.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation ResetUserApplicationProfile.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileResponseMessage ResetUserApplicationProfile(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileRequestMessage request)
{
  // Same entry pattern. The Implementation method called through Execute hands the real work to
  // ResetUserApplicationProfileExecution.
  return Execute(request, ResetUserApplicationProfileImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation ResetUserApplicationProfile.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileResponseMessage ResetUserApplicationProfileImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileRequestMessage request)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileResponseMessage response = null;
  
  // Its lifetime covers the call to the Execution method below.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // Owned by this using block, so it is disposed when ResetUserApplicationProfileExecution
    // returns or throws.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ResetUserApplicationProfileBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ResetUserApplicationProfileBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // Splitting the work this way lets a subclass override only the steps while construction and
      // disposal stay here.
      response = ResetUserApplicationProfileExecution(request, transaction);
    }
  }

  return response;  
}

/// <summary>
/// Takes an already built transaction and runs map, Execute, map on it. The caller keeps ownership
/// and disposes it afterwards, so this method leaves disposal alone.
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileResponseMessage ResetUserApplicationProfileExecution(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileRequestMessage request, global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ResetUserApplicationProfileBusinessTransaction trans)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ResetUserApplicationProfileResponseMessage response = null;

  // Must precede Execute, which acts on this Input.
  trans.Input = AppProfilesServiceAdapter.Transform(request);
  trans.Execute();
  // Output is taken while the caller's using block still keeps the transaction undisposed.
  response = AppProfilesServiceAdapter.Transform(trans.Output);

  return response;
}



    
  /// <summary>
/// <para>Implementation method for Service Operation ApplicationUserProfileDeactivate.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage ApplicationUserProfileDeactivate(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateRequestMessage request)
{
  // Delegates to the inherited Execute with ApplicationUserProfileDeactivateImplementation as the
  // callback.
  return Execute(request, ApplicationUserProfileDeactivateImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation ApplicationUserProfileDeactivate.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage ApplicationUserProfileDeactivateImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateRequestMessage request)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage response = null;
  
  // Disposed only after the inner transaction has been disposed.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // A null request throws at request.Info here, and the already opened context is still
    // disposed.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeactivateBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeactivateBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // Chooses the adapter overload whose parameter is this request message type.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      transaction.Execute();
      // Reads Output after Execute and before the block ends.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation PointActivityDetailSearch.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchResponseMessage PointActivityDetailSearch(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchRequestMessage request)
{
  // Entry point that routes the request through the inherited Execute.
  return Execute(request, PointActivityDetailSearchImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation PointActivityDetailSearch.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchResponseMessage PointActivityDetailSearchImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchRequestMessage request)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchResponseMessage response = null;
  
  // Opened before the transaction so it outlives it.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // All three info objects are built from request.Info before any input mapping happens.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // The input has to be set before Execute; the compiler picks the adapter overload from the
      // argument type.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      transaction.Execute();
      // Mapping happens inside the using block, before disposal.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation VSAGetCompanyServices.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesResponseMessage VSAGetCompanyServices(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesRequestMessage request)
{
  // Hands VSAGetCompanyServicesImplementation to the inherited Execute.
  return Execute(request, VSAGetCompanyServicesImplementation);
}

/// <summary>
/// <para>Business Transaction implementation method for Service Operation VSAGetCompanyServices.</para>
/// </summary>
protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesResponseMessage VSAGetCompanyServicesImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesRequestMessage request)
{
  global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.VSAGetCompanyServicesResponseMessage response = null;
  
  // Its using block wraps the transaction's whole lifetime.
  using (global::Fenlalio.CommonLibrary.Entities.RepositoryContext repository = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
  {
    // The transaction is built from three info objects, each derived from request.Info.
    using (global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.VSAGetCompanyServicesBusinessTransaction transaction = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.VSAGetCompanyServicesBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
    {
      // The steps run in order: map the request to Input, run Execute, then map Output to the
      // response.
      transaction.Input = AppProfilesServiceAdapter.Transform(request);
      transaction.Execute();
      // An exception from Execute skips this line, leaves response null and propagates out after
      // both disposals.
      response = AppProfilesServiceAdapter.Transform(transaction.Output);
    }
  }

  return response;  
}


    
  /// <summary>
/// <para>Implementation method for Service Operation InitApplicationProfileManagementBulkActionModel.</para>
/// </summary>
public virtual global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementBulkActionModelResponseMessage InitApplicationProfileManagementBulkActionModel(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementBulkActionModelRequestMessage request)
{
  // Uses the same delegate hand-off as the other operations, passing
  // InitApplicationProfileManagementBulkActionModelImplementation to the inherited Execute.
  return Execute(request, InitApplicationProfileManagementBulkActionModelImplementation);
}

    #endregion
  }
}
