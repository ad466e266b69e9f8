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

-- A package's destinations (FenlalioPackageGenerated.DeliverTo, read when a found package is returned). The
-- WithoutAuditFields name is longer than PostgreSQL's 63 characters: it is cut to 63 here and in the
-- repository's call alike.
CREATE FUNCTION dbo.FenlalioPackageDestinationByFenlalioPackageDeliverTo("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageDestination LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FenlalioPackageDestination AS t WHERE t."FenlalioPackageDeliverTo" = FenlalioPackageDestinationByFenlalioPackageDeliverTo."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageDestinationByFenlalioPackageDeliverToWithoutAuditFields("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageDestination LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageDestinationByFenlalioPackageDeliverTo("FenlalioPackageId");
$$;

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
-- receipt's creation date is its GeneratedTime and its event its ReceiptEvent. The package searches order by
-- FenlalioPackageSearchOrderParamEnum's value (CreateDate; FenlalioPackageSimpleSearchOrderParamEnum numbers
-- alike; null keeps the Id order). The provider search returns each timestamp provider once, ordered by
-- FenlalioReceiptSearchOrderParamEnum's value as its first receipt in UniqueIdentifier order (null: by name).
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
     ORDER BY CASE WHEN FenlalioPackageFenlalioPackageSearch."OrderParam" = 0 THEN t."CreateDate" END ASC NULLS FIRST,
              CASE WHEN FenlalioPackageFenlalioPackageSearch."OrderParam" = 1 THEN t."CreateDate" END DESC NULLS LAST,
              t."Id"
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
    SELECT t."ProviderName" FROM dbo.FenlalioReceipt AS t
     WHERE t."ProviderName" IS NOT NULL
       AND (FenlalioReceiptFenlalioReceiptSearch."TSProvider" IS NULL OR t."ProviderName" ILIKE FenlalioReceiptFenlalioReceiptSearch."TSProvider")
     GROUP BY t."ProviderName"
     ORDER BY CASE WHEN FenlalioReceiptFenlalioReceiptSearch."OrderParam" = 0
                   THEN CASE WHEN bool_or(t."UniqueIdentifier" IS NULL) THEN NULL ELSE min(t."UniqueIdentifier") END END ASC NULLS FIRST,
              CASE WHEN FenlalioReceiptFenlalioReceiptSearch."OrderParam" = 1 THEN max(t."UniqueIdentifier") END DESC NULLS LAST,
              t."ProviderName"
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

-- The bulk save of EntityRepository.BulkSave (CUDFenlalioReceipt; ProcessReceiptEvent's persisted receipt):
-- "ValuesC" the new receipts (the columns of FenlalioReceiptInsertTable), inserted in their order, whose new
-- ids are returned in that order; "ValuesU" the changed ones (FenlalioReceiptUpdateTable: the same columns
-- with Id and VersionNumber), version checked; "ValuesD" the ids to delete. A table of several columns
-- comes as a json array of objects keyed by column name, the ids as an array.
CREATE FUNCTION dbo.FenlalioReceiptBulkCUD("ValuesC" jsonb DEFAULT NULL, "ValuesU" jsonb DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS TABLE ("Id" bigint) LANGUAGE plpgsql AS $$
DECLARE
    changed integer;
BEGIN
    DELETE FROM dbo.FenlalioReceipt AS t WHERE t."Id" = ANY (FenlalioReceiptBulkCUD."ValuesD");
    UPDATE dbo.FenlalioReceipt AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "CreatedDate" = v."CreatedDate", "CompanyThatExecute" = v."CompanyThatExecute",
           "CompanyLegalNameThatExecute" = v."CompanyLegalNameThatExecute", "CompanyThatExecuteVAT" = v."CompanyThatExecuteVAT",
           "DestinationCompanyCode" = v."DestinationCompanyCode", "DestinationCompanyLegalName" = v."DestinationCompanyLegalName",
           "DestinationCompanyVAT" = v."DestinationCompanyVAT", "UserThatExecute" = v."UserThatExecute",
           "UserThatExecuteName" = v."UserThatExecuteName", "NumberOfAttachements" = v."NumberOfAttachements",
           "ProcedureReference" = v."ProcedureReference", "ProcedureUniqueIdentifier" = v."ProcedureUniqueIdentifier",
           "BuyerCompany" = v."BuyerCompany", "BuyerCompanyThatExecute" = v."BuyerCompanyThatExecute",
           "BuyerCompanyThatExecuteVAT" = v."BuyerCompanyThatExecuteVAT", "BuyerCountry" = v."BuyerCountry",
           "ProviderName" = v."ProviderName", "GeneratedTime" = v."GeneratedTime", "TimeStampToken" = v."TimeStampToken",
           "HashData" = v."HashData", "ReceiptEvent" = v."ReceiptEvent", "Scope" = v."Scope", "DocumentType" = v."DocumentType",
           "IsSigned" = v."IsSigned", "Hidden" = v."Hidden", "PPI" = v."PPI", "DocumentReference" = v."DocumentReference",
           "DocumentDescription" = v."DocumentDescription", "LotsRepliedTo" = v."LotsRepliedTo", "SubmissionType" = v."SubmissionType",
           "MessageType" = v."MessageType", "BuyerPPI" = v."BuyerPPI", "SupplierPPI" = v."SupplierPPI", "ReceiptSide" = v."ReceiptSide",
           "EnvelopeLabel" = v."EnvelopeLabel", "UniqueIdentifier" = v."UniqueIdentifier", "FenlalioPackageReceipt" = v."FenlalioPackageReceipt"
      FROM jsonb_populate_recordset(NULL::dbo.FenlalioReceipt, FenlalioReceiptBulkCUD."ValuesU") AS v
     WHERE t."Id" = v."Id" AND t."VersionNumber" = v."VersionNumber";
    GET DIAGNOSTICS changed = ROW_COUNT;
    IF changed <> coalesce(jsonb_array_length(FenlalioReceiptBulkCUD."ValuesU"), 0) THEN
        RAISE EXCEPTION '***ERROR234 FenlalioReceipt: a receipt was changed or deleted since it was read';
    END IF;
    RETURN QUERY
    WITH inserted AS (
        INSERT INTO dbo.FenlalioReceipt AS r ("VersionNumber", "CreatedDate", "CompanyThatExecute", "CompanyLegalNameThatExecute",
            "CompanyThatExecuteVAT", "DestinationCompanyCode", "DestinationCompanyLegalName", "DestinationCompanyVAT", "UserThatExecute",
            "UserThatExecuteName", "NumberOfAttachements", "ProcedureReference", "ProcedureUniqueIdentifier", "BuyerCompany",
            "BuyerCompanyThatExecute", "BuyerCompanyThatExecuteVAT", "BuyerCountry", "ProviderName", "GeneratedTime", "TimeStampToken",
            "HashData", "ReceiptEvent", "Scope", "DocumentType", "IsSigned", "Hidden", "PPI", "DocumentReference", "DocumentDescription",
            "LotsRepliedTo", "SubmissionType", "MessageType", "BuyerPPI", "SupplierPPI", "ReceiptSide", "EnvelopeLabel", "UniqueIdentifier",
            "FenlalioPackageReceipt")
        SELECT 1, v."CreatedDate", v."CompanyThatExecute", v."CompanyLegalNameThatExecute",
            v."CompanyThatExecuteVAT", v."DestinationCompanyCode", v."DestinationCompanyLegalName", v."DestinationCompanyVAT", v."UserThatExecute",
            v."UserThatExecuteName", v."NumberOfAttachements", v."ProcedureReference", v."ProcedureUniqueIdentifier", v."BuyerCompany",
            v."BuyerCompanyThatExecute", v."BuyerCompanyThatExecuteVAT", v."BuyerCountry", v."ProviderName", v."GeneratedTime", v."TimeStampToken",
            v."HashData", v."ReceiptEvent", v."Scope", v."DocumentType", v."IsSigned", v."Hidden", v."PPI", v."DocumentReference", v."DocumentDescription",
            v."LotsRepliedTo", v."SubmissionType", v."MessageType", v."BuyerPPI", v."SupplierPPI", v."ReceiptSide", v."EnvelopeLabel", v."UniqueIdentifier",
            v."FenlalioPackageReceipt"
          FROM jsonb_populate_recordset(NULL::dbo.FenlalioReceipt, FenlalioReceiptBulkCUD."ValuesC") WITH ORDINALITY AS v
         ORDER BY v.ordinality
        RETURNING r."Id")
    SELECT i."Id" FROM inserted AS i ORDER BY i."Id";
END
$$;

-- A persisted receipt saved again (ProcessReceiptEvent's UpdateReceiptAttachments: receipt.Persist()) and the
-- receipt's attachments and recipients saved with it (FenlalioReceiptRepositoryGenerated,
-- FenlalioReceiptAttachmentRepositoryGenerated, FenlalioReceiptRecipientRepositoryGenerated): update (version
-- checked, returns the new version), insert (returns the new Id), delete.
CREATE FUNCTION dbo.FenlalioReceiptUpdate("Id" bigint, "CreatedDate" timestamp, "CompanyThatExecute" text, "CompanyLegalNameThatExecute" text,
    "CompanyThatExecuteVAT" text, "DestinationCompanyCode" text, "DestinationCompanyLegalName" text, "DestinationCompanyVAT" text,
    "UserThatExecute" text, "UserThatExecuteName" text, "NumberOfAttachements" integer, "ProcedureReference" text,
    "ProcedureUniqueIdentifier" text, "BuyerCompany" text, "BuyerCompanyThatExecute" text, "BuyerCompanyThatExecuteVAT" text,
    "BuyerCountry" text, "ProviderName" text, "GeneratedTime" timestamp, "TimeStampToken" text, "HashData" text, "ReceiptEvent" integer,
    "Scope" integer, "DocumentType" integer, "IsSigned" integer, "Hidden" boolean, "PPI" text, "DocumentReference" text,
    "DocumentDescription" text, "LotsRepliedTo" text, "SubmissionType" integer, "MessageType" integer, "BuyerPPI" text, "SupplierPPI" text,
    "ReceiptSide" integer, "EnvelopeLabel" text, "UniqueIdentifier" text, "FenlalioPackageReceipt" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioReceipt AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "CreatedDate" = FenlalioReceiptUpdate."CreatedDate",
           "CompanyThatExecute" = FenlalioReceiptUpdate."CompanyThatExecute", "CompanyLegalNameThatExecute" = FenlalioReceiptUpdate."CompanyLegalNameThatExecute",
           "CompanyThatExecuteVAT" = FenlalioReceiptUpdate."CompanyThatExecuteVAT", "DestinationCompanyCode" = FenlalioReceiptUpdate."DestinationCompanyCode",
           "DestinationCompanyLegalName" = FenlalioReceiptUpdate."DestinationCompanyLegalName", "DestinationCompanyVAT" = FenlalioReceiptUpdate."DestinationCompanyVAT",
           "UserThatExecute" = FenlalioReceiptUpdate."UserThatExecute", "UserThatExecuteName" = FenlalioReceiptUpdate."UserThatExecuteName",
           "NumberOfAttachements" = FenlalioReceiptUpdate."NumberOfAttachements", "ProcedureReference" = FenlalioReceiptUpdate."ProcedureReference",
           "ProcedureUniqueIdentifier" = FenlalioReceiptUpdate."ProcedureUniqueIdentifier", "BuyerCompany" = FenlalioReceiptUpdate."BuyerCompany",
           "BuyerCompanyThatExecute" = FenlalioReceiptUpdate."BuyerCompanyThatExecute", "BuyerCompanyThatExecuteVAT" = FenlalioReceiptUpdate."BuyerCompanyThatExecuteVAT",
           "BuyerCountry" = FenlalioReceiptUpdate."BuyerCountry", "ProviderName" = FenlalioReceiptUpdate."ProviderName",
           "GeneratedTime" = FenlalioReceiptUpdate."GeneratedTime", "TimeStampToken" = FenlalioReceiptUpdate."TimeStampToken",
           "HashData" = FenlalioReceiptUpdate."HashData", "ReceiptEvent" = FenlalioReceiptUpdate."ReceiptEvent", "Scope" = FenlalioReceiptUpdate."Scope",
           "DocumentType" = FenlalioReceiptUpdate."DocumentType", "IsSigned" = FenlalioReceiptUpdate."IsSigned", "Hidden" = FenlalioReceiptUpdate."Hidden",
           "PPI" = FenlalioReceiptUpdate."PPI", "DocumentReference" = FenlalioReceiptUpdate."DocumentReference",
           "DocumentDescription" = FenlalioReceiptUpdate."DocumentDescription", "LotsRepliedTo" = FenlalioReceiptUpdate."LotsRepliedTo",
           "SubmissionType" = FenlalioReceiptUpdate."SubmissionType", "MessageType" = FenlalioReceiptUpdate."MessageType",
           "BuyerPPI" = FenlalioReceiptUpdate."BuyerPPI", "SupplierPPI" = FenlalioReceiptUpdate."SupplierPPI", "ReceiptSide" = FenlalioReceiptUpdate."ReceiptSide",
           "EnvelopeLabel" = FenlalioReceiptUpdate."EnvelopeLabel", "UniqueIdentifier" = FenlalioReceiptUpdate."UniqueIdentifier",
           "FenlalioPackageReceipt" = FenlalioReceiptUpdate."FenlalioPackageReceipt", "AuditIsVisible" = FenlalioReceiptUpdate."AuditIsVisible",
           "VersionAuthor" = FenlalioReceiptUpdate."VersionAuthor", "VersionCompanyCode" = FenlalioReceiptUpdate."VersionCompanyCode",
           "VersionDate" = FenlalioReceiptUpdate."VersionDate", "VersionSubstitute" = FenlalioReceiptUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioReceiptUpdate."VersionSubstituteRole", "VersionAppName" = FenlalioReceiptUpdate."VersionAppName",
           "VersionTransactionId" = FenlalioReceiptUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioReceiptUpdate."Id" AND t."VersionNumber" = FenlalioReceiptUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioReceipt % version % was changed or deleted since it was read',
            FenlalioReceiptUpdate."Id", FenlalioReceiptUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioReceiptDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioReceipt AS t WHERE t."Id" = FenlalioReceiptDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptAttachmentInsert("AttachmentType" integer, "ItemUniqueIdentifier" text, "ItemReference" text, "Name" text,
    "Description" text, "VAT" text, "ItemId" bigint, "ItemDate" timestamp, "IsSigned" boolean, "IsEncrypted" boolean, "SubmissionType" integer,
    "FenlalioReceiptAttachments" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text,
    "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioReceiptAttachment ("VersionNumber", "AttachmentType", "ItemUniqueIdentifier", "ItemReference", "Name", "Description",
        "VAT", "ItemId", "ItemDate", "IsSigned", "IsEncrypted", "SubmissionType", "FenlalioReceiptAttachments", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "AttachmentType", "ItemUniqueIdentifier", "ItemReference", "Name", "Description",
        "VAT", "ItemId", "ItemDate", "IsSigned", "IsEncrypted", "SubmissionType", "FenlalioReceiptAttachments", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptAttachmentUpdate("Id" bigint, "AttachmentType" integer, "ItemUniqueIdentifier" text, "ItemReference" text,
    "Name" text, "Description" text, "VAT" text, "ItemId" bigint, "ItemDate" timestamp, "IsSigned" boolean, "IsEncrypted" boolean,
    "SubmissionType" integer, "FenlalioReceiptAttachments" bigint, "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text,
    "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioReceiptAttachment AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "AttachmentType" = FenlalioReceiptAttachmentUpdate."AttachmentType",
           "ItemUniqueIdentifier" = FenlalioReceiptAttachmentUpdate."ItemUniqueIdentifier", "ItemReference" = FenlalioReceiptAttachmentUpdate."ItemReference",
           "Name" = FenlalioReceiptAttachmentUpdate."Name", "Description" = FenlalioReceiptAttachmentUpdate."Description",
           "VAT" = FenlalioReceiptAttachmentUpdate."VAT", "ItemId" = FenlalioReceiptAttachmentUpdate."ItemId",
           "ItemDate" = FenlalioReceiptAttachmentUpdate."ItemDate", "IsSigned" = FenlalioReceiptAttachmentUpdate."IsSigned",
           "IsEncrypted" = FenlalioReceiptAttachmentUpdate."IsEncrypted", "SubmissionType" = FenlalioReceiptAttachmentUpdate."SubmissionType",
           "FenlalioReceiptAttachments" = FenlalioReceiptAttachmentUpdate."FenlalioReceiptAttachments",
           "AuditIsVisible" = FenlalioReceiptAttachmentUpdate."AuditIsVisible", "VersionAuthor" = FenlalioReceiptAttachmentUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioReceiptAttachmentUpdate."VersionCompanyCode", "VersionDate" = FenlalioReceiptAttachmentUpdate."VersionDate",
           "VersionSubstitute" = FenlalioReceiptAttachmentUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioReceiptAttachmentUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioReceiptAttachmentUpdate."VersionAppName", "VersionTransactionId" = FenlalioReceiptAttachmentUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioReceiptAttachmentUpdate."Id" AND t."VersionNumber" = FenlalioReceiptAttachmentUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioReceiptAttachment % version % was changed or deleted since it was read',
            FenlalioReceiptAttachmentUpdate."Id", FenlalioReceiptAttachmentUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioReceiptAttachmentDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioReceiptAttachment AS t WHERE t."Id" = FenlalioReceiptAttachmentDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientInsert("CompanyName" text, "CompanyCode" text, "CompanyVAT" text,
    "FenlalioReceiptReceiptRecipients" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text,
    "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioReceiptRecipient ("VersionNumber", "CompanyName", "CompanyCode", "CompanyVAT", "FenlalioReceiptReceiptRecipients",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "CompanyName", "CompanyCode", "CompanyVAT", "FenlalioReceiptReceiptRecipients",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientUpdate("Id" bigint, "CompanyName" text, "CompanyCode" text, "CompanyVAT" text,
    "FenlalioReceiptReceiptRecipients" bigint, "PersistOrder" integer, "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text,
    "VersionDate" timestamp, "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioReceiptRecipient AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "CompanyName" = FenlalioReceiptRecipientUpdate."CompanyName",
           "CompanyCode" = FenlalioReceiptRecipientUpdate."CompanyCode", "CompanyVAT" = FenlalioReceiptRecipientUpdate."CompanyVAT",
           "FenlalioReceiptReceiptRecipients" = FenlalioReceiptRecipientUpdate."FenlalioReceiptReceiptRecipients",
           "AuditIsVisible" = FenlalioReceiptRecipientUpdate."AuditIsVisible", "VersionAuthor" = FenlalioReceiptRecipientUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioReceiptRecipientUpdate."VersionCompanyCode", "VersionDate" = FenlalioReceiptRecipientUpdate."VersionDate",
           "VersionSubstitute" = FenlalioReceiptRecipientUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioReceiptRecipientUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioReceiptRecipientUpdate."VersionAppName", "VersionTransactionId" = FenlalioReceiptRecipientUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioReceiptRecipientUpdate."Id" AND t."VersionNumber" = FenlalioReceiptRecipientUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioReceiptRecipient % version % was changed or deleted since it was read',
            FenlalioReceiptRecipientUpdate."Id", FenlalioReceiptRecipientUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioReceiptRecipient AS t WHERE t."Id" = FenlalioReceiptRecipientDelete."Id" RETURNING t."Id";
$$;

-- ReceiptSearch, SupplierReceiptSearch and ReceiptIndexedSearch (its variant _1 without free text, _2 with
-- AllWords2Search, the words of the full-text form, found in the reference or description): the rows of
-- BuyerReceiptSearch; every filter given narrows them (Code: an owner's code; EventType: the ReceiptEvent;
-- DateFrom/DateTo: the GeneratedTime); ReceiptSearch's AllWords2Search is searched as in _1/_2, and its
-- ExactPhrase2Search (found as one piece), OneOrMoreWords2Search (any of its words found) and
-- WordsToExclude2Search (none of its words found) in the reference or description. OrderParam is
-- ReceiptIndexedSearchOrderParamEnum's value (ReceiptSearchOrderParamEnum numbers its members alike; the
-- _CZ_ orders sort as the plain ones, CreatedDate by the GeneratedTime the rows show as it; null keeps the
-- Id order); rows StartIdx..EndIdx of that order come back.
CREATE FUNCTION dbo.FenlalioReceiptReceiptIndexedSearch_1("Code" text DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL,
    "DocumentType" integer DEFAULT NULL, "PPI" text DEFAULT NULL, "ReceiptSide" integer DEFAULT NULL, "DocumentReference" text DEFAULT NULL,
    "DocumentDescription" text DEFAULT NULL, "EventType" integer DEFAULT NULL, "DateFrom" timestamp DEFAULT NULL, "DateTo" timestamp DEFAULT NULL,
    "ProcedureUniqueIdentifier" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "DocumentType" integer, "DocumentDescription" text, "CreatedDate" timestamp, "DocumentReference" text,
    "EventType" integer, "ReceiptId" bigint) LANGUAGE sql STABLE AS $$
    SELECT t."UniqueIdentifier", t."DocumentType", t."DocumentDescription", t."GeneratedTime", t."DocumentReference", t."ReceiptEvent", t."Id"
      FROM dbo.FenlalioReceipt AS t
     WHERE (FenlalioReceiptReceiptIndexedSearch_1."Code" IS NULL OR EXISTS (SELECT 1 FROM dbo.Owner AS o
                WHERE o."FenlalioReceiptReceiptOwners" = t."Id" AND o."Code" ILIKE FenlalioReceiptReceiptIndexedSearch_1."Code"))
       AND (FenlalioReceiptReceiptIndexedSearch_1."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE FenlalioReceiptReceiptIndexedSearch_1."UniqueIdentifier")
       AND (FenlalioReceiptReceiptIndexedSearch_1."DocumentType" IS NULL OR t."DocumentType" = FenlalioReceiptReceiptIndexedSearch_1."DocumentType")
       AND (FenlalioReceiptReceiptIndexedSearch_1."PPI" IS NULL OR t."PPI" ILIKE FenlalioReceiptReceiptIndexedSearch_1."PPI")
       AND (FenlalioReceiptReceiptIndexedSearch_1."ReceiptSide" IS NULL OR t."ReceiptSide" = FenlalioReceiptReceiptIndexedSearch_1."ReceiptSide")
       AND (FenlalioReceiptReceiptIndexedSearch_1."DocumentReference" IS NULL OR t."DocumentReference" ILIKE FenlalioReceiptReceiptIndexedSearch_1."DocumentReference")
       AND (FenlalioReceiptReceiptIndexedSearch_1."DocumentDescription" IS NULL OR t."DocumentDescription" ILIKE FenlalioReceiptReceiptIndexedSearch_1."DocumentDescription")
       AND (FenlalioReceiptReceiptIndexedSearch_1."EventType" IS NULL OR t."ReceiptEvent" = FenlalioReceiptReceiptIndexedSearch_1."EventType")
       AND (FenlalioReceiptReceiptIndexedSearch_1."DateFrom" IS NULL OR t."GeneratedTime" >= FenlalioReceiptReceiptIndexedSearch_1."DateFrom")
       AND (FenlalioReceiptReceiptIndexedSearch_1."DateTo" IS NULL OR t."GeneratedTime" <= FenlalioReceiptReceiptIndexedSearch_1."DateTo")
       AND (FenlalioReceiptReceiptIndexedSearch_1."ProcedureUniqueIdentifier" IS NULL
            OR t."ProcedureUniqueIdentifier" ILIKE FenlalioReceiptReceiptIndexedSearch_1."ProcedureUniqueIdentifier")
       AND (FenlalioReceiptReceiptIndexedSearch_1."AllWords2Search" IS NULL
            OR t."DocumentReference" ILIKE '%' || dbo.FullTextSearchText(FenlalioReceiptReceiptIndexedSearch_1."AllWords2Search") || '%'
            OR t."DocumentDescription" ILIKE '%' || dbo.FullTextSearchText(FenlalioReceiptReceiptIndexedSearch_1."AllWords2Search") || '%')
     ORDER BY CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" = 0 THEN t."UniqueIdentifier" END ASC NULLS FIRST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" = 1 THEN t."UniqueIdentifier" END DESC NULLS LAST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" IN (2, 4) THEN t."DocumentReference" END ASC NULLS FIRST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" IN (3, 5) THEN t."DocumentReference" END DESC NULLS LAST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" IN (6, 8) THEN t."DocumentDescription" END ASC NULLS FIRST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" IN (7, 9) THEN t."DocumentDescription" END DESC NULLS LAST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" = 10 THEN t."GeneratedTime" END ASC NULLS FIRST,
              CASE WHEN FenlalioReceiptReceiptIndexedSearch_1."OrderParam" = 11 THEN t."GeneratedTime" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(FenlalioReceiptReceiptIndexedSearch_1."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(FenlalioReceiptReceiptIndexedSearch_1."EndIdx", 9223372036854775807) - coalesce(FenlalioReceiptReceiptIndexedSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.FenlalioReceiptReceiptIndexedSearch_2("Code" text DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL,
    "DocumentType" integer DEFAULT NULL, "PPI" text DEFAULT NULL, "ReceiptSide" integer DEFAULT NULL, "DocumentReference" text DEFAULT NULL,
    "DocumentDescription" text DEFAULT NULL, "EventType" integer DEFAULT NULL, "DateFrom" timestamp DEFAULT NULL, "DateTo" timestamp DEFAULT NULL,
    "ProcedureUniqueIdentifier" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "DocumentType" integer, "DocumentDescription" text, "CreatedDate" timestamp, "DocumentReference" text,
    "EventType" integer, "ReceiptId" bigint) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptReceiptIndexedSearch_1("Code", "UniqueIdentifier", "DocumentType", "PPI", "ReceiptSide", "DocumentReference",
        "DocumentDescription", "EventType", "DateFrom", "DateTo", "ProcedureUniqueIdentifier", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

CREATE FUNCTION dbo.FenlalioReceiptReceiptSearch("Code" text DEFAULT NULL, "AllWords2Search" text DEFAULT NULL,
    "ExactPhrase2Search" text DEFAULT NULL, "OneOrMoreWords2Search" text DEFAULT NULL, "WordsToExclude2Search" text DEFAULT NULL,
    "UniqueIdentifier" text DEFAULT NULL, "DocumentType" integer DEFAULT NULL, "DocumentReference" text DEFAULT NULL,
    "DocumentDescription" text DEFAULT NULL, "EventType" integer DEFAULT NULL, "DateFrom" timestamp DEFAULT NULL, "DateTo" timestamp DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "DocumentType" integer, "DocumentDescription" text, "CreatedDate" timestamp, "DocumentReference" text,
    "EventType" integer, "ReceiptId" bigint) LANGUAGE sql STABLE AS $$
    SELECT s."UniqueIdentifier", s."DocumentType", s."DocumentDescription", s."CreatedDate", s."DocumentReference", s."EventType", s."ReceiptId"
      FROM dbo.FenlalioReceiptReceiptIndexedSearch_1("Code" := "Code", "UniqueIdentifier" := "UniqueIdentifier",
        "DocumentType" := "DocumentType", "DocumentReference" := "DocumentReference", "DocumentDescription" := "DocumentDescription",
        "EventType" := "EventType", "DateFrom" := "DateFrom", "DateTo" := "DateTo", "OrderParam" := "OrderParam",
        "AllWords2Search" := "AllWords2Search") WITH ORDINALITY
        AS s("UniqueIdentifier", "DocumentType", "DocumentDescription", "CreatedDate", "DocumentReference", "EventType", "ReceiptId", n)
     WHERE (coalesce(btrim(FenlalioReceiptReceiptSearch."ExactPhrase2Search", '% '), '') = ''
            OR s."DocumentReference" ILIKE '%' || FenlalioReceiptReceiptSearch."ExactPhrase2Search" || '%'
            OR s."DocumentDescription" ILIKE '%' || FenlalioReceiptReceiptSearch."ExactPhrase2Search" || '%')
       AND (NOT EXISTS (SELECT 1 FROM regexp_split_to_table(FenlalioReceiptReceiptSearch."OneOrMoreWords2Search", '\s+') AS w WHERE btrim(w, '%') <> '')
            OR EXISTS (SELECT 1 FROM regexp_split_to_table(FenlalioReceiptReceiptSearch."OneOrMoreWords2Search", '\s+') AS w WHERE btrim(w, '%') <> ''
                          AND (s."DocumentReference" ILIKE '%' || w || '%' OR s."DocumentDescription" ILIKE '%' || w || '%')))
       AND NOT EXISTS (SELECT 1 FROM regexp_split_to_table(FenlalioReceiptReceiptSearch."WordsToExclude2Search", '\s+') AS w WHERE btrim(w, '%') <> ''
                          AND (s."DocumentReference" ILIKE '%' || w || '%' OR s."DocumentDescription" ILIKE '%' || w || '%'))
     ORDER BY s.n
    OFFSET GREATEST(coalesce(FenlalioReceiptReceiptSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(FenlalioReceiptReceiptSearch."EndIdx", 9223372036854775807) - coalesce(FenlalioReceiptReceiptSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.FenlalioReceiptSupplierReceiptSearch("Code" text DEFAULT NULL, "PPI" text DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "DocumentType" integer, "DocumentDescription" text, "CreatedDate" timestamp, "DocumentReference" text,
    "EventType" integer, "ReceiptId" bigint) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptBuyerReceiptSearch("Code", "PPI");
$$;

-- The saves and reads of a package's parts (FenlalioPackageRepositoryGenerated.InsertChildren/UpdateChildren/
-- DeleteChildren: its lots, sender, destination, envelopes, owners; EnvelopeRepositoryGenerated,
-- FenlalioPackageDestinationRepositoryGenerated, FenlalioPackageSenderRepositoryGenerated,
-- FenlalioPackageLotRepositoryGenerated), and the by-id reads the package's and receipt's
-- references load: insert (returns the new Id), update (version checked, returns the new version),
-- delete, by id, by package. Parameter names are the repositories'.
CREATE TABLE dbo.FenlalioPackageLot (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Identifier" text,
    "LotReplied" boolean,
    "Package" bigint,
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

CREATE FUNCTION dbo.FenlalioPackageUpdate("Id" bigint, "PackageName" text, "PackageDescription" text, "PackageReference" text,
    "PackagePurpose" integer, "PackageVersion" integer, "RequestReference" text, "DocumentReference" text,
    "DocumentDescription" text, "RequestReceipt" boolean, "ArrivalOrderNumber" integer,
    "PackageState" integer, "Observations" text, "RideUniqueIdentifier" text, "LotsRepliedTo" text,
    "ReplyType" integer, "IsExternalProposal" boolean, "IsCounterProposal" boolean, "Notes" text,
    "SubmissionType" integer, "BundleGuid" text, "BuyerPPI" text, "SupplierPPI" text, "ReceiptSide" integer,
    "SubmissionDateTime" timestamp, "ProviderName" text, "PersistOrder" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioPackage AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "PackageName" = FenlalioPackageUpdate."PackageName",
           "PackageDescription" = FenlalioPackageUpdate."PackageDescription",
           "PackageReference" = FenlalioPackageUpdate."PackageReference",
           "PackagePurpose" = FenlalioPackageUpdate."PackagePurpose",
           "PackageVersion" = FenlalioPackageUpdate."PackageVersion",
           "RequestReference" = FenlalioPackageUpdate."RequestReference",
           "DocumentReference" = FenlalioPackageUpdate."DocumentReference",
           "DocumentDescription" = FenlalioPackageUpdate."DocumentDescription",
           "RequestReceipt" = FenlalioPackageUpdate."RequestReceipt",
           "ArrivalOrderNumber" = FenlalioPackageUpdate."ArrivalOrderNumber",
           "PackageState" = FenlalioPackageUpdate."PackageState",
           "Observations" = FenlalioPackageUpdate."Observations",
           "RideUniqueIdentifier" = FenlalioPackageUpdate."RideUniqueIdentifier",
           "LotsRepliedTo" = FenlalioPackageUpdate."LotsRepliedTo",
           "ReplyType" = FenlalioPackageUpdate."ReplyType",
           "IsExternalProposal" = FenlalioPackageUpdate."IsExternalProposal",
           "IsCounterProposal" = FenlalioPackageUpdate."IsCounterProposal",
           "Notes" = FenlalioPackageUpdate."Notes",
           "SubmissionType" = FenlalioPackageUpdate."SubmissionType",
           "BundleGuid" = FenlalioPackageUpdate."BundleGuid", "BuyerPPI" = FenlalioPackageUpdate."BuyerPPI",
           "SupplierPPI" = FenlalioPackageUpdate."SupplierPPI",
           "ReceiptSide" = FenlalioPackageUpdate."ReceiptSide",
           "SubmissionDateTime" = FenlalioPackageUpdate."SubmissionDateTime",
           "ProviderName" = FenlalioPackageUpdate."ProviderName",
           "AuditIsVisible" = FenlalioPackageUpdate."AuditIsVisible",
           "VersionAuthor" = FenlalioPackageUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioPackageUpdate."VersionCompanyCode",
           "VersionDate" = FenlalioPackageUpdate."VersionDate",
           "VersionSubstitute" = FenlalioPackageUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioPackageUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioPackageUpdate."VersionAppName",
           "VersionTransactionId" = FenlalioPackageUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioPackageUpdate."Id" AND t."VersionNumber" = FenlalioPackageUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioPackage % version % was changed or deleted since it was read',
            FenlalioPackageUpdate."Id", FenlalioPackageUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioPackageDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioPackage AS t WHERE t."Id" = FenlalioPackageDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.EnvelopeInsert("Name" text, "Description" text, "FenlalioPackageEnvelopes" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Envelope ("VersionNumber", "Name", "Description", "FenlalioPackageEnvelopes", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Description", "FenlalioPackageEnvelopes", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.EnvelopeUpdate("Id" bigint, "Name" text, "Description" text, "FenlalioPackageEnvelopes" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Envelope AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Name" = EnvelopeUpdate."Name",
           "Description" = EnvelopeUpdate."Description",
           "FenlalioPackageEnvelopes" = EnvelopeUpdate."FenlalioPackageEnvelopes",
           "AuditIsVisible" = EnvelopeUpdate."AuditIsVisible",
           "VersionAuthor" = EnvelopeUpdate."VersionAuthor",
           "VersionCompanyCode" = EnvelopeUpdate."VersionCompanyCode",
           "VersionDate" = EnvelopeUpdate."VersionDate",
           "VersionSubstitute" = EnvelopeUpdate."VersionSubstitute",
           "VersionSubstituteRole" = EnvelopeUpdate."VersionSubstituteRole",
           "VersionAppName" = EnvelopeUpdate."VersionAppName",
           "VersionTransactionId" = EnvelopeUpdate."VersionTransactionId"
     WHERE t."Id" = EnvelopeUpdate."Id" AND t."VersionNumber" = EnvelopeUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Envelope % version % was changed or deleted since it was read',
            EnvelopeUpdate."Id", EnvelopeUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.EnvelopeDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Envelope AS t WHERE t."Id" = EnvelopeDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.EnvelopeGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Envelope LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Envelope AS t WHERE t."Id" = EnvelopeGetById."Id";
$$;

CREATE FUNCTION dbo.EnvelopeGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Envelope LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Envelope AS t WHERE t."Id" = EnvelopeGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageDestinationInsert("PartyName" text, "PartyUniqueIdentifier" text, "ProcedureProfileId" text, "ProcedureDocumentId" text,
    "ProcedureMarket" text, "ProcedurePortal" text, "FenlalioPackageDeliverTo" bigint,
    "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text,
    "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioPackageDestination ("VersionNumber", "PartyName", "PartyUniqueIdentifier", "ProcedureProfileId", "ProcedureDocumentId", "ProcedureMarket",
        "ProcedurePortal", "FenlalioPackageDeliverTo", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "PartyName", "PartyUniqueIdentifier", "ProcedureProfileId", "ProcedureDocumentId", "ProcedureMarket",
        "ProcedurePortal", "FenlalioPackageDeliverTo", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageDestinationUpdate("Id" bigint, "PartyName" text, "PartyUniqueIdentifier" text, "ProcedureProfileId" text,
    "ProcedureDocumentId" text, "ProcedureMarket" text, "ProcedurePortal" text,
    "FenlalioPackageDeliverTo" bigint, "PersistOrder" integer, "AuditIsVisible" boolean,
    "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp, "VersionSubstitute" text,
    "VersionSubstituteRole" integer, "VersionAppName" text, "VersionTransactionId" uuid,
    "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioPackageDestination AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "PartyName" = FenlalioPackageDestinationUpdate."PartyName",
           "PartyUniqueIdentifier" = FenlalioPackageDestinationUpdate."PartyUniqueIdentifier",
           "ProcedureProfileId" = FenlalioPackageDestinationUpdate."ProcedureProfileId",
           "ProcedureDocumentId" = FenlalioPackageDestinationUpdate."ProcedureDocumentId",
           "ProcedureMarket" = FenlalioPackageDestinationUpdate."ProcedureMarket",
           "ProcedurePortal" = FenlalioPackageDestinationUpdate."ProcedurePortal",
           "FenlalioPackageDeliverTo" = FenlalioPackageDestinationUpdate."FenlalioPackageDeliverTo",
           "AuditIsVisible" = FenlalioPackageDestinationUpdate."AuditIsVisible",
           "VersionAuthor" = FenlalioPackageDestinationUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioPackageDestinationUpdate."VersionCompanyCode",
           "VersionDate" = FenlalioPackageDestinationUpdate."VersionDate",
           "VersionSubstitute" = FenlalioPackageDestinationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioPackageDestinationUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioPackageDestinationUpdate."VersionAppName",
           "VersionTransactionId" = FenlalioPackageDestinationUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioPackageDestinationUpdate."Id" AND t."VersionNumber" = FenlalioPackageDestinationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioPackageDestination % version % was changed or deleted since it was read',
            FenlalioPackageDestinationUpdate."Id", FenlalioPackageDestinationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioPackageDestinationDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioPackageDestination AS t WHERE t."Id" = FenlalioPackageDestinationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageDestinationGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageDestination LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageDestination AS t WHERE t."Id" = FenlalioPackageDestinationGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageDestinationGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageDestination LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageDestination AS t WHERE t."Id" = FenlalioPackageDestinationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageSenderInsert("PartyExternalId" text, "PartyExternalIdType" text, "PartyUniqueIdentifier" text, "PartyName" text,
    "PartyCountry" text, "ProcedureProfileId" text, "SenderUserCode" text, "SenderCompanyCode" text,
    "SenderEmail" text, "FenlalioPackageFrom" bigint, "PersistOrder" integer, "CreateAuthor" text,
    "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioPackageSender ("VersionNumber", "PartyExternalId", "PartyExternalIdType", "PartyUniqueIdentifier", "PartyName", "PartyCountry",
        "ProcedureProfileId", "SenderUserCode", "SenderCompanyCode", "SenderEmail", "FenlalioPackageFrom",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "PartyExternalId", "PartyExternalIdType", "PartyUniqueIdentifier", "PartyName", "PartyCountry",
        "ProcedureProfileId", "SenderUserCode", "SenderCompanyCode", "SenderEmail", "FenlalioPackageFrom",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageSenderUpdate("Id" bigint, "PartyExternalId" text, "PartyExternalIdType" text, "PartyUniqueIdentifier" text,
    "PartyName" text, "PartyCountry" text, "ProcedureProfileId" text, "SenderUserCode" text,
    "SenderCompanyCode" text, "SenderEmail" text, "FenlalioPackageFrom" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioPackageSender AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "PartyExternalId" = FenlalioPackageSenderUpdate."PartyExternalId",
           "PartyExternalIdType" = FenlalioPackageSenderUpdate."PartyExternalIdType",
           "PartyUniqueIdentifier" = FenlalioPackageSenderUpdate."PartyUniqueIdentifier",
           "PartyName" = FenlalioPackageSenderUpdate."PartyName",
           "PartyCountry" = FenlalioPackageSenderUpdate."PartyCountry",
           "ProcedureProfileId" = FenlalioPackageSenderUpdate."ProcedureProfileId",
           "SenderUserCode" = FenlalioPackageSenderUpdate."SenderUserCode",
           "SenderCompanyCode" = FenlalioPackageSenderUpdate."SenderCompanyCode",
           "SenderEmail" = FenlalioPackageSenderUpdate."SenderEmail",
           "FenlalioPackageFrom" = FenlalioPackageSenderUpdate."FenlalioPackageFrom",
           "AuditIsVisible" = FenlalioPackageSenderUpdate."AuditIsVisible",
           "VersionAuthor" = FenlalioPackageSenderUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioPackageSenderUpdate."VersionCompanyCode",
           "VersionDate" = FenlalioPackageSenderUpdate."VersionDate",
           "VersionSubstitute" = FenlalioPackageSenderUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioPackageSenderUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioPackageSenderUpdate."VersionAppName",
           "VersionTransactionId" = FenlalioPackageSenderUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioPackageSenderUpdate."Id" AND t."VersionNumber" = FenlalioPackageSenderUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioPackageSender % version % was changed or deleted since it was read',
            FenlalioPackageSenderUpdate."Id", FenlalioPackageSenderUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioPackageSenderDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioPackageSender AS t WHERE t."Id" = FenlalioPackageSenderDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageSenderGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageSender LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageSender AS t WHERE t."Id" = FenlalioPackageSenderGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageSenderGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageSender LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageSender AS t WHERE t."Id" = FenlalioPackageSenderGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageLotInsert("Identifier" text, "LotReplied" boolean, "Package" bigint, "PersistOrder" integer, "CreateAuthor" text,
    "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioPackageLot ("VersionNumber", "Identifier", "LotReplied", "Package", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Identifier", "LotReplied", "Package", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageLotUpdate("Id" bigint, "Identifier" text, "LotReplied" boolean, "Package" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioPackageLot AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "Identifier" = FenlalioPackageLotUpdate."Identifier",
           "LotReplied" = FenlalioPackageLotUpdate."LotReplied",
           "Package" = FenlalioPackageLotUpdate."Package",
           "AuditIsVisible" = FenlalioPackageLotUpdate."AuditIsVisible",
           "VersionAuthor" = FenlalioPackageLotUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioPackageLotUpdate."VersionCompanyCode",
           "VersionDate" = FenlalioPackageLotUpdate."VersionDate",
           "VersionSubstitute" = FenlalioPackageLotUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioPackageLotUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioPackageLotUpdate."VersionAppName",
           "VersionTransactionId" = FenlalioPackageLotUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioPackageLotUpdate."Id" AND t."VersionNumber" = FenlalioPackageLotUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioPackageLot % version % was changed or deleted since it was read',
            FenlalioPackageLotUpdate."Id", FenlalioPackageLotUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioPackageLotDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioPackageLot AS t WHERE t."Id" = FenlalioPackageLotDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageLotGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageLot LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageLot AS t WHERE t."Id" = FenlalioPackageLotGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageLotGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageLot LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageLot AS t WHERE t."Id" = FenlalioPackageLotGetByIdWithoutAuditFields."Id";
$$;

-- A package's lots (FenlalioPackageGenerated.LotsReplied); the WithoutAuditFields name is cut to 63 characters
-- here and in the repository's call alike.
CREATE FUNCTION dbo.FenlalioPackageLotByFenlalioPackageLotsReplied("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageLot LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageLot AS t WHERE t."Package" = FenlalioPackageLotByFenlalioPackageLotsReplied."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioPackageLotByFenlalioPackageLotsRepliedWithoutAuditFields("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioPackageLot LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioPackageLot AS t WHERE t."Package" = FenlalioPackageLotByFenlalioPackageLotsRepliedWithoutAuditField."FenlalioPackageId" ORDER BY t."Id";
$$;

-- A package's owners (FenlalioPackageGenerated.PackageOwners; Owner is 09_alerts.sql's table).
CREATE FUNCTION dbo.OwnerByFenlalioPackagePackageOwners("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."FenlalioPackagePackageOwners" = OwnerByFenlalioPackagePackageOwners."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OwnerByFenlalioPackagePackageOwnersWithoutAuditFields("FenlalioPackageId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."FenlalioPackagePackageOwners" = OwnerByFenlalioPackagePackageOwnersWithoutAuditFields."FenlalioPackageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceipt AS t WHERE t."Id" = FenlalioReceiptGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceiptRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptRecipient AS t WHERE t."Id" = FenlalioReceiptRecipientGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FenlalioReceiptRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptRecipient AS t WHERE t."Id" = FenlalioReceiptRecipientGetByIdWithoutAuditFields."Id";
$$;
