// Stand-in for Windows Identity Foundation's claims model (Microsoft.IdentityModel.Claims): a small
// working replacement that holds claims and reads them back; only the members this project calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Principal;

namespace Microsoft.IdentityModel.Claims
{
    /// <summary>
    /// A statement about a subject: its type (a URI) and its value.
    /// </summary>
    [Serializable]
    public class Claim
    {
        public Claim(string claimType, string value)
        {
            if (claimType == null)
            {
                throw new ArgumentNullException("claimType");
            }
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            ClaimType = claimType;
            Value = value;
        }

        public string ClaimType { get; private set; }

        public string Value { get; private set; }
    }

    /// <summary>
    /// The claims of one identity, in the order they were added.
    /// </summary>
    [Serializable]
    public class ClaimCollection : Collection<Claim>
    {
    }

    /// <summary>
    /// An identity described by claims.
    /// </summary>
    public interface IClaimsIdentity : IIdentity
    {
        ClaimCollection Claims { get; }
    }

    /// <summary>
    /// Identity holding its claims; its name is the value of its first name claim.
    /// </summary>
    [Serializable]
    public class ClaimsIdentity : IClaimsIdentity
    {
        /// <summary>
        /// The claim type whose value is the identity's name.
        /// </summary>
        public const string DefaultNameClaimType = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name";

        private readonly ClaimCollection _claims = new ClaimCollection();
        private readonly string _authenticationType;

        public ClaimsIdentity(IEnumerable<Claim> claims, string authenticationType)
        {
            if (claims != null)
            {
                foreach (Claim claim in claims)
                {
                    _claims.Add(claim);
                }
            }
            _authenticationType = authenticationType;
        }

        public ClaimCollection Claims
        {
            get { return _claims; }
        }

        public string AuthenticationType
        {
            get { return _authenticationType; }
        }

        /// <summary>
        /// An identity is authenticated when it names how it was authenticated.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return !String.IsNullOrEmpty(_authenticationType); }
        }

        public string Name
        {
            get
            {
                Claim nameClaim = _claims.FirstOrDefault(claim => claim.ClaimType == DefaultNameClaimType);
                return nameClaim != null ? nameClaim.Value : null;
            }
        }
    }

    /// <summary>
    /// The identities of one principal.
    /// </summary>
    [Serializable]
    public class ClaimsIdentityCollection : Collection<IClaimsIdentity>
    {
    }

    /// <summary>
    /// A principal whose identities are described by claims.
    /// </summary>
    public interface IClaimsPrincipal : IPrincipal
    {
        ClaimsIdentityCollection Identities { get; }
    }

    /// <summary>
    /// Principal over one or more claims identities; its Identity is the first of them.
    /// </summary>
    [Serializable]
    public class ClaimsPrincipal : IClaimsPrincipal
    {
        /// <summary>
        /// The claim type whose values are the roles of the principal.
        /// </summary>
        public const string RoleClaimType = "http://schemas.microsoft.com/ws/2008/06/identity/claims/role";

        private readonly ClaimsIdentityCollection _identities = new ClaimsIdentityCollection();

        public ClaimsPrincipal(params IClaimsIdentity[] identities)
        {
            foreach (IClaimsIdentity identity in identities)
            {
                _identities.Add(identity);
            }
        }

        public ClaimsIdentityCollection Identities
        {
            get { return _identities; }
        }

        public IIdentity Identity
        {
            get { return _identities.Count > 0 ? _identities[0] : null; }
        }

        public bool IsInRole(string role)
        {
            return _identities.Any(identity => identity.Claims.Any(claim => claim.ClaimType == RoleClaimType && claim.Value == role));
        }
    }
}
