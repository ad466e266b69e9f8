/*
 * Converts provider, certificate-field and time-stamp contracts into their create and update
 * payload forms, and exposes a client proxy that forwards each service operation over a channel.
 * The static adapter has a single-item overload and a list overload for each target; the list
 * overloads call the single-item ones, which copy InternalUID, every data property and Id, and in
 * the update forms VersionNumber as well. Each proxy operation calls BeforeRequest with a fixed
 * operation key and the request, then makes the service call; on any exception it calls OnError
 * and rethrows, and AfterRequest runs last on every path. TsaproxyServiceClient adds only
 * constructors that pass their arguments to the abstract client.
 */
using System;





using System.Security.Permissions;



using System.ServiceModel;

using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Collections;



namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
    #region Service Contract Adapter

    /// <summary>
    /// Service Contract Adapter
    /// </summary>
    public static class TsaproxyServiceContractsAdapter
    {
        #region CertificatesFieldCreateDataContract

        /// <summary>
        /// Transform CertificatesFieldDataContract to CertificatesFieldCreateDataContract
        /// </summary>
        /// <param name="ent">Original entity</param>
        /// <returns>A new entity</returns>
        public static CertificatesFieldCreateDataContract TransformToCreateAttributeGroup(CertificatesFieldDataContract ent)
        {
            // Stays null when no source is given, so a null input yields a null result rather than
            // an empty contract.
            CertificatesFieldCreateDataContract cat = null;

            // This outer null check is the one that guards the copying; the lines inside read from
            // ent directly.
            if (ent != null)
            {
                cat = new CertificatesFieldCreateDataContract();

                if (ent != null) { cat.InternalUID = ent.InternalUID; }

                // Value is assigned as is; no conversion or validation happens between the two
                // contract types.
                cat.Value = ent.Value;

                // Id is copied too, so the create payload keeps the source identifier instead of
                // starting from zero.
                cat.Id = ent.Id;
            }
            // Returns null or a contract holding InternalUID, Value and Id from ent; VersionNumber
            // is not copied here, unlike in the update overload.
            return cat;
        }

        /// <summary>
        ///  Transform CertificatesFieldDataContract list to CertificatesFieldCreateDataContract list
        /// </summary>
        /// <param name="ents">Original entity list</param>
        /// <returns>A new entity list</returns>
        public static CustomListDataContract<CertificatesFieldCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificatesFieldDataContract> ents)
        {
            // The result stays null for a null list and also for an empty one, so callers receive
            // null, not an empty wrapper, when there is nothing to convert.
            CustomListDataContract<CertificatesFieldCreateDataContract> cat = null;
                
            // Count is read only after the null test passes, so a null list never reaches it; with
            // Count 0 the whole block is skipped.
            if (ents != null && ents.Count > 0)
            {
                cat = new CustomListDataContract<CertificatesFieldCreateDataContract>();
                // Items is assigned before any Add, so the loop below fills a fresh list created
                // here.
                cat.Items = new CustomList<CertificatesFieldCreateDataContract>();

                // The paging flag is passed through, so the converted list reports more entities
                // exactly when the source did.
                cat.HasMoreEntities = ents.HasMoreEntities;

                // Enumerates in the source list's own order; each output item sits at the same
                // position as its input.
                foreach (CertificatesFieldDataContract entity in ents)
                {
                    // Overload resolution on the element type picks the single-item create
                    // conversion; a null element becomes a null item rather than being skipped, so
                    // three inputs with one null give three items, one of them null.
                    cat.Items.Add(TransformToCreateAttributeGroup(entity));
                }
            }
            // Returns null or a wrapper whose Items count equals the source Count.
            return cat;
        }
        #endregion

        #region CertificatesFieldUpdateDataContract

        /// <summary>
        /// Transform CertificatesFieldDataContract to CertificatesFieldUpdateDataContract
        /// </summary>
        /// <param name="ent">Original entity</param>
        /// <returns>A new entity</returns>
        public static CertificatesFieldUpdateDataContract TransformToUpdateAttributeGroup(CertificatesFieldDataContract ent)
        {
            // Same rule as the create conversion: null in, null out.
            CertificatesFieldUpdateDataContract cat = null;

            if (ent != null)
            {
                cat = new CertificatesFieldUpdateDataContract();

                if (ent != null) { cat.InternalUID = ent.InternalUID; }

                cat.Value = ent.Value;

                cat.Id = ent.Id;

                // VersionNumber is copied last; it is the only extra field copied compared with
                // the create overload.
                cat.VersionNumber = ent.VersionNumber;
            }
            return cat;
        }

        /// <summary>
        ///  Transform CertificatesFieldDataContract list to CertificatesFieldUpdateDataContract list
        /// </summary>
        /// <param name="ents">Original entity list</param>
        /// <returns>A new entity list</returns>
        public static CustomListDataContract<CertificatesFieldUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificatesFieldDataContract> ents)
        {
            CustomListDataContract<CertificatesFieldUpdateDataContract> cat = null;
                
            // Empty and null source lists both produce null here, as in the create list overload.
            if (ents != null && ents.Count > 0)
            {
                cat = new CustomListDataContract<CertificatesFieldUpdateDataContract>();
                cat.Items = new CustomList<CertificatesFieldUpdateDataContract>();

                // HasMoreEntities is set before Items is filled and does not depend on how many
                // items get converted.
                cat.HasMoreEntities = ents.HasMoreEntities;

                foreach (CertificatesFieldDataContract entity in ents)
                {
                    // Resolves to the single-item update overload for
                    // CertificatesFieldDataContract, so each element also gets its VersionNumber
                    // copied.
                    cat.Items.Add(TransformToUpdateAttributeGroup(entity));
                }
            }
            return cat;
        }
        #endregion

        #region RFC3161TSACreateDataContract

        /// <summary>
        /// Transform RFC3161TSADataContract to RFC3161TSACreateDataContract
        /// </summary>
        /// <param name="ent">Original entity</param>
        /// <returns>A new entity</returns>
        public static RFC3161TSACreateDataContract TransformToCreateAttributeGroup(RFC3161TSADataContract ent)
        {
            // A null source gives a null result; otherwise a new create contract is filled from
            // ent.
            RFC3161TSACreateDataContract cat = null;

            if (ent != null)
            {
                cat = new RFC3161TSACreateDataContract();

                if (ent != null) { cat.InternalUID = ent.InternalUID; }

                // GeneratedTimeField, TimeStampResponseField and HashData are copied by plain
                // assignment in the order listed; none of them is transformed.
                cat.GeneratedTimeField = ent.GeneratedTimeField;

                cat.TimeStampResponseField = ent.TimeStampResponseField;

                // If HashData is an array or another reference type, the result shares that object
                // with ent instead of holding a duplicate.
                cat.HashData = ent.HashData;

                // Id is copied last in the create form, and no VersionNumber follows.
                cat.Id = ent.Id;
            }
            return cat;
        }

        /// <summary>
        ///  Transform RFC3161TSADataContract list to RFC3161TSACreateDataContract list
        /// </summary>
        /// <param name="ents">Original entity list</param>
        /// <returns>A new entity list</returns>
        public static CustomListDataContract<RFC3161TSACreateDataContract> TransformToCreateAttributeGroup(CustomList<RFC3161TSADataContract> ents)
        {
            CustomListDataContract<RFC3161TSACreateDataContract> cat = null;
                
            // A list with Count 0 returns null, just like a null list.
            if (ents != null && ents.Count > 0)
            {
                cat = new CustomListDataContract<RFC3161TSACreateDataContract>();
                cat.Items = new CustomList<RFC3161TSACreateDataContract>();

                cat.HasMoreEntities = ents.HasMoreEntities;

                foreach (RFC3161TSADataContract entity in ents)
                {
                    // Calls the RFC3161TSADataContract create overload for each element, chosen at
                    // compile time from the loop variable's declared type.
                    cat.Items.Add(TransformToCreateAttributeGroup(entity));
                }
            }
            return cat;
        }
        #endregion

        #region RFC3161TSAUpdateDataContract

        /// <summary>
        /// Transform RFC3161TSADataContract to RFC3161TSAUpdateDataContract
        /// </summary>
        /// <param name="ent">Original entity</param>
        /// <returns>A new entity</returns>
        public static RFC3161TSAUpdateDataContract TransformToUpdateAttributeGroup(RFC3161TSADataContract ent)
        {
            RFC3161TSAUpdateDataContract cat = null;

            if (ent != null)
            {
                cat = new RFC3161TSAUpdateDataContract();

                if (ent != null) { cat.InternalUID = ent.InternalUID; }

                cat.GeneratedTimeField = ent.GeneratedTimeField;

                cat.TimeStampResponseField = ent.TimeStampResponseField;

                cat.HashData = ent.HashData;

                cat.Id = ent.Id;

                // The same trailing VersionNumber copy as in the certificate-field update
                // conversion.
                cat.VersionNumber = ent.VersionNumber;
            }
            return cat;
        }

        /// <summary>
        ///  Transform RFC3161TSADataContract list to RFC3161TSAUpdateDataContract list
        /// </summary>
        /// <param name="ents">Original entity list</param>
        /// <returns>A new entity list</returns>
        public static CustomListDataContract<RFC3161TSAUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<RFC3161TSADataContract> ents)
        {
            CustomListDataContract<RFC3161TSAUpdateDataContract> cat = null;
                
            if (ents != null && ents.Count > 0)
            {
                cat = new CustomListDataContract<RFC3161TSAUpdateDataContract>();
                cat.Items = new CustomList<RFC3161TSAUpdateDataContract>();

                cat.HasMoreEntities = ents.HasMoreEntities;

                foreach (RFC3161TSADataContract entity in ents)
                {
                    // Each element goes through the single-item update conversion above; order and
                    // null elements carry over unchanged.
                    cat.Items.Add(TransformToUpdateAttributeGroup(entity));
                }
            }
            return cat;
        }
        #endregion

        #region TSAProviderCreateDataContract

        /// <summary>
        /// Transform TSAProviderDataContract to TSAProviderCreateDataContract
        /// </summary>
        /// <param name="ent">Original entity</param>
        /// <returns>A new entity</returns>
        public static TSAProviderCreateDataContract TransformToCreateAttributeGroup(TSAProviderDataContract ent)
        {
            // A null input returns this null; a non-null provider is copied member by member
            // below.
            TSAProviderCreateDataContract cat = null;

            if (ent != null)
            {
                cat = new TSAProviderCreateDataContract();

                // InternalUID is taken first, then the provider members in the order the provider
                // contract declares them, then Id.
                if (ent != null) { cat.InternalUID = ent.InternalUID; }

                // Each of the following lines is a direct property-to-property copy with no
                // checks, so a required member that is null in ent stays null in the result.
                cat.ProviderName = ent.ProviderName;

                cat.ProviderCountryCode = ent.ProviderCountryCode;

                cat.ProviderContactPerson = ent.ProviderContactPerson;

                cat.ProviderContactPhoneNumber = ent.ProviderContactPhoneNumber;

                cat.ProviderContactFaxNumber = ent.ProviderContactFaxNumber;

                cat.ProviderContactEmail = ent.ProviderContactEmail;

                cat.ActivationState = ent.ActivationState;

                cat.TimeStampMode = ent.TimeStampMode;

                cat.NumberOfTries = ent.NumberOfTries;

                cat.ServerURL = ent.ServerURL;

                cat.HasCertAuthentication = ent.HasCertAuthentication;

                cat.HasUserAuthentication = ent.HasUserAuthentication;

                cat.CertFilePath = ent.CertFilePath;

                // CertObject is assigned by reference, so the created contract and ent refer to
                // one certificate byte array.
                cat.CertObject = ent.CertObject;

                // Credential strings such as CertPassword and UserPassword are copied as they
                // stand, with no transformation applied.
                cat.CertPassword = ent.CertPassword;

                cat.UserName = ent.UserName;

                cat.UserPassword = ent.UserPassword;

                cat.InternalCertFilePath = ent.InternalCertFilePath;

                cat.CertAlias = ent.CertAlias;

                cat.KeyCertAlias = ent.KeyCertAlias;

                // UseBackupProviders and both backup names are copied independently, so a true
                // flag with null names carries over.
                cat.UseBackupProviders = ent.UseBackupProviders;

                cat.BackupProviderName1 = ent.BackupProviderName1;

                cat.BackupProviderName2 = ent.BackupProviderName2;

                cat.TimestampRequestPolicy = ent.TimestampRequestPolicy;

                // Id closes the create copy; the create form has no VersionNumber line.
                cat.Id = ent.Id;
            }
            // Returns null for null input, or otherwise a full copy of the provider members plus
            // InternalUID and Id.
            return cat;
        }

        /// <summary>
        ///  Transform TSAProviderDataContract list to TSAProviderCreateDataContract list
        /// </summary>
        /// <param name="ents">Original entity list</param>
        /// <returns>A new entity list</returns>
        public static CustomListDataContract<TSAProviderCreateDataContract> TransformToCreateAttributeGroup(CustomList<TSAProviderDataContract> ents)
        {
            CustomListDataContract<TSAProviderCreateDataContract> cat = null;
                
            // Null or empty provider lists return null, so callers have to handle null rather than
            // an empty wrapper.
            if (ents != null && ents.Count > 0)
            {
                cat = new CustomListDataContract<TSAProviderCreateDataContract>();
                cat.Items = new CustomList<TSAProviderCreateDataContract>();

                // The paging flag is copied through unchanged.
                cat.HasMoreEntities = ents.HasMoreEntities;

                foreach (TSAProviderDataContract entity in ents)
                {
                    // Each provider passes through the single-item create overload, and null
                    // providers become null items.
                    cat.Items.Add(TransformToCreateAttributeGroup(entity));
                }
            }
            return cat;
        }
        #endregion

        #region TSAProviderUpdateDataContract

        /// <summary>
        /// Transform TSAProviderDataContract to TSAProviderUpdateDataContract
        /// </summary>
        /// <param name="ent">Original entity</param>
        /// <returns>A new entity</returns>
        public static TSAProviderUpdateDataContract TransformToUpdateAttributeGroup(TSAProviderDataContract ent)
        {
            // A null input short-circuits to this null result.
            TSAProviderUpdateDataContract cat = null;

            if (ent != null)
            {
                cat = new TSAProviderUpdateDataContract();

                if (ent != null) { cat.InternalUID = ent.InternalUID; }

                // Provider members are copied in the same order as in the create conversion; the
                // two methods differ only by the final VersionNumber line.
                cat.ProviderName = ent.ProviderName;

                cat.ProviderCountryCode = ent.ProviderCountryCode;

                cat.ProviderContactPerson = ent.ProviderContactPerson;

                cat.ProviderContactPhoneNumber = ent.ProviderContactPhoneNumber;

                cat.ProviderContactFaxNumber = ent.ProviderContactFaxNumber;

                cat.ProviderContactEmail = ent.ProviderContactEmail;

                cat.ActivationState = ent.ActivationState;

                cat.TimeStampMode = ent.TimeStampMode;

                cat.NumberOfTries = ent.NumberOfTries;

                cat.ServerURL = ent.ServerURL;

                cat.HasCertAuthentication = ent.HasCertAuthentication;

                cat.HasUserAuthentication = ent.HasUserAuthentication;

                cat.CertFilePath = ent.CertFilePath;

                // The update contract's CertObject setter stores the reference, so source and
                // result point at the same array afterwards.
                cat.CertObject = ent.CertObject;

                cat.CertPassword = ent.CertPassword;

                cat.UserName = ent.UserName;

                cat.UserPassword = ent.UserPassword;

                cat.InternalCertFilePath = ent.InternalCertFilePath;

                cat.CertAlias = ent.CertAlias;

                cat.KeyCertAlias = ent.KeyCertAlias;

                cat.UseBackupProviders = ent.UseBackupProviders;

                cat.BackupProviderName1 = ent.BackupProviderName1;

                cat.BackupProviderName2 = ent.BackupProviderName2;

                cat.TimestampRequestPolicy = ent.TimestampRequestPolicy;

                // Id is copied before VersionNumber; both are required members on the update
                // contract.
                cat.Id = ent.Id;

                // The provider contract declares no VersionNumber of its own, so this reads the
                // member it inherits from its entity base and hands it to the update contract's
                // own required VersionNumber.
                cat.VersionNumber = ent.VersionNumber;
            }
            return cat;
        }

        /// <summary>
        ///  Transform TSAProviderDataContract list to TSAProviderUpdateDataContract list
        /// </summary>
        /// <param name="ents">Original entity list</param>
        /// <returns>A new entity list</returns>
        public static CustomListDataContract<TSAProviderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TSAProviderDataContract> ents)
        {
            CustomListDataContract<TSAProviderUpdateDataContract> cat = null;
                
            // As with the other list conversions, Count 0 yields null instead of an empty list.
            if (ents != null && ents.Count > 0)
            {
                cat = new CustomListDataContract<TSAProviderUpdateDataContract>();
                cat.Items = new CustomList<TSAProviderUpdateDataContract>();

                cat.HasMoreEntities = ents.HasMoreEntities;

                foreach (TSAProviderDataContract entity in ents)
                {
                    // Uses the single-item update overload for each element, so each item gets
                    // InternalUID, all provider members, Id and VersionNumber.
                    cat.Items.Add(TransformToUpdateAttributeGroup(entity));
                }
            }
            return cat;
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Client Proxy for service "TsaproxyService"
    /// </summary>
    public abstract class TsaproxyServiceClientGenerated : ServiceClientBase<ITsaproxyService>, ITsaproxyService, IService 
    {
        #region Constructors

        /// <summary>
        /// Constructor 
        /// </summary>
        public TsaproxyServiceClientGenerated() { }
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="endpointConfigurationName">
        /// Gets the name of the service endpoint configuration as it appears in the client's
        /// configuration file
        /// </param>
        public TsaproxyServiceClientGenerated(string endpointConfigurationName):base(endpointConfigurationName){}
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="address">The address of the service endpoint</param>
        public TsaproxyServiceClientGenerated(EndpointAddress address):base(address){}
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="endpointName">Gets the name of the service endpoint configuration as it appears in the client's configuration file</param>
        /// <param name="address">The address of the service endpoint</param>
        public TsaproxyServiceClientGenerated(string endpointName, EndpointAddress address):base(endpointName, address){}
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="address">The address of the service endpoint</param>
        /// <param name="binding">The binding used to reach the service</param>
        public TsaproxyServiceClientGenerated(EndpointAddress address, Binding binding):base(address, binding){}
        #endregion
        #region ValidateRFC3161TimeStamp

        /// <summary>
        /// Implements ValidateRFC3161TimeStamp
        /// </summary>
        public virtual ValidateRFC3161TimeStampResponseMessage ValidateRFC3161TimeStamp(ValidateRFC3161TimeStampRequestMessage request)
        {
            // The try also covers BeforeRequest, so a failure there still reaches OnError and
            // AfterRequest.
            try
            {
                // The operation key string and the request go to the channel before the call, and
                // the same key is passed to OnError and AfterRequest below.
                base.Channel.BeforeRequest("FenlalioReceiver.Tsaproxy.ValidateRFC3161TimeStamp", request);
                // The service's response is returned directly, and the finally block still runs
                // AfterRequest before control leaves the method.
                return base.Channel.Service.ValidateRFC3161TimeStamp(request);
            }
            catch (Exception ex)
            {
                // Runs only on failure and before the rethrow; a fault in the service call, for
                // example, gives the order BeforeRequest, OnError, AfterRequest.
                base.Channel.OnError("FenlalioReceiver.Tsaproxy.ValidateRFC3161TimeStamp", request, ex);
                // A bare throw rethrows the same exception with its original stack trace instead
                // of wrapping it.
                throw;
            }
            finally
            {
                // Runs on success and on failure, after OnError when there was an error; an
                // exception thrown here would replace the one being rethrown.
                base.Channel.AfterRequest("FenlalioReceiver.Tsaproxy.ValidateRFC3161TimeStamp", request);
            }
        }

        #endregion

        #region InitTest_TabModel

        /// <summary>
        /// Implements InitTest_TabModel
        /// </summary>
        public virtual InitTest_TabModelResponseMessage InitTest_TabModel(InitTest_TabModelRequestMessage request)
        {
            try
            {
                // The same before, call, after sequence as ValidateRFC3161TimeStamp, with this
                // operation's key.
                base.Channel.BeforeRequest("FenlalioReceiver.Tsaproxy.InitTest_TabModel", request);
                return base.Channel.Service.InitTest_TabModel(request);
            }
            catch (Exception ex)
            {
                // Any exception type is caught, passed to OnError and then rethrown unchanged.
                base.Channel.OnError("FenlalioReceiver.Tsaproxy.InitTest_TabModel", request, ex);
                throw;
            }
            finally
            {
                // AfterRequest runs here even when the service call threw.
                base.Channel.AfterRequest("FenlalioReceiver.Tsaproxy.InitTest_TabModel", request);
            }
        }

        #endregion

        #region InitTsaProviderTestModel

        /// <summary>
        /// Implements InitTsaProviderTestModel
        /// </summary>
        public virtual InitTsaProviderTestModelResponseMessage InitTsaProviderTestModel(InitTsaProviderTestModelRequestMessage request)
        {
            try
            {
                // This operation's key differs from the others only in its final segment, which
                // names the method.
                base.Channel.BeforeRequest("FenlalioReceiver.Tsaproxy.InitTsaProviderTestModel", request);
                return base.Channel.Service.InitTsaProviderTestModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("FenlalioReceiver.Tsaproxy.InitTsaProviderTestModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Tsaproxy.InitTsaProviderTestModel", request);
            }
        }

        #endregion

        #region CompressFile

        /// <summary>
        /// Implements CompressFile
        /// </summary>
        public virtual CompressFileResponseMessage CompressFile(CompressFileRequestMessage request)
        {
            try
            {
                // The method is virtual, so a subclass can override it; an override that does not
                // call this body also skips the BeforeRequest, OnError and AfterRequest calls.
                base.Channel.BeforeRequest("FenlalioReceiver.Tsaproxy.CompressFile", request);
                return base.Channel.Service.CompressFile(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("FenlalioReceiver.Tsaproxy.CompressFile", request, ex);
                // The rethrow happens after OnError returns; if OnError itself throws, that
                // exception propagates instead, and AfterRequest still runs.
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Tsaproxy.CompressFile", request);
            }
        }

        #endregion

        #region SerializeObject

        /// <summary>
        /// Implements SerializeObject
        /// </summary>
        public virtual SerializeObjectResponseMessage SerializeObject(SerializeObjectRequestMessage request)
        {
            try
            {
                // The last of the five operations follows the same pattern, so a change to the
                // hook sequence has to be made in all five methods.
                base.Channel.BeforeRequest("FenlalioReceiver.Tsaproxy.SerializeObject", request);
                return base.Channel.Service.SerializeObject(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("FenlalioReceiver.Tsaproxy.SerializeObject", request, ex);
                throw;
            }
            finally
            {
                // The finally block makes the closing hook run whatever the outcome.
                base.Channel.AfterRequest("FenlalioReceiver.Tsaproxy.SerializeObject", request);
            }
        }

        #endregion
    }

    /// <summary>
    /// Client Proxy for service "TsaproxyService"
    /// </summary>
    public class TsaproxyServiceClient : TsaproxyServiceClientGenerated 
    {
        #region Constructors

        /// <summary>
        /// Constructor 
        /// </summary>
        public TsaproxyServiceClient() { }
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="endpointConfigurationName">
        /// Gets the name of the service endpoint configuration as it appears in the client's
        /// configuration file
        /// </param>
        public TsaproxyServiceClient(string endpointConfigurationName):base(endpointConfigurationName){}
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="address">The address of the service endpoint</param>
        public TsaproxyServiceClient(EndpointAddress address):base(address){}
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="endpointName">
        /// Gets the name of the service endpoint configuration as it appears
        /// in the client's configuration file
        /// </param>
        /// <param name="address">The address of the service endpoint</param>
        public TsaproxyServiceClient(string endpointName, EndpointAddress address):base(endpointName, address){}
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="address">The address of the service endpoint</param>
        /// <param name="binding">The binding used to reach the service</param>
        public TsaproxyServiceClient(EndpointAddress address, Binding binding):base(address, binding){}
        #endregion
    }
}
