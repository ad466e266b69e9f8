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

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- DocumentReceiver (DocumentReceiverRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.DocumentReceiver (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "UserCode" text,
    "Country" text,
    "CompanyCode" text,
    "Username" text,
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

CREATE FUNCTION dbo.DocumentReceiverGetAll()
RETURNS SETOF dbo.DocumentReceiver LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentReceiver AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentReceiverGetAllWithoutAuditFields()
RETURNS SETOF dbo.DocumentReceiver LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentReceiver AS t ORDER BY t."Id";
$$;

-- Envelope (EnvelopeRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.Envelope (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Description" text,
    "FenlalioPackageEnvelopes" bigint,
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

CREATE FUNCTION dbo.EnvelopeByFenlalioPackageEnvelopes("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Envelope LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Envelope AS t WHERE t."FenlalioPackageEnvelopes" = EnvelopeByFenlalioPackageEnvelopes."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.EnvelopeByFenlalioPackageEnvelopesWithoutAuditFields("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Envelope LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Envelope AS t WHERE t."FenlalioPackageEnvelopes" = EnvelopeByFenlalioPackageEnvelopesWithoutAuditFields."FenlalioPackageId" ORDER BY t."Id";
$$;

-- FenlalioPackageDestination (FenlalioPackageDestinationRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.FenlalioPackageDestination (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "PartyName" text,
    "PartyUniqueIdentifier" text,
    "ProcedureProfileId" text,
    "ProcedureDocumentId" text,
    "ProcedureMarket" text,
    "ProcedurePortal" text,
    "FenlalioPackageDeliverTo" bigint,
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

-- FenlalioPackageSender (FenlalioPackageSenderRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.FenlalioPackageSender (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "PartyExternalId" text,
    "PartyExternalIdType" text,
    "PartyUniqueIdentifier" text,
    "PartyName" text,
    "PartyCountry" text,
    "ProcedureProfileId" text,
    "SenderUserCode" text,
    "SenderCompanyCode" text,
    "SenderEmail" text,
    "FenlalioPackageFrom" bigint,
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

CREATE FUNCTION dbo.FenlalioPackageSenderByFenlalioPackageFrom("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageSender LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioPackageSender AS t WHERE t."FenlalioPackageFrom" = FenlalioPackageSenderByFenlalioPackageFrom."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageSenderByFenlalioPackageFromWithoutAuditFields("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageSender LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioPackageSender AS t WHERE t."FenlalioPackageFrom" = FenlalioPackageSenderByFenlalioPackageFromWithoutAuditFields."FenlalioPackageId" ORDER BY t."Id";
$$;

-- FenlalioReceiptAttachment (FenlalioReceiptAttachmentRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FenlalioReceiptAttachmentGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceiptAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptAttachment AS t WHERE t."Id" = FenlalioReceiptAttachmentGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptAttachmentGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceiptAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptAttachment AS t WHERE t."Id" = FenlalioReceiptAttachmentGetByIdWithoutAuditFields."Id";
$$;

-- FenlalioPackage (FenlalioPackageRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FenlalioPackageGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackage AS t WHERE t."Id" = FenlalioPackageGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackage AS t WHERE t."Id" = FenlalioPackageGetByIdWithoutAuditFields."Id";
$$;

-- FenlalioReceipt (FenlalioReceiptRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FenlalioReceiptByFenlalioPackageReceipt("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioReceipt AS t WHERE t."FenlalioPackageReceipt" = FenlalioReceiptByFenlalioPackageReceipt."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptByFenlalioPackageReceiptWithoutAuditFields("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioReceipt AS t WHERE t."FenlalioPackageReceipt" = FenlalioReceiptByFenlalioPackageReceiptWithoutAuditFields."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptFenlalioReceiptByDocumentSearch("DocumentDescription" text DEFAULT NULL, "DocumentReference" text DEFAULT NULL, "HashData" text DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioReceipt AS t WHERE (FenlalioReceiptFenlalioReceiptByDocumentSearch."DocumentDescription" IS NULL OR t."DocumentDescription" ILIKE FenlalioReceiptFenlalioReceiptByDocumentSearch."DocumentDescription") AND (FenlalioReceiptFenlalioReceiptByDocumentSearch."DocumentReference" IS NULL OR t."DocumentReference" ILIKE FenlalioReceiptFenlalioReceiptByDocumentSearch."DocumentReference") AND (FenlalioReceiptFenlalioReceiptByDocumentSearch."HashData" IS NULL OR t."HashData" ILIKE FenlalioReceiptFenlalioReceiptByDocumentSearch."HashData") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptGetReceiptByReference("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioReceipt AS t WHERE (FenlalioReceiptGetReceiptByReference."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE FenlalioReceiptGetReceiptByReference."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptGetReceiptByReferenceWithoutAuditFields("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioReceipt AS t WHERE (FenlalioReceiptGetReceiptByReferenceWithoutAuditFields."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE FenlalioReceiptGetReceiptByReferenceWithoutAuditFields."UniqueIdentifier") ORDER BY t."Id";
$$;


-- The package and receipt searches (written by hand): a package's or receipt's owners are the Owner rows
-- pointing at it (Owner."FenlalioPackagePackageOwners" / "FenlalioReceiptReceiptOwners"), whose Code is
-- the OwnerCode (or Code) given; a package's request is its RequestReference; in the simple search the
-- proposal is the package (reference, name) and the supplier's VAT number the supplier's PPI; a
-- receipt's creation date is its GeneratedTime and its event its ReceiptEvent.
CREATE FUNCTION dbo.FenlalioPackageFenlalioPackageSearch("RequestUniqueIdentifier" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL,
    "PackagePurpose" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackage LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioPackage AS t
     WHERE (FenlalioPackageFenlalioPackageSearch."RequestUniqueIdentifier" IS NULL
            OR t."RequestReference" ILIKE FenlalioPackageFenlalioPackageSearch."RequestUniqueIdentifier")
       AND (FenlalioPackageFenlalioPackageSearch."PackagePurpose" IS NULL OR t."PackagePurpose" = FenlalioPackageFenlalioPackageSearch."PackagePurpose")
       AND (FenlalioPackageFenlalioPackageSearch."OwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."FenlalioPackagePackageOwners" = t."Id"
                          AND o."Code" ILIKE FenlalioPackageFenlalioPackageSearch."OwnerCode"))
     ORDER BY t."Id"
    OFFSET GREATEST(coalesce(FenlalioPackageFenlalioPackageSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(FenlalioPackageFenlalioPackageSearch."EndIdx", 9223372036854775807) - coalesce(FenlalioPackageFenlalioPackageSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.FenlalioPackageFenlalioPackageSearchWithoutAuditFields("RequestUniqueIdentifier" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL,
    "PackagePurpose" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageFenlalioPackageSearch("RequestUniqueIdentifier", "OwnerCode", "PackagePurpose", "StartIdx", "EndIdx", "OrderParam");
$$;

CREATE FUNCTION dbo.FenlalioPackageFenlalioPackageSimpleSearch("RequestUniqueIdentifier" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL,
    "PackagePurpose" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("ProposalReference" text, "SupplierVatNumber" text, "ProposalName" text, "PackageState" integer) LANGUAGE sql STABLE AS $$
    SELECT t."PackageReference", t."SupplierPPI", t."PackageName", t."PackageState"
      FROM dbo.FenlalioPackageFenlalioPackageSearch("RequestUniqueIdentifier", "OwnerCode", "PackagePurpose", "StartIdx", "EndIdx", "OrderParam") AS t;
$$;

CREATE FUNCTION dbo.FenlalioReceiptFenlalioReceiptSearch("TSProvider" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL,
    "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("ProviderName" text) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT t."ProviderName" FROM dbo.FenlalioReceipt AS t
     WHERE t."ProviderName" IS NOT NULL
       AND (FenlalioReceiptFenlalioReceiptSearch."TSProvider" IS NULL OR t."ProviderName" ILIKE FenlalioReceiptFenlalioReceiptSearch."TSProvider")
     ORDER BY 1
    OFFSET GREATEST(coalesce(FenlalioReceiptFenlalioReceiptSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(FenlalioReceiptFenlalioReceiptSearch."EndIdx", 9223372036854775807) - coalesce(FenlalioReceiptFenlalioReceiptSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.FenlalioReceiptGetReceiptsByCompanyCodeAndPPI("Code" text DEFAULT NULL, "PPI" text DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioReceipt AS t
     WHERE t."PPI" = FenlalioReceiptGetReceiptsByCompanyCodeAndPPI."PPI"
       AND EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."FenlalioReceiptReceiptOwners" = t."Id" AND o."Code" = FenlalioReceiptGetReceiptsByCompanyCodeAndPPI."Code")
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptGetReceiptsByCompanyCodeAndPPIWithoutAuditFields("Code" text DEFAULT NULL, "PPI" text DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptGetReceiptsByCompanyCodeAndPPI("Code", "PPI");
$$;

CREATE FUNCTION dbo.FenlalioReceiptBuyerReceiptSearch("Code" text DEFAULT NULL, "PPI" text DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "DocumentType" integer, "DocumentDescription" text, "CreatedDate" timestamp, "DocumentReference" text,
    "EventType" integer, "ReceiptId" bigint) LANGUAGE sql STABLE AS $$
    SELECT t."UniqueIdentifier", t."DocumentType", t."DocumentDescription", t."GeneratedTime", t."DocumentReference", t."ReceiptEvent", t."Id"
      FROM dbo.FenlalioReceiptGetReceiptsByCompanyCodeAndPPI("Code", "PPI") AS t;
$$;
