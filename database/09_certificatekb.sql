-- Fenlalio.CommonLibrary.Entities (009), module Certificatekb: the BusinessCertificate table and the
-- procedures its repository (BusinessCertificateRepositoryGenerated, EntityRepository<T>) calls for
-- CUDBusinessCertificate (insert) and GetByThumbprint.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- BusinessCertificate.FillInternal read ("SignatureBusinessCertificate" holds the signature
-- certificate's Id). Enums are stored as their int value.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.BusinessCertificate (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Code" text,
    "Subject" text,
    "Issuer" text,
    "IssuersXML" text,
    "FullName" text,
    "GivenName" text,
    "SurName" text,
    "Initials" text,
    "CompanyName" text,
    "Department" text,
    "UserId" text,
    "UserFiscalId" text,
    "CompanyFiscalId" text,
    "RepresentativeName" text,
    "RepresentativeId" text,
    "RepresentativeEmail" text,
    "Entitlement" text,
    "Title" text,
    "SerialNumber" text,
    "UserAddress" text,
    "UserPostalCode" text,
    "UserState" text,
    "UserLocation" text,
    "UserCity" text,
    "UserCountry" text,
    "UserEmail" text,
    "CompanyAddress" text,
    "CompanyPostalCode" text,
    "CompanyState" text,
    "CompanyLocation" text,
    "CompanyCity" text,
    "CompanyCountry" text,
    "CompanyEmail" text,
    "TermsOfUse" text,
    "CertificateProfile" text,
    "Generation" text,
    "DomainComponent" text,
    "DistinguishedNameQualifier" text,
    "UID" text,
    "ValidFrom" timestamp,
    "ValidTo" timestamp,
    "RegisterUser" boolean,
    "RegisterCompany" boolean,
    "AuthenticateUser" boolean,
    "SignDocuments" boolean,
    "SignDocumentsWithRepresentation" boolean,
    "DataEncryption" boolean,
    "IsRecognized" boolean,
    "RequiresPassword" boolean,
    "Validity" integer,
    "CertificateSerialNumber" text,
    "KeyUsage" text,
    "OCSPLocation" text,
    "PELDAVELAddress" text,
    "ThumbPrint" text,
    "CertificateQualificationType" integer,
    "BinaryData" bytea,
    "LoginWithCertificateWithoutProperValidation" boolean,
    "NoCRLorOCSP" boolean,
    "SignatureBusinessCertificate" bigint,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

-- Insert: returns the new Id (EntityRepository.Insert reads the first column).
CREATE FUNCTION dbo.BusinessCertificateInsert(
    "Code" text, "Subject" text, "Issuer" text, "IssuersXML" text, "FullName" text, "GivenName" text,
    "SurName" text, "Initials" text, "CompanyName" text, "Department" text, "UserId" text,
    "UserFiscalId" text, "CompanyFiscalId" text, "RepresentativeName" text, "RepresentativeId" text,
    "RepresentativeEmail" text, "Entitlement" text, "Title" text, "SerialNumber" text,
    "UserAddress" text, "UserPostalCode" text, "UserState" text, "UserLocation" text, "UserCity" text,
    "UserCountry" text, "UserEmail" text, "CompanyAddress" text, "CompanyPostalCode" text,
    "CompanyState" text, "CompanyLocation" text, "CompanyCity" text, "CompanyCountry" text,
    "CompanyEmail" text, "TermsOfUse" text, "CertificateProfile" text, "Generation" text,
    "DomainComponent" text, "DistinguishedNameQualifier" text, "UID" text, "ValidFrom" timestamp,
    "ValidTo" timestamp, "RegisterUser" boolean, "RegisterCompany" boolean, "AuthenticateUser" boolean,
    "SignDocuments" boolean, "SignDocumentsWithRepresentation" boolean, "DataEncryption" boolean,
    "IsRecognized" boolean, "RequiresPassword" boolean, "Validity" integer,
    "CertificateSerialNumber" text, "KeyUsage" text, "OCSPLocation" text, "PELDAVELAddress" text,
    "ThumbPrint" text, "CertificateQualificationType" integer, "BinaryData" bytea,
    "LoginWithCertificateWithoutProperValidation" boolean, "NoCRLorOCSP" boolean,
    "SignatureBusinessCertificate" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BusinessCertificate ("VersionNumber",
        "Code", "Subject", "Issuer", "IssuersXML", "FullName", "GivenName", "SurName", "Initials",
        "CompanyName", "Department", "UserId", "UserFiscalId", "CompanyFiscalId", "RepresentativeName",
        "RepresentativeId", "RepresentativeEmail", "Entitlement", "Title", "SerialNumber",
        "UserAddress", "UserPostalCode", "UserState", "UserLocation", "UserCity", "UserCountry",
        "UserEmail", "CompanyAddress", "CompanyPostalCode", "CompanyState", "CompanyLocation",
        "CompanyCity", "CompanyCountry", "CompanyEmail", "TermsOfUse", "CertificateProfile",
        "Generation", "DomainComponent", "DistinguishedNameQualifier", "UID", "ValidFrom", "ValidTo",
        "RegisterUser", "RegisterCompany", "AuthenticateUser", "SignDocuments",
        "SignDocumentsWithRepresentation", "DataEncryption", "IsRecognized", "RequiresPassword",
        "Validity", "CertificateSerialNumber", "KeyUsage", "OCSPLocation", "PELDAVELAddress",
        "ThumbPrint", "CertificateQualificationType", "BinaryData",
        "LoginWithCertificateWithoutProperValidation", "NoCRLorOCSP", "SignatureBusinessCertificate",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1,
        "Code", "Subject", "Issuer", "IssuersXML", "FullName", "GivenName", "SurName", "Initials",
        "CompanyName", "Department", "UserId", "UserFiscalId", "CompanyFiscalId", "RepresentativeName",
        "RepresentativeId", "RepresentativeEmail", "Entitlement", "Title", "SerialNumber",
        "UserAddress", "UserPostalCode", "UserState", "UserLocation", "UserCity", "UserCountry",
        "UserEmail", "CompanyAddress", "CompanyPostalCode", "CompanyState", "CompanyLocation",
        "CompanyCity", "CompanyCountry", "CompanyEmail", "TermsOfUse", "CertificateProfile",
        "Generation", "DomainComponent", "DistinguishedNameQualifier", "UID", "ValidFrom", "ValidTo",
        "RegisterUser", "RegisterCompany", "AuthenticateUser", "SignDocuments",
        "SignDocumentsWithRepresentation", "DataEncryption", "IsRecognized", "RequiresPassword",
        "Validity", "CertificateSerialNumber", "KeyUsage", "OCSPLocation", "PELDAVELAddress",
        "ThumbPrint", "CertificateQualificationType", "BinaryData",
        "LoginWithCertificateWithoutProperValidation", "NoCRLorOCSP", "SignatureBusinessCertificate",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- The certificates with the given thumbprint, in the order they were stored.
CREATE FUNCTION dbo.BusinessCertificateGetByThumbprint("Thumbprint" text)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t
     WHERE t."ThumbPrint" = BusinessCertificateGetByThumbprint."Thumbprint" ORDER BY t."Id";
$$;

-- The reads of GetByThumbprint (without audit fields), BusinessCertificateGetById and
-- BusinessCertificateGetByUserCode. BaseEntity.Fill reads columns by name, so every column may come back.
CREATE FUNCTION dbo.BusinessCertificateGetByThumbprintWithoutAuditFields("Thumbprint" text)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificateGetByThumbprint(BusinessCertificateGetByThumbprintWithoutAuditFields."Thumbprint");
$$;

CREATE FUNCTION dbo.BusinessCertificateGetById("Id" bigint)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t WHERE t."Id" = BusinessCertificateGetById."Id";
$$;

CREATE FUNCTION dbo.BusinessCertificateGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t WHERE t."Id" = BusinessCertificateGetByIdWithoutAuditFields."Id";
$$;

-- The certificates registered under the user code UserCode (their "Code"), rows StartIdx..EndIdx
-- (1-based) in the order they were stored. PostgreSQL cuts the names to 63 characters, as it does the
-- names the repository calls.
CREATE FUNCTION dbo.BusinessCertificateBusinessCertificateGetByUserCode("UserCode" text, "StartIdx" bigint, "EndIdx" bigint)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t WHERE t."Code" = BusinessCertificateBusinessCertificateGetByUserCode."UserCode"
     ORDER BY t."Id"
    OFFSET coalesce(BusinessCertificateBusinessCertificateGetByUserCode."StartIdx", 1) - 1
     LIMIT coalesce(BusinessCertificateBusinessCertificateGetByUserCode."EndIdx", 2147483647)
           - coalesce(BusinessCertificateBusinessCertificateGetByUserCode."StartIdx", 1) + 1;
$$;

CREATE FUNCTION dbo.BusinessCertificateBusinessCertificateGetByUserCodeWithoutAuditFields("UserCode" text, "StartIdx" bigint, "EndIdx" bigint)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t WHERE t."Code" = "UserCode"
     ORDER BY t."Id" OFFSET coalesce("StartIdx", 1) - 1 LIMIT coalesce("EndIdx", 2147483647) - coalesce("StartIdx", 1) + 1;
$$;
