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

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.BusinessCertificateBySignatureBusinessCertificate("SignatureId" bigint)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t WHERE t."SignatureBusinessCertificate" = BusinessCertificateBySignatureBusinessCertificate."SignatureId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.BusinessCertificateBySignatureBusinessCertificateWithoutAuditFields("SignatureId" bigint)
RETURNS SETOF dbo.BusinessCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCertificate AS t WHERE t."SignatureBusinessCertificate" = BusinessCertificateBySignatureBusinessCertificateWithoutAuditFields."SignatureId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.BusinessCertificateDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BusinessCertificate AS t WHERE t."Id" = BusinessCertificateDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BusinessCertificateUpdate("Id" bigint DEFAULT NULL, "Code" text DEFAULT NULL, "Subject" text DEFAULT NULL, "Issuer" text DEFAULT NULL, "IssuersXML" text DEFAULT NULL, "FullName" text DEFAULT NULL, "GivenName" text DEFAULT NULL, "SurName" text DEFAULT NULL, "Initials" text DEFAULT NULL, "CompanyName" text DEFAULT NULL, "Department" text DEFAULT NULL, "UserId" text DEFAULT NULL, "UserFiscalId" text DEFAULT NULL, "CompanyFiscalId" text DEFAULT NULL, "RepresentativeName" text DEFAULT NULL, "RepresentativeId" text DEFAULT NULL, "RepresentativeEmail" text DEFAULT NULL, "Entitlement" text DEFAULT NULL, "Title" text DEFAULT NULL, "SerialNumber" text DEFAULT NULL, "UserAddress" text DEFAULT NULL, "UserPostalCode" text DEFAULT NULL, "UserState" text DEFAULT NULL, "UserLocation" text DEFAULT NULL, "UserCity" text DEFAULT NULL, "UserCountry" text DEFAULT NULL, "UserEmail" text DEFAULT NULL, "CompanyAddress" text DEFAULT NULL, "CompanyPostalCode" text DEFAULT NULL, "CompanyState" text DEFAULT NULL, "CompanyLocation" text DEFAULT NULL, "CompanyCity" text DEFAULT NULL, "CompanyCountry" text DEFAULT NULL, "CompanyEmail" text DEFAULT NULL, "TermsOfUse" text DEFAULT NULL, "CertificateProfile" text DEFAULT NULL, "Generation" text DEFAULT NULL, "DomainComponent" text DEFAULT NULL, "DistinguishedNameQualifier" text DEFAULT NULL, "UID" text DEFAULT NULL, "ValidFrom" timestamp DEFAULT NULL, "ValidTo" timestamp DEFAULT NULL, "RegisterUser" boolean DEFAULT NULL, "RegisterCompany" boolean DEFAULT NULL, "AuthenticateUser" boolean DEFAULT NULL, "SignDocuments" boolean DEFAULT NULL, "SignDocumentsWithRepresentation" boolean DEFAULT NULL, "DataEncryption" boolean DEFAULT NULL, "IsRecognized" boolean DEFAULT NULL, "RequiresPassword" boolean DEFAULT NULL, "Validity" integer DEFAULT NULL, "CertificateSerialNumber" text DEFAULT NULL, "KeyUsage" text DEFAULT NULL, "OCSPLocation" text DEFAULT NULL, "PELDAVELAddress" text DEFAULT NULL, "ThumbPrint" text DEFAULT NULL, "CertificateQualificationType" integer DEFAULT NULL, "BinaryData" bytea DEFAULT NULL, "LoginWithCertificateWithoutProperValidation" boolean DEFAULT NULL, "NoCRLorOCSP" boolean DEFAULT NULL, "SignatureBusinessCertificate" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BusinessCertificate AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = BusinessCertificateUpdate."Code",
           "Subject" = BusinessCertificateUpdate."Subject",
           "Issuer" = BusinessCertificateUpdate."Issuer",
           "IssuersXML" = BusinessCertificateUpdate."IssuersXML",
           "FullName" = BusinessCertificateUpdate."FullName",
           "GivenName" = BusinessCertificateUpdate."GivenName",
           "SurName" = BusinessCertificateUpdate."SurName",
           "Initials" = BusinessCertificateUpdate."Initials",
           "CompanyName" = BusinessCertificateUpdate."CompanyName",
           "Department" = BusinessCertificateUpdate."Department",
           "UserId" = BusinessCertificateUpdate."UserId",
           "UserFiscalId" = BusinessCertificateUpdate."UserFiscalId",
           "CompanyFiscalId" = BusinessCertificateUpdate."CompanyFiscalId",
           "RepresentativeName" = BusinessCertificateUpdate."RepresentativeName",
           "RepresentativeId" = BusinessCertificateUpdate."RepresentativeId",
           "RepresentativeEmail" = BusinessCertificateUpdate."RepresentativeEmail",
           "Entitlement" = BusinessCertificateUpdate."Entitlement",
           "Title" = BusinessCertificateUpdate."Title",
           "SerialNumber" = BusinessCertificateUpdate."SerialNumber",
           "UserAddress" = BusinessCertificateUpdate."UserAddress",
           "UserPostalCode" = BusinessCertificateUpdate."UserPostalCode",
           "UserState" = BusinessCertificateUpdate."UserState",
           "UserLocation" = BusinessCertificateUpdate."UserLocation",
           "UserCity" = BusinessCertificateUpdate."UserCity",
           "UserCountry" = BusinessCertificateUpdate."UserCountry",
           "UserEmail" = BusinessCertificateUpdate."UserEmail",
           "CompanyAddress" = BusinessCertificateUpdate."CompanyAddress",
           "CompanyPostalCode" = BusinessCertificateUpdate."CompanyPostalCode",
           "CompanyState" = BusinessCertificateUpdate."CompanyState",
           "CompanyLocation" = BusinessCertificateUpdate."CompanyLocation",
           "CompanyCity" = BusinessCertificateUpdate."CompanyCity",
           "CompanyCountry" = BusinessCertificateUpdate."CompanyCountry",
           "CompanyEmail" = BusinessCertificateUpdate."CompanyEmail",
           "TermsOfUse" = BusinessCertificateUpdate."TermsOfUse",
           "CertificateProfile" = BusinessCertificateUpdate."CertificateProfile",
           "Generation" = BusinessCertificateUpdate."Generation",
           "DomainComponent" = BusinessCertificateUpdate."DomainComponent",
           "DistinguishedNameQualifier" = BusinessCertificateUpdate."DistinguishedNameQualifier",
           "UID" = BusinessCertificateUpdate."UID",
           "ValidFrom" = BusinessCertificateUpdate."ValidFrom",
           "ValidTo" = BusinessCertificateUpdate."ValidTo",
           "RegisterUser" = BusinessCertificateUpdate."RegisterUser",
           "RegisterCompany" = BusinessCertificateUpdate."RegisterCompany",
           "AuthenticateUser" = BusinessCertificateUpdate."AuthenticateUser",
           "SignDocuments" = BusinessCertificateUpdate."SignDocuments",
           "SignDocumentsWithRepresentation" = BusinessCertificateUpdate."SignDocumentsWithRepresentation",
           "DataEncryption" = BusinessCertificateUpdate."DataEncryption",
           "IsRecognized" = BusinessCertificateUpdate."IsRecognized",
           "RequiresPassword" = BusinessCertificateUpdate."RequiresPassword",
           "Validity" = BusinessCertificateUpdate."Validity",
           "CertificateSerialNumber" = BusinessCertificateUpdate."CertificateSerialNumber",
           "KeyUsage" = BusinessCertificateUpdate."KeyUsage",
           "OCSPLocation" = BusinessCertificateUpdate."OCSPLocation",
           "PELDAVELAddress" = BusinessCertificateUpdate."PELDAVELAddress",
           "ThumbPrint" = BusinessCertificateUpdate."ThumbPrint",
           "CertificateQualificationType" = BusinessCertificateUpdate."CertificateQualificationType",
           "BinaryData" = BusinessCertificateUpdate."BinaryData",
           "LoginWithCertificateWithoutProperValidation" = BusinessCertificateUpdate."LoginWithCertificateWithoutProperValidation",
           "NoCRLorOCSP" = BusinessCertificateUpdate."NoCRLorOCSP",
           "SignatureBusinessCertificate" = BusinessCertificateUpdate."SignatureBusinessCertificate",
           "AuditIsVisible" = BusinessCertificateUpdate."AuditIsVisible",
           "VersionAuthor" = BusinessCertificateUpdate."VersionAuthor",
           "VersionCompanyCode" = BusinessCertificateUpdate."VersionCompanyCode",
           "VersionDate" = BusinessCertificateUpdate."VersionDate",
           "VersionSubstitute" = BusinessCertificateUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BusinessCertificateUpdate."VersionSubstituteRole",
           "VersionAppName" = BusinessCertificateUpdate."VersionAppName",
           "VersionTransactionId" = BusinessCertificateUpdate."VersionTransactionId"
     WHERE t."Id" = BusinessCertificateUpdate."Id" AND t."VersionNumber" = BusinessCertificateUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BusinessCertificate % version % was changed or deleted since it was read',
            BusinessCertificateUpdate."Id", BusinessCertificateUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;
