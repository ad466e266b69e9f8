/*
 * Saves, deletes and loads business certificate records through the Certificatekb service client,
 * and builds such records from a certificate validator result. Each service operation builds one
 * request stamped with the current user context, opens a client for that single call and disposes
 * it afterwards. Adapter methods translate between this model and the service data contracts in
 * both directions: TransformToCreate or TransformToUpdate on the way out, and Transform on the way
 * back. GetBusinessCertificate only fills a model in memory; storing it takes a later Persist
 * call.
 */
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
/// <summary>
/// Adds service operations on top of the generated base class, whose wrapped properties hold the
/// certificate fields and are each read and written through .Value.
/// </summary>
[Serializable]
public class BusinessCertificateModel : Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated.BusinessCertificateModelGenerated
{
    /// <summary>
    /// Sends one create or one update for this model, chosen by IsNew, then overwrites this
    /// instance from the entity the service returns, so the model reflects the stored record as the
    /// service reports it. Only one of EntitiesToCreate or EntitiesToUpdate is filled, so a single
    /// call never mixes both. First() throws InvalidOperationException if the returned created or
    /// updated list is empty.
    /// </summary>
    public void Persist()
    {
        var request = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CUDBusinessCertificateRequestMessage(UserContext.CurrentUserContext);

        if (this.IsNew)
        {
            // Both the list wrapper and its inner Items collection are created here before Add, so
            // the adapter's converted copy has somewhere to go.
            request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateCreateDataContract>();
            request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateCreateDataContract>();
            request.EntitiesToCreate.Items.Add(CertificatekbModelsAdapter.TransformToCreate(this));
        }
        else
        {
            request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateUpdateDataContract>();
            request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateUpdateDataContract>();
            request.EntitiesToUpdate.Items.Add(CertificatekbModelsAdapter.TransformToUpdate(this));
        }
        Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CUDBusinessCertificateResponseMessage response = null;
        using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificatekbServiceClient())
        {
            response = client.CUDBusinessCertificate(request);
        }

        // IsNew is read again rather than remembered. It still holds its pre-call value, because
        // the request carries a converted copy and nothing in between changes this model, so the
        // reply is read from the list that matches the request.
        if (this.IsNew)
        {
            CertificatekbModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
        }
        else
        {
            CertificatekbModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }
    }

    /// <summary>
    /// Removes this record by its Id. The inner Id value is read unconditionally, so Id must carry
    /// a value. The response is ignored and this instance is left unchanged.
    /// </summary>
    public void Delete()
    {
        var request = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CUDBusinessCertificateRequestMessage(UserContext.CurrentUserContext);
        request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
        request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
        request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            // The client is disposed in the finally block through an IDisposable cast. This has
            // the same effect as the using blocks elsewhere: the client is released even when the
            // service call throws.
            var client = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificatekbServiceClient();
        try
        {
            client.CUDBusinessCertificate(request);
        }
        finally
        {
            var disposable = client as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

    }

    /// <summary>
    /// Deletes several records in one request. AddRange enumerates ids once. An empty sequence
    /// still sends a request, with an empty delete list.
    /// </summary>
    public static void Delete(IEnumerable<long> ids)
    {
        var request = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CUDBusinessCertificateRequestMessage(UserContext.CurrentUserContext);
        request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
        request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
        request.EntitiesToDelete.Items.AddRange(ids);
        using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificatekbServiceClient())
        {
            client.CUDBusinessCertificate(request);
        }

    }

    /// <summary>
    /// Loads one record by id and returns a new model filled from QueryResult; no existing instance
    /// is involved.
    /// </summary>
    public static BusinessCertificateModel GetById(long id)
    {
        var request = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateGetByIdRequestMessage(UserContext.CurrentUserContext);
        request.Id = id;
        
        Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateGetByIdResponseMessage response;
        using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificatekbServiceClient())
        {
            response = client.BusinessCertificateGetById(request);
        }
        return CertificatekbModelsAdapter.Transform(new BusinessCertificateModel(), response.QueryResult);
    }

    public static BusinessCertificateModel GetBusinessCertificate(AlneDex.CertificateValidator.Client.BusinessCertificate certificate)
    {
        BusinessCertificateModel model = new BusinessCertificateModel();
        // A null and a zero-length IssuersXML both end up as an empty string, so this field is
        // never left null. For example, null becomes "" while a non-empty XML string is kept as
        // is.
        if(certificate.IssuersXML != null && certificate.IssuersXML.Length > 0)
        {
            model.IssuersXML.Value = certificate.IssuersXML;
        }
        else
        {
            model.IssuersXML.Value = "";
        }
        // The remaining fields are copied value for value. Only IssuersXML,
        // CertificateQualificationType and Validity are translated rather than copied.
        model.AuthenticateUser.Value = certificate.AuthenticateUser;
        model.BinaryData.Value = certificate.BinaryData;
        model.CertificateProfile.Value = certificate.CertificateProfile;
        model.RequiresPassword.Value = certificate.RequiresPassword;
        // The validator's qualification enum is mapped onto the service's enum. Qualified stays
        // Qualified, while Unknown and every other value become Normal, so the first and last
        // branches give the same result.
        if (certificate.CertificateQualificationType == AlneDex.CertificateValidator.Client.CertificateQualificationTypeDataContract.Unknown)
        {
            model.CertificateQualificationType.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificateQualificationTypeDataContract.Normal;
        }
        else if(certificate.CertificateQualificationType == AlneDex.CertificateValidator.Client.CertificateQualificationTypeDataContract.Qualified)
        {
            model.CertificateQualificationType.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificateQualificationTypeDataContract.Qualified;
        }
        else
        {
            model.CertificateQualificationType.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificateQualificationTypeDataContract.Normal;
        }      
        model.CertificateSerialNumber.Value = certificate.CertificateSerialNumber;
        model.Code.Value = certificate.Code;
        model.CompanyAddress.Value = certificate.CompanyAddress;
        model.CompanyCity.Value = certificate.CompanyCity;
        model.CompanyCountry.Value = certificate.CompanyCountry;
        model.CompanyEmail.Value = certificate.CompanyEmail;
        model.CompanyFiscalId.Value = certificate.CompanyFiscalId;
        model.CompanyLocation.Value = certificate.CompanyLocation;
        model.CompanyName.Value = certificate.CompanyName;
        model.CompanyPostalCode.Value = certificate.CompanyPostalCode;
        model.CompanyState.Value = certificate.CompanyState;
        model.PELDAVELAddress.Value = certificate.PELDAVELAddress;
        model.DataEncryption.Value = certificate.DataEncryption;
        model.Department.Value = certificate.Department;
        model.DistinguishedNameQualifier.Value = certificate.DistinguishedNameQualifier;
        model.DomainComponent.Value = certificate.DomainComponent;
        model.Entitlement.Value = certificate.Entitlement;
        model.FullName.Value = certificate.FullName;
        model.Generation.Value = certificate.Generation;
        model.GivenName.Value = certificate.GivenName;
        model.Initials.Value = certificate.Initials;
        model.IsRecognized.Value = certificate.IsRecognized;
        model.Issuer.Value = certificate.Issuer;
        model.KeyUsage.Value = certificate.KeyUsage;
        model.OCSPLocation.Value = certificate.OCSPLocation;
        model.RegisterCompany.Value = certificate.RegisterCompany;
        model.RegisterUser.Value = certificate.RegisterUser;
        model.RepresentativeEmail.Value = certificate.RepresentativeEmail;
        model.RepresentativeId.Value = certificate.RepresentativeId;
        model.RepresentativeName.Value = certificate.RepresentativeName;
        model.SerialNumber.Value = certificate.SerialNumber;
        model.SignDocuments.Value = certificate.SignDocuments;
        model.SignDocumentsWithRepresentation.Value = certificate.SignDocumentsWithRepresentation;
        model.Subject.Value = certificate.Subject;
        model.SurName.Value = certificate.SurName;
        model.TermsOfUse.Value = certificate.TermsOfUse;
        model.ThumbPrint.Value = certificate.ThumbPrint;
        model.Title.Value = certificate.Title;
        model.UID.Value = certificate.UID;
        model.UserAddress.Value = certificate.UserAddress;
        model.UserCity.Value = certificate.UserCity;
        model.UserCountry.Value = certificate.UserCountry;
        model.UserEmail.Value = certificate.UserEmail;
        model.UserFiscalId.Value = certificate.UserFiscalId;
        model.UserId.Value = certificate.UserId;
        model.UserLocation.Value = certificate.UserLocation;
        model.UserPostalCode.Value = certificate.UserPostalCode;
        model.UserState.Value = certificate.UserState;
        model.ValidFrom.Value = certificate.ValidFrom;
        // Validity is mapped by name with one rename: Invalid becomes Revoked, Valid and Expired
        // keep their names, and any other validator value becomes Unknown. For example, a
        // validator result of Expired stores Expired, and Invalid stores Revoked.
        if (certificate.Validity == AlneDex.CertificateValidator.Client.ValidityDataContract.Valid)
        {
            model.Validity.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Valid;
        }
        else if (certificate.Validity == AlneDex.CertificateValidator.Client.ValidityDataContract.Invalid)
        {
            model.Validity.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Revoked;
        }
        else if (certificate.Validity == AlneDex.CertificateValidator.Client.ValidityDataContract.Expired)
        {
            model.Validity.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Expired;
        }
        else
        {
            model.Validity.Value = Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract.Unknown;
        }
        model.ValidTo.Value = certificate.ValidTo;
        model.OtherValidation.Value = certificate.OtherValidation;
        model.OtherValidationMessage.Value = certificate.OtherValidationMessage;

        
        // The model is returned without any service call, so nothing is stored until Persist is
        // called on it.
        return model;
    }

}
}
