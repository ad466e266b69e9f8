-- Fenlalio.CommonLibrary.Entities (009), module Vortalreceiver: the FenlalioPackage table and the
-- procedures that CUDFenlalioPackageBusinessTransaction (insert) and
-- GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction call through
-- FenlalioPackageRepositoryGenerated, as PostgreSQL functions.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- FenlalioPackageGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.FenlalioPackage (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "PackageName" text,
    "PackageDescription" text,
    "PackageReference" text,
    "PackagePurpose" integer,
    "PackageVersion" integer,
    "RequestReference" text,
    "DocumentReference" text,
    "DocumentDescription" text,
    "RequestReceipt" boolean,
    "ArrivalOrderNumber" integer,
    "PackageState" integer,
    "Observations" text,
    "RideUniqueIdentifier" text,
    "LotsRepliedTo" text,
    "ReplyType" integer,
    "IsExternalProposal" boolean,
    "IsCounterProposal" boolean,
    "Notes" text,
    "SubmissionType" integer,
    "BundleGuid" text,
    "BuyerPPI" text,
    "SupplierPPI" text,
    "ReceiptSide" integer,
    "SubmissionDateTime" timestamp,
    "ProviderName" text,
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

-- The row of the ...WithoutAuditFields procedures.
CREATE TYPE dbo.FenlalioPackageWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer,
    "PackageName" text, "PackageDescription" text, "PackageReference" text, "PackagePurpose" integer,
    "PackageVersion" integer, "RequestReference" text, "DocumentReference" text, "DocumentDescription" text,
    "RequestReceipt" boolean, "ArrivalOrderNumber" integer, "PackageState" integer, "Observations" text,
    "RideUniqueIdentifier" text, "LotsRepliedTo" text, "ReplyType" integer, "IsExternalProposal" boolean,
    "IsCounterProposal" boolean, "Notes" text, "SubmissionType" integer, "BundleGuid" text, "BuyerPPI" text,
    "SupplierPPI" text, "ReceiptSide" integer, "SubmissionDateTime" timestamp, "ProviderName" text);

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.FenlalioPackageInsert("PackageName" text, "PackageDescription" text,
    "PackageReference" text, "PackagePurpose" integer, "PackageVersion" integer, "RequestReference" text,
    "DocumentReference" text, "DocumentDescription" text, "RequestReceipt" boolean,
    "ArrivalOrderNumber" integer, "PackageState" integer, "Observations" text, "RideUniqueIdentifier" text,
    "LotsRepliedTo" text, "ReplyType" integer, "IsExternalProposal" boolean, "IsCounterProposal" boolean,
    "Notes" text, "SubmissionType" integer, "BundleGuid" text, "BuyerPPI" text, "SupplierPPI" text,
    "ReceiptSide" integer, "SubmissionDateTime" timestamp, "ProviderName" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioPackage ("VersionNumber", "PackageName", "PackageDescription", "PackageReference",
        "PackagePurpose", "PackageVersion", "RequestReference", "DocumentReference", "DocumentDescription",
        "RequestReceipt", "ArrivalOrderNumber", "PackageState", "Observations", "RideUniqueIdentifier",
        "LotsRepliedTo", "ReplyType", "IsExternalProposal", "IsCounterProposal", "Notes", "SubmissionType",
        "BundleGuid", "BuyerPPI", "SupplierPPI", "ReceiptSide", "SubmissionDateTime", "ProviderName",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "PackageName", "PackageDescription", "PackageReference",
        "PackagePurpose", "PackageVersion", "RequestReference", "DocumentReference", "DocumentDescription",
        "RequestReceipt", "ArrivalOrderNumber", "PackageState", "Observations", "RideUniqueIdentifier",
        "LotsRepliedTo", "ReplyType", "IsExternalProposal", "IsCounterProposal", "Notes", "SubmissionType",
        "BundleGuid", "BuyerPPI", "SupplierPPI", "ReceiptSide", "SubmissionDateTime", "ProviderName",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- The packages that ride on the given unique identifier (their RideUniqueIdentifier).
CREATE FUNCTION dbo.FenlalioPackageGetFenlalioPackageByRideUniqueIdentifier("UniqueIdentifier" text)
RETURNS SETOF dbo.FenlalioPackage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackage AS t
     WHERE t."RideUniqueIdentifier" = "UniqueIdentifier"
     ORDER BY t."Id";
$$;

-- The name is longer than PostgreSQL's 63 characters: it is cut to 63 here and in the repository's
-- call alike.
CREATE FUNCTION dbo.FenlalioPackageGetFenlalioPackageByRideUniqueIdentifierWithoutAuditFields("UniqueIdentifier" text)
RETURNS SETOF dbo.FenlalioPackageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."PackageName", t."PackageDescription", t."PackageReference",
           t."PackagePurpose", t."PackageVersion", t."RequestReference", t."DocumentReference",
           t."DocumentDescription", t."RequestReceipt", t."ArrivalOrderNumber", t."PackageState",
           t."Observations", t."RideUniqueIdentifier", t."LotsRepliedTo", t."ReplyType", t."IsExternalProposal",
           t."IsCounterProposal", t."Notes", t."SubmissionType", t."BundleGuid", t."BuyerPPI", t."SupplierPPI",
           t."ReceiptSide", t."SubmissionDateTime", t."ProviderName"
      FROM dbo.FenlalioPackage AS t
     WHERE t."RideUniqueIdentifier" = "UniqueIdentifier"
     ORDER BY t."Id";
$$;
