/*
 * Sends three business card initialisation calls through a WCF client and converts
 * BusinessCardDataContract objects into create and update contracts.
 * BusinesscardsServiceClientGenerated takes its Channel from ServiceClientBase. Each operation
 * runs in a fixed order: first BeforeRequest, then the call on Channel.Service, then OnError if
 * anything throws, and AfterRequest in every case, always with the same operation key.
 * BusinesscardsServiceClient is the concrete type callers create.
 * BusinesscardsServiceContractsAdapter is stateless. Its single-item methods copy properties one
 * by one, and its list overloads call them for each element and carry the HasMoreEntities paging
 * flag across.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	/// <summary>
	/// The generic implementation of the service client.
	/// </summary>
	public abstract class BusinesscardsServiceClientGenerated : ServiceClientBase<IBusinesscardsService>, IBusinesscardsService, IService
	{
		/// <summary>
		/// Every constructor passes its arguments unchanged to ServiceClientBase. The overload
		/// chosen decides whether the endpoint comes from configuration by name, from an address
		/// alone, from a named endpoint with an address, or from an address with an explicit
		/// binding.
		/// </summary>
		public BusinesscardsServiceClientGenerated() { }
		public BusinesscardsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) { }
		public BusinesscardsServiceClientGenerated(EndpointAddress address) : base(address) { }
		public BusinesscardsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) { }
		public BusinesscardsServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }

		/// <summary>
		/// Hook order on success is BeforeRequest, then the service call, then AfterRequest. On
		/// failure it is BeforeRequest, then OnError, then AfterRequest, and then the exception
		/// reaches the caller. BeforeRequest sits inside the try, so an exception it throws also
		/// goes to OnError and AfterRequest.
		/// </summary>
		public virtual InitCompanyBusinessCardsModelResponseMessage InitCompanyBusinessCardsModel(InitCompanyBusinessCardsModelRequestMessage request)
		{
			try
			{
				// The key string identifies the operation to all three hooks and must be the same
				// in each of them, so the hooks can pair the start, error and end of one call.
				this.Channel.BeforeRequest("CommonLibrary.Businesscards.InitCompanyBusinessCardsModel", request);
				return this.Channel.Service.InitCompanyBusinessCardsModel(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("CommonLibrary.Businesscards.InitCompanyBusinessCardsModel", request, ex);
				// A bare throw rethrows the original exception with its stack trace, so OnError
				// only observes the failure and the caller still receives it.
				throw;
			}
			finally
			{
				// The finally block runs after the return value is produced or after OnError has
				// run, so AfterRequest fires once per call whatever the outcome.
				this.Channel.AfterRequest("CommonLibrary.Businesscards.InitCompanyBusinessCardsModel", request);
			}
		}

		/// <summary>
		/// Uses the same Before/OnError/After wrapping as the call above, with its own operation
		/// key.
		/// </summary>
		public virtual InitCompanyBusinessCardModelResponseMessage InitCompanyBusinessCardModel(InitCompanyBusinessCardModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("CommonLibrary.Businesscards.InitCompanyBusinessCardModel", request);
				return this.Channel.Service.InitCompanyBusinessCardModel(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("CommonLibrary.Businesscards.InitCompanyBusinessCardModel", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("CommonLibrary.Businesscards.InitCompanyBusinessCardModel", request);
			}
		}

		/// <summary>
		/// Uses the same hook wrapping again, here for the user card operation key.
		/// </summary>
		public virtual InitUserBusinessCardModelResponseMessage InitUserBusinessCardModel(InitUserBusinessCardModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("CommonLibrary.Businesscards.InitUserBusinessCardModel", request);
				return this.Channel.Service.InitUserBusinessCardModel(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("CommonLibrary.Businesscards.InitUserBusinessCardModel", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("CommonLibrary.Businesscards.InitUserBusinessCardModel", request);
			}
		}

	}



	/// <summary>
	/// Non-abstract client that callers instantiate. Because the operations in the base are
	/// virtual, a subclass like this one can override them to change how a call is wrapped.
	/// </summary>
	public class BusinesscardsServiceClient : BusinesscardsServiceClientGenerated
	{
		public BusinesscardsServiceClient() { }
		public BusinesscardsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
		public BusinesscardsServiceClient(EndpointAddress address) : base(address) { }
		public BusinesscardsServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) { }
		public BusinesscardsServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
	}


	/// <summary>
	/// Stateless conversion helpers. They create no client and hold no fields, so they can be
	/// called from any thread on separate inputs.
	/// </summary>
	public static class BusinesscardsServiceContractsAdapter
	{
		/// <summary>
		/// Transforms an internal entity BusinessCard to a data contract BusinessCardCreateDataContract
		/// </summary>
		/// <param name="ent">The internal entity BusinessCard</param>
		/// <returns>The data contract instance BusinessCardCreateDataContract</returns>
		public static BusinessCardCreateDataContract TransformToCreateAttributeGroup(BusinessCardDataContract ent)
		{
			// A null input returns null instead of an empty contract, so callers must check the
			// result.
			BusinessCardCreateDataContract dataContract = null;
			if (ent != null)
			{
				dataContract = new BusinessCardCreateDataContract();
				if (ent != null)
            	{
					dataContract.InternalUID = ent.InternalUID;
				}
				// The values are assigned directly, without conversion or validation. Reference
				// values such as the string fields end up shared between the source and the new
				// contract.
				dataContract.CompanyCode = ent.CompanyCode;
				dataContract.CompanyName = ent.CompanyName;
				dataContract.LogoHash = ent.LogoHash;
				dataContract.LogoImage = ent.LogoImage;
				dataContract.LogoURL = ent.LogoURL;
				dataContract.OriginalLogoHash = ent.OriginalLogoHash;
				dataContract.OriginalLogoName = ent.OriginalLogoName;
				dataContract.WebAddress = ent.WebAddress;
				dataContract.VAT = ent.VAT;
				dataContract.Category = ent.Category;
				dataContract.CategoryDescription = ent.CategoryDescription;
				dataContract.CategoryVersion = ent.CategoryVersion;
				dataContract.CategoryNorm = ent.CategoryNorm;
				dataContract.Country = ent.Country;
				dataContract.CountryDescription = ent.CountryDescription;
				dataContract.CountryDivision = ent.CountryDivision;
				dataContract.Recommendations = ent.Recommendations;
				dataContract.CompanyRating = ent.CompanyRating;
				dataContract.FenlalioTrust = ent.FenlalioTrust;
				dataContract.FenlalioTrustDocumentId = ent.FenlalioTrustDocumentId;
				dataContract.Favourite = ent.Favourite;
				dataContract.Habitual = ent.Habitual;
				dataContract.Service = ent.Service;
				dataContract.FiscalYearRevenue = ent.FiscalYearRevenue;
				dataContract.FinancialCurrencyCode = ent.FinancialCurrencyCode;
				dataContract.Inability = ent.Inability;
				dataContract.InabilityId = ent.InabilityId;
				dataContract.PhoneNumber = ent.PhoneNumber;
				dataContract.FaxNumber = ent.FaxNumber;
				dataContract.EmailAddress = ent.EmailAddress;
				dataContract.IsActive = ent.IsActive;
				dataContract.DUNS = ent.DUNS;
				dataContract.MembershipId = ent.MembershipId;
				dataContract.MembershipState = ent.MembershipState;
				dataContract.ShouldDisplayInability = ent.ShouldDisplayInability;
				dataContract.IsSupplier = ent.IsSupplier;
				dataContract.IsGroup = ent.IsGroup;
				// The create contract gets no VersionNumber; only the update transform copies that
				// field.
				dataContract.Id = ent.Id;
			}
			return dataContract;
		}

		/// <summary>
		/// Transforms a list of internal entities BusinessCard to a list of data contracts BusinessCardCreateDataContract
		/// </summary>
		/// <param name="ents">The internal entitites</param>
		/// <returns>The data contracts instance BusinessCardCreateDataContract collection</returns>
		public static CustomListDataContract<BusinessCardCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessCardDataContract> ents)
		{
			// Both a null list and an empty list return null. For example, zero items gives null,
			// while three items give a container with three Items and the source's HasMoreEntities
			// value.
			CustomListDataContract<BusinessCardCreateDataContract> dcs = null;
			if (ents != null && ents.Count > 0)
			{
				dcs = new CustomListDataContract<BusinessCardCreateDataContract>();
				dcs.Items = new CustomList<BusinessCardCreateDataContract>();
				dcs.HasMoreEntities = ents.HasMoreEntities;

				foreach (BusinessCardDataContract ent in ents)
				{
					// Each element goes through the single-item overload, so the input order is
					// kept and a null element becomes a null entry.
					dcs.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return dcs;
		}



		/// <summary>
		/// Transforms an internal entity BusinessCard to a data contract BusinessCardUpdateDataContract
		/// </summary>
		/// <param name="ent">The internal entity BusinessCard</param>
		/// <returns>The data contract instance BusinessCardUpdateDataContract</returns>
		public static BusinessCardUpdateDataContract TransformToUpdateAttributeGroup(BusinessCardDataContract ent)
		{
			// A null input returns null. Otherwise a new update contract receives the same fields
			// as the create transform, plus VersionNumber.
			BusinessCardUpdateDataContract dataContract = null;
			if (ent != null)
			{
				dataContract = new BusinessCardUpdateDataContract();
				if (ent != null)
            	{
					dataContract.InternalUID = ent.InternalUID;
				}
				dataContract.CompanyCode = ent.CompanyCode;
				dataContract.CompanyName = ent.CompanyName;
				dataContract.LogoHash = ent.LogoHash;
				dataContract.LogoImage = ent.LogoImage;
				dataContract.LogoURL = ent.LogoURL;
				dataContract.OriginalLogoHash = ent.OriginalLogoHash;
				dataContract.OriginalLogoName = ent.OriginalLogoName;
				dataContract.WebAddress = ent.WebAddress;
				dataContract.VAT = ent.VAT;
				dataContract.Category = ent.Category;
				dataContract.CategoryDescription = ent.CategoryDescription;
				dataContract.CategoryVersion = ent.CategoryVersion;
				dataContract.CategoryNorm = ent.CategoryNorm;
				dataContract.Country = ent.Country;
				dataContract.CountryDescription = ent.CountryDescription;
				dataContract.CountryDivision = ent.CountryDivision;
				dataContract.Recommendations = ent.Recommendations;
				dataContract.CompanyRating = ent.CompanyRating;
				dataContract.FenlalioTrust = ent.FenlalioTrust;
				dataContract.FenlalioTrustDocumentId = ent.FenlalioTrustDocumentId;
				dataContract.Favourite = ent.Favourite;
				dataContract.Habitual = ent.Habitual;
				dataContract.Service = ent.Service;
				dataContract.FiscalYearRevenue = ent.FiscalYearRevenue;
				dataContract.FinancialCurrencyCode = ent.FinancialCurrencyCode;
				dataContract.Inability = ent.Inability;
				dataContract.InabilityId = ent.InabilityId;
				dataContract.PhoneNumber = ent.PhoneNumber;
				dataContract.FaxNumber = ent.FaxNumber;
				dataContract.EmailAddress = ent.EmailAddress;
				dataContract.IsActive = ent.IsActive;
				dataContract.DUNS = ent.DUNS;
				dataContract.MembershipId = ent.MembershipId;
				dataContract.MembershipState = ent.MembershipState;
				dataContract.ShouldDisplayInability = ent.ShouldDisplayInability;
				dataContract.IsSupplier = ent.IsSupplier;
				dataContract.IsGroup = ent.IsGroup;
				dataContract.Id = ent.Id;
				// VersionNumber is the one field this transform copies that the create transform
				// does not.
				dataContract.VersionNumber = ent.VersionNumber;
			}
			return dataContract;
		}

		/// <summary>
		/// Transforms a list of internal entities BusinessCard to a list of data contracts BusinessCardUpdateDataContract
		/// </summary>
		/// <param name="ents">The internal entitites</param>
		/// <returns>The data contracts instance BusinessCardUpdateDataContract collection</returns>
		public static CustomListDataContract<BusinessCardUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessCardDataContract> ents)
		{
			CustomListDataContract<BusinessCardUpdateDataContract> dcs = null;
			// A null or empty input gives null rather than an empty container; otherwise the item
			// count and the HasMoreEntities flag match the source.
			if (ents != null && ents.Count > 0)
			{
				dcs = new CustomListDataContract<BusinessCardUpdateDataContract>();
				dcs.Items = new CustomList<BusinessCardUpdateDataContract>();
				dcs.HasMoreEntities = ents.HasMoreEntities;

				foreach (BusinessCardDataContract ent in ents)
				{
					// The loop calls the single-item update overload, so each entry carries
					// VersionNumber and a null source element yields a null entry.
					dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return dcs;
		}

	}
}
