-- Fenlalio.Receiver.Entities (001), module Certificatekb, for the Receiver services (025): the recognized
-- certificates (RecognizedCertificate) with their child lists (issuers, validation rules, drivers), and the procedures CUDRecognizedCertificate reaches
-- through their repositories, as PostgreSQL functions called SELECT * FROM dbo.Proc("Name" := @Name, ...).
-- Parameter names are the repositories', columns the ones BaseEntity.Fill and FillInternal read.
-- The connection string is "FenlalioCommunity" (the entities' dataBaseName).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.RecognizedCertificate (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ActivationState" integer,
    "AuthenticateUser" boolean,
    "CertificateSigning" boolean,
    "CertificateType" integer,
    "ClientAuthentication" boolean,
    "CodeSigning" boolean,
    "DataEncryption" boolean,
    "DigitalSignature" boolean,
    "DocumentSigning" boolean,
    "KeyAgreement" boolean,
    "KeyEncipherment" boolean,
    "Name" text,
    "NonRepudiation" boolean,
    "OCSPLocation" text,
    "OffLinePELDAVELSigning" boolean,
    "PELDAVELAddress" text,
    "PELDAVELSigning" boolean,
    "Reference" text,
    "RegisterCompany" boolean,
    "RegisterUser" boolean,
    "RequiresPassword" boolean,
    "SecureEmail" boolean,
    "ServerAuthentication" boolean,
    "SignDocuments" boolean,
    "SignDocumentsWithRepresentation" boolean,
    "ValidFrom" timestamp,
    "ValidTo" timestamp,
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

CREATE TYPE dbo.RecognizedCertificateWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "ActivationState" integer, "AuthenticateUser" boolean, "CertificateSigning" boolean, "CertificateType" integer, "ClientAuthentication" boolean, "CodeSigning" boolean, "DataEncryption" boolean, "DigitalSignature" boolean, "DocumentSigning" boolean, "KeyAgreement" boolean, "KeyEncipherment" boolean, "Name" text, "NonRepudiation" boolean, "OCSPLocation" text, "OffLinePELDAVELSigning" boolean, "PELDAVELAddress" text, "PELDAVELSigning" boolean, "Reference" text, "RegisterCompany" boolean, "RegisterUser" boolean, "RequiresPassword" boolean, "SecureEmail" boolean, "ServerAuthentication" boolean, "SignDocuments" boolean, "SignDocumentsWithRepresentation" boolean, "ValidFrom" timestamp, "ValidTo" timestamp);

CREATE FUNCTION dbo.RecognizedCertificateInsert("ActivationState" integer, "AuthenticateUser" boolean, "CertificateSigning" boolean, "CertificateType" integer, "ClientAuthentication" boolean, "CodeSigning" boolean, "DataEncryption" boolean, "DigitalSignature" boolean, "DocumentSigning" boolean, "KeyAgreement" boolean, "KeyEncipherment" boolean, "Name" text, "NonRepudiation" boolean, "OCSPLocation" text, "OffLinePELDAVELSigning" boolean, "PELDAVELAddress" text, "PELDAVELSigning" boolean, "Reference" text, "RegisterCompany" boolean, "RegisterUser" boolean, "RequiresPassword" boolean, "SecureEmail" boolean, "ServerAuthentication" boolean, "SignDocuments" boolean, "SignDocumentsWithRepresentation" boolean, "ValidFrom" timestamp, "ValidTo" timestamp, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.RecognizedCertificate ("VersionNumber", "ActivationState", "AuthenticateUser", "CertificateSigning", "CertificateType", "ClientAuthentication", "CodeSigning", "DataEncryption", "DigitalSignature", "DocumentSigning", "KeyAgreement", "KeyEncipherment", "Name", "NonRepudiation", "OCSPLocation", "OffLinePELDAVELSigning", "PELDAVELAddress", "PELDAVELSigning", "Reference", "RegisterCompany", "RegisterUser", "RequiresPassword", "SecureEmail", "ServerAuthentication", "SignDocuments", "SignDocumentsWithRepresentation", "ValidFrom", "ValidTo", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, RecognizedCertificateInsert."ActivationState", RecognizedCertificateInsert."AuthenticateUser", RecognizedCertificateInsert."CertificateSigning", RecognizedCertificateInsert."CertificateType", RecognizedCertificateInsert."ClientAuthentication", RecognizedCertificateInsert."CodeSigning", RecognizedCertificateInsert."DataEncryption", RecognizedCertificateInsert."DigitalSignature", RecognizedCertificateInsert."DocumentSigning", RecognizedCertificateInsert."KeyAgreement", RecognizedCertificateInsert."KeyEncipherment", RecognizedCertificateInsert."Name", RecognizedCertificateInsert."NonRepudiation", RecognizedCertificateInsert."OCSPLocation", RecognizedCertificateInsert."OffLinePELDAVELSigning", RecognizedCertificateInsert."PELDAVELAddress", RecognizedCertificateInsert."PELDAVELSigning", RecognizedCertificateInsert."Reference", RecognizedCertificateInsert."RegisterCompany", RecognizedCertificateInsert."RegisterUser", RecognizedCertificateInsert."RequiresPassword", RecognizedCertificateInsert."SecureEmail", RecognizedCertificateInsert."ServerAuthentication", RecognizedCertificateInsert."SignDocuments", RecognizedCertificateInsert."SignDocumentsWithRepresentation", RecognizedCertificateInsert."ValidFrom", RecognizedCertificateInsert."ValidTo", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateUpdate("Id" bigint, "ActivationState" integer, "AuthenticateUser" boolean, "CertificateSigning" boolean, "CertificateType" integer, "ClientAuthentication" boolean, "CodeSigning" boolean, "DataEncryption" boolean, "DigitalSignature" boolean, "DocumentSigning" boolean, "KeyAgreement" boolean, "KeyEncipherment" boolean, "Name" text, "NonRepudiation" boolean, "OCSPLocation" text, "OffLinePELDAVELSigning" boolean, "PELDAVELAddress" text, "PELDAVELSigning" boolean, "Reference" text, "RegisterCompany" boolean, "RegisterUser" boolean, "RequiresPassword" boolean, "SecureEmail" boolean, "ServerAuthentication" boolean, "SignDocuments" boolean, "SignDocumentsWithRepresentation" boolean, "ValidFrom" timestamp, "ValidTo" timestamp, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.RecognizedCertificate AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ActivationState" = RecognizedCertificateUpdate."ActivationState",
           "AuthenticateUser" = RecognizedCertificateUpdate."AuthenticateUser",
           "CertificateSigning" = RecognizedCertificateUpdate."CertificateSigning",
           "CertificateType" = RecognizedCertificateUpdate."CertificateType",
           "ClientAuthentication" = RecognizedCertificateUpdate."ClientAuthentication",
           "CodeSigning" = RecognizedCertificateUpdate."CodeSigning",
           "DataEncryption" = RecognizedCertificateUpdate."DataEncryption",
           "DigitalSignature" = RecognizedCertificateUpdate."DigitalSignature",
           "DocumentSigning" = RecognizedCertificateUpdate."DocumentSigning",
           "KeyAgreement" = RecognizedCertificateUpdate."KeyAgreement",
           "KeyEncipherment" = RecognizedCertificateUpdate."KeyEncipherment",
           "Name" = RecognizedCertificateUpdate."Name",
           "NonRepudiation" = RecognizedCertificateUpdate."NonRepudiation",
           "OCSPLocation" = RecognizedCertificateUpdate."OCSPLocation",
           "OffLinePELDAVELSigning" = RecognizedCertificateUpdate."OffLinePELDAVELSigning",
           "PELDAVELAddress" = RecognizedCertificateUpdate."PELDAVELAddress",
           "PELDAVELSigning" = RecognizedCertificateUpdate."PELDAVELSigning",
           "Reference" = RecognizedCertificateUpdate."Reference",
           "RegisterCompany" = RecognizedCertificateUpdate."RegisterCompany",
           "RegisterUser" = RecognizedCertificateUpdate."RegisterUser",
           "RequiresPassword" = RecognizedCertificateUpdate."RequiresPassword",
           "SecureEmail" = RecognizedCertificateUpdate."SecureEmail",
           "ServerAuthentication" = RecognizedCertificateUpdate."ServerAuthentication",
           "SignDocuments" = RecognizedCertificateUpdate."SignDocuments",
           "SignDocumentsWithRepresentation" = RecognizedCertificateUpdate."SignDocumentsWithRepresentation",
           "ValidFrom" = RecognizedCertificateUpdate."ValidFrom",
           "ValidTo" = RecognizedCertificateUpdate."ValidTo",
           "AuditIsVisible" = RecognizedCertificateUpdate."AuditIsVisible",
           "VersionAuthor" = RecognizedCertificateUpdate."VersionAuthor",
           "VersionCompanyCode" = RecognizedCertificateUpdate."VersionCompanyCode",
           "VersionDate" = RecognizedCertificateUpdate."VersionDate",
           "VersionSubstitute" = RecognizedCertificateUpdate."VersionSubstitute",
           "VersionSubstituteRole" = RecognizedCertificateUpdate."VersionSubstituteRole",
           "VersionAppName" = RecognizedCertificateUpdate."VersionAppName",
           "VersionTransactionId" = RecognizedCertificateUpdate."VersionTransactionId"
     WHERE t."Id" = RecognizedCertificateUpdate."Id" AND t."VersionNumber" = RecognizedCertificateUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 RecognizedCertificate % version % was changed or deleted since it was read',
            RecognizedCertificateUpdate."Id", RecognizedCertificateUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.RecognizedCertificateDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.RecognizedCertificate AS t WHERE t."Id" = RecognizedCertificateDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateGetById("Id" bigint)
RETURNS SETOF dbo.RecognizedCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.RecognizedCertificate AS t WHERE t."Id" = RecognizedCertificateGetById."Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.RecognizedCertificateWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."AuthenticateUser", t."CertificateSigning", t."CertificateType", t."ClientAuthentication", t."CodeSigning", t."DataEncryption", t."DigitalSignature", t."DocumentSigning", t."KeyAgreement", t."KeyEncipherment", t."Name", t."NonRepudiation", t."OCSPLocation", t."OffLinePELDAVELSigning", t."PELDAVELAddress", t."PELDAVELSigning", t."Reference", t."RegisterCompany", t."RegisterUser", t."RequiresPassword", t."SecureEmail", t."ServerAuthentication", t."SignDocuments", t."SignDocumentsWithRepresentation", t."ValidFrom", t."ValidTo" FROM dbo.RecognizedCertificate AS t WHERE t."Id" = RecognizedCertificateGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateGetAll()
RETURNS SETOF dbo.RecognizedCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.RecognizedCertificate ORDER BY "Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateGetAllWithoutAuditFields()
RETURNS SETOF dbo.RecognizedCertificateWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ActivationState", t."AuthenticateUser", t."CertificateSigning", t."CertificateType", t."ClientAuthentication", t."CodeSigning", t."DataEncryption", t."DigitalSignature", t."DocumentSigning", t."KeyAgreement", t."KeyEncipherment", t."Name", t."NonRepudiation", t."OCSPLocation", t."OffLinePELDAVELSigning", t."PELDAVELAddress", t."PELDAVELSigning", t."Reference", t."RegisterCompany", t."RegisterUser", t."RequiresPassword", t."SecureEmail", t."ServerAuthentication", t."SignDocuments", t."SignDocumentsWithRepresentation", t."ValidFrom", t."ValidTo" FROM dbo.RecognizedCertificate AS t ORDER BY t."Id";
$$;

CREATE TABLE dbo.RecognizedCertificateIssuers (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Code" text,
    "Issuer" text,
    "IssuerCertificate" bytea,
    "RecognizedCertificateCertificateIssuersId" bigint REFERENCES dbo.RecognizedCertificate ("Id") ON DELETE CASCADE,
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

CREATE TYPE dbo.RecognizedCertificateIssuersWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Code" text, "Issuer" text, "IssuerCertificate" bytea, "RecognizedCertificateCertificateIssuersId" bigint);

CREATE FUNCTION dbo.RecognizedCertificateIssuersInsert("Code" text, "Issuer" text, "IssuerCertificate" bytea, "RecognizedCertificateCertificateIssuersId" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.RecognizedCertificateIssuers ("VersionNumber", "Code", "Issuer", "IssuerCertificate", "RecognizedCertificateCertificateIssuersId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, RecognizedCertificateIssuersInsert."Code", RecognizedCertificateIssuersInsert."Issuer", RecognizedCertificateIssuersInsert."IssuerCertificate", RecognizedCertificateIssuersInsert."RecognizedCertificateCertificateIssuersId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateIssuersUpdate("Id" bigint, "Code" text, "Issuer" text, "IssuerCertificate" bytea, "RecognizedCertificateCertificateIssuersId" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.RecognizedCertificateIssuers AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = RecognizedCertificateIssuersUpdate."Code",
           "Issuer" = RecognizedCertificateIssuersUpdate."Issuer",
           "IssuerCertificate" = RecognizedCertificateIssuersUpdate."IssuerCertificate",
           "RecognizedCertificateCertificateIssuersId" = RecognizedCertificateIssuersUpdate."RecognizedCertificateCertificateIssuersId",
           "AuditIsVisible" = RecognizedCertificateIssuersUpdate."AuditIsVisible",
           "VersionAuthor" = RecognizedCertificateIssuersUpdate."VersionAuthor",
           "VersionCompanyCode" = RecognizedCertificateIssuersUpdate."VersionCompanyCode",
           "VersionDate" = RecognizedCertificateIssuersUpdate."VersionDate",
           "VersionSubstitute" = RecognizedCertificateIssuersUpdate."VersionSubstitute",
           "VersionSubstituteRole" = RecognizedCertificateIssuersUpdate."VersionSubstituteRole",
           "VersionAppName" = RecognizedCertificateIssuersUpdate."VersionAppName",
           "VersionTransactionId" = RecognizedCertificateIssuersUpdate."VersionTransactionId"
     WHERE t."Id" = RecognizedCertificateIssuersUpdate."Id" AND t."VersionNumber" = RecognizedCertificateIssuersUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 RecognizedCertificateIssuers % version % was changed or deleted since it was read',
            RecognizedCertificateIssuersUpdate."Id", RecognizedCertificateIssuersUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.RecognizedCertificateIssuersDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.RecognizedCertificateIssuers AS t WHERE t."Id" = RecognizedCertificateIssuersDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateIssuersGetById("Id" bigint)
RETURNS SETOF dbo.RecognizedCertificateIssuers LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.RecognizedCertificateIssuers AS t WHERE t."Id" = RecognizedCertificateIssuersGetById."Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateIssuersGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.RecognizedCertificateIssuersWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."Issuer", t."IssuerCertificate", t."RecognizedCertificateCertificateIssuersId" FROM dbo.RecognizedCertificateIssuers AS t WHERE t."Id" = RecognizedCertificateIssuersGetByIdWithoutAuditFields."Id";
$$;

-- The issuers of one recognized certificate (its child list).
-- Its WithoutAuditFields name is longer than PostgreSQL's 63-character identifiers and shortens to
-- this one's: this function answers both, with the audit fields (a reader without them skips them).
CREATE FUNCTION dbo.RecognizedCertificateIssuersByRecognizedCertificateCertificateIssuersId("RecognizedCertificateId" bigint)
RETURNS SETOF dbo.RecognizedCertificateIssuers LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.RecognizedCertificateIssuers AS t WHERE t."RecognizedCertificateCertificateIssuersId" = $1 ORDER BY t."Id";
$$;

-- RecognizedCertificateActivate / Deactivate: the certificates of the id list (an array here) by id,
-- and their activation state set, returned.
CREATE FUNCTION dbo.RecognizedCertificateGetByIds("RecognizedCertificateIds" bigint[])
RETURNS SETOF dbo.RecognizedCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.RecognizedCertificate AS t WHERE t."Id" = ANY ($1) ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.RecognizedCertificateGetByIdsWithoutAuditFields("RecognizedCertificateIds" bigint[])
RETURNS SETOF dbo.RecognizedCertificate LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.RecognizedCertificateGetByIds($1);
$$;

CREATE FUNCTION dbo.RecognizedCertificateBulkUpdateActivationState("RecognizedCertificateIds" bigint[],
    "ActivationState" integer, "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text,
    "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text,
    "VersionTransactionId" uuid)
RETURNS SETOF dbo.RecognizedCertificate LANGUAGE sql AS $$
    UPDATE dbo.RecognizedCertificate AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "ActivationState" = $2, "AuditIsVisible" = $3,
           "VersionAuthor" = $4, "VersionCompanyCode" = $5, "VersionDate" = $6, "VersionSubstitute" = $7,
           "VersionSubstituteRole" = $8, "VersionAppName" = $9, "VersionTransactionId" = $10
     WHERE t."Id" = ANY ($1)
    RETURNING t.*;
$$;

-- CertificateValidationRules: the rules a recognized certificate's certificates are checked with.
CREATE TABLE dbo.CertificateValidationRules (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Code" text,
    "ExpressionRule" integer,
    "ExpressionRuleToGet" text,
    "ExpressionValidate" text,
    "Name" text,
    "RecognizedCertificateCertificateValidationRulesId" bigint REFERENCES dbo.RecognizedCertificate ("Id") ON DELETE CASCADE,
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

CREATE TYPE dbo.CertificateValidationRulesWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Code" text, "ExpressionRule" integer, "ExpressionRuleToGet" text, "ExpressionValidate" text, "Name" text, "RecognizedCertificateCertificateValidationRulesId" bigint);

CREATE FUNCTION dbo.CertificateValidationRulesInsert("Code" text, "ExpressionRule" integer, "ExpressionRuleToGet" text, "ExpressionValidate" text, "Name" text, "RecognizedCertificateCertificateValidationRulesId" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CertificateValidationRules ("VersionNumber", "Code", "ExpressionRule", "ExpressionRuleToGet", "ExpressionValidate", "Name", "RecognizedCertificateCertificateValidationRulesId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CertificateValidationRulesInsert."Code", CertificateValidationRulesInsert."ExpressionRule", CertificateValidationRulesInsert."ExpressionRuleToGet", CertificateValidationRulesInsert."ExpressionValidate", CertificateValidationRulesInsert."Name", CertificateValidationRulesInsert."RecognizedCertificateCertificateValidationRulesId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CertificateValidationRulesUpdate("Id" bigint, "Code" text, "ExpressionRule" integer, "ExpressionRuleToGet" text, "ExpressionValidate" text, "Name" text, "RecognizedCertificateCertificateValidationRulesId" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CertificateValidationRules AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = CertificateValidationRulesUpdate."Code",
           "ExpressionRule" = CertificateValidationRulesUpdate."ExpressionRule",
           "ExpressionRuleToGet" = CertificateValidationRulesUpdate."ExpressionRuleToGet",
           "ExpressionValidate" = CertificateValidationRulesUpdate."ExpressionValidate",
           "Name" = CertificateValidationRulesUpdate."Name",
           "RecognizedCertificateCertificateValidationRulesId" = CertificateValidationRulesUpdate."RecognizedCertificateCertificateValidationRulesId",
           "AuditIsVisible" = CertificateValidationRulesUpdate."AuditIsVisible",
           "VersionAuthor" = CertificateValidationRulesUpdate."VersionAuthor",
           "VersionCompanyCode" = CertificateValidationRulesUpdate."VersionCompanyCode",
           "VersionDate" = CertificateValidationRulesUpdate."VersionDate",
           "VersionSubstitute" = CertificateValidationRulesUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CertificateValidationRulesUpdate."VersionSubstituteRole",
           "VersionAppName" = CertificateValidationRulesUpdate."VersionAppName",
           "VersionTransactionId" = CertificateValidationRulesUpdate."VersionTransactionId"
     WHERE t."Id" = CertificateValidationRulesUpdate."Id" AND t."VersionNumber" = CertificateValidationRulesUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CertificateValidationRules % version % was changed or deleted since it was read',
            CertificateValidationRulesUpdate."Id", CertificateValidationRulesUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.CertificateValidationRulesDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CertificateValidationRules AS t WHERE t."Id" = CertificateValidationRulesDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CertificateValidationRulesGetById("Id" bigint)
RETURNS SETOF dbo.CertificateValidationRules LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CertificateValidationRules AS t WHERE t."Id" = CertificateValidationRulesGetById."Id";
$$;

CREATE FUNCTION dbo.CertificateValidationRulesGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CertificateValidationRulesWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."ExpressionRule", t."ExpressionRuleToGet", t."ExpressionValidate", t."Name", t."RecognizedCertificateCertificateValidationRulesId" FROM dbo.CertificateValidationRules AS t WHERE t."Id" = CertificateValidationRulesGetByIdWithoutAuditFields."Id";
$$;

-- The validation rules of one recognized certificate (its child list).
-- Its WithoutAuditFields name is longer than PostgreSQL's 63-character identifiers and shortens to
-- this one's: this function answers both, with the audit fields (a reader without them skips them).
CREATE FUNCTION dbo.CertificateValidationRulesByRecognizedCertificateCertificateValidationRulesId("RecognizedCertificateId" bigint)
RETURNS SETOF dbo.CertificateValidationRules LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CertificateValidationRules AS t WHERE t."RecognizedCertificateCertificateValidationRulesId" = $1 ORDER BY t."Id";
$$;

-- CertificateDrivers: the smart-card drivers of a recognized certificate.
CREATE TABLE dbo.CertificateDrivers (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Code" text,
    "Driver" text,
    "ManualPassword" boolean,
    "Name" text,
    "OperatingSystem" integer,
    "RecognizedCertificateDriversId" bigint REFERENCES dbo.RecognizedCertificate ("Id") ON DELETE CASCADE,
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

CREATE TYPE dbo.CertificateDriversWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Code" text, "Driver" text, "ManualPassword" boolean, "Name" text, "OperatingSystem" integer, "RecognizedCertificateDriversId" bigint);

CREATE FUNCTION dbo.CertificateDriversInsert("Code" text, "Driver" text, "ManualPassword" boolean, "Name" text, "OperatingSystem" integer, "RecognizedCertificateDriversId" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CertificateDrivers ("VersionNumber", "Code", "Driver", "ManualPassword", "Name", "OperatingSystem", "RecognizedCertificateDriversId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CertificateDriversInsert."Code", CertificateDriversInsert."Driver", CertificateDriversInsert."ManualPassword", CertificateDriversInsert."Name", CertificateDriversInsert."OperatingSystem", CertificateDriversInsert."RecognizedCertificateDriversId", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CertificateDriversUpdate("Id" bigint, "Code" text, "Driver" text, "ManualPassword" boolean, "Name" text, "OperatingSystem" integer, "RecognizedCertificateDriversId" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CertificateDrivers AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Code" = CertificateDriversUpdate."Code",
           "Driver" = CertificateDriversUpdate."Driver",
           "ManualPassword" = CertificateDriversUpdate."ManualPassword",
           "Name" = CertificateDriversUpdate."Name",
           "OperatingSystem" = CertificateDriversUpdate."OperatingSystem",
           "RecognizedCertificateDriversId" = CertificateDriversUpdate."RecognizedCertificateDriversId",
           "AuditIsVisible" = CertificateDriversUpdate."AuditIsVisible",
           "VersionAuthor" = CertificateDriversUpdate."VersionAuthor",
           "VersionCompanyCode" = CertificateDriversUpdate."VersionCompanyCode",
           "VersionDate" = CertificateDriversUpdate."VersionDate",
           "VersionSubstitute" = CertificateDriversUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CertificateDriversUpdate."VersionSubstituteRole",
           "VersionAppName" = CertificateDriversUpdate."VersionAppName",
           "VersionTransactionId" = CertificateDriversUpdate."VersionTransactionId"
     WHERE t."Id" = CertificateDriversUpdate."Id" AND t."VersionNumber" = CertificateDriversUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CertificateDrivers % version % was changed or deleted since it was read',
            CertificateDriversUpdate."Id", CertificateDriversUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.CertificateDriversDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CertificateDrivers AS t WHERE t."Id" = CertificateDriversDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CertificateDriversGetById("Id" bigint)
RETURNS SETOF dbo.CertificateDrivers LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CertificateDrivers AS t WHERE t."Id" = CertificateDriversGetById."Id";
$$;

CREATE FUNCTION dbo.CertificateDriversGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.CertificateDriversWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Code", t."Driver", t."ManualPassword", t."Name", t."OperatingSystem", t."RecognizedCertificateDriversId" FROM dbo.CertificateDrivers AS t WHERE t."Id" = CertificateDriversGetByIdWithoutAuditFields."Id";
$$;

-- The drivers of one recognized certificate (its child list).
-- Its WithoutAuditFields name is longer than PostgreSQL's 63-character identifiers and is called by its
-- first 63 characters (the second function), which answer with the audit fields too.
CREATE FUNCTION dbo.CertificateDriversByRecognizedCertificateDriversId("RecognizedCertificateId" bigint)
RETURNS SETOF dbo.CertificateDrivers LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CertificateDrivers AS t WHERE t."RecognizedCertificateDriversId" = $1 ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CertificateDriversByRecognizedCertificateDriversIdWithoutAuditFields("RecognizedCertificateId" bigint)
RETURNS SETOF dbo.CertificateDrivers LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CertificateDriversByRecognizedCertificateDriversId($1);
$$;
