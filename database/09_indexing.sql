-- Fenlalio.CommonLibrary.Entities (009), module Indexing: the NIELog table (entity of 077
-- Entities/Logging) and the procedures its repository (NIELogRepositoryGenerated, EntityRepository<T>)
-- calls for CUDNIELog and for MarkLogEntry2Index / GetAvailableIndexData, which claim the first
-- log entry waiting to be indexed.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- NIELog.FillInternal read. Enums are stored as their int value (Repository.GetDbValue).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.NIELog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "NIEClassName" text,
    "NIEId" bigint,
    "NIEEntityUniqueCode" text,
    "NIENickname" text,
    "NIEVersionNumber" integer,
    "Action" integer,
    "ActionResult" integer,
    "IndexState" integer,
    "TimeZoneCode" text,
    "CultureCode" text,
    "IndexStartTime" timestamp,
    "IndexEndTime" timestamp,
    "IsRoot" boolean,
    "IsVisibleToUser" boolean,
    "ContentFilename" text,
    "Updated" boolean,
    "BTLog" bigint,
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
CREATE TYPE dbo.NIELogWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "NIEClassName" text,
    "NIEId" bigint, "NIEEntityUniqueCode" text, "NIENickname" text, "NIEVersionNumber" integer,
    "Action" integer, "ActionResult" integer, "IndexState" integer, "TimeZoneCode" text, "CultureCode" text,
    "IndexStartTime" timestamp, "IndexEndTime" timestamp, "IsRoot" boolean, "IsVisibleToUser" boolean,
    "ContentFilename" text, "Updated" boolean, "BTLog" bigint);

-- Insert: returns the new Id (EntityRepository.Insert reads the first column).
CREATE FUNCTION dbo.NIELogInsert("NIEClassName" text, "NIEId" bigint, "NIEEntityUniqueCode" text,
    "NIENickname" text, "NIEVersionNumber" integer, "Action" integer, "ActionResult" integer,
    "IndexState" integer, "TimeZoneCode" text, "CultureCode" text, "IndexStartTime" timestamp,
    "IndexEndTime" timestamp, "IsRoot" boolean, "IsVisibleToUser" boolean, "ContentFilename" text,
    "Updated" boolean, "BTLog" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.NIELog ("VersionNumber", "NIEClassName", "NIEId", "NIEEntityUniqueCode", "NIENickname",
        "NIEVersionNumber", "Action", "ActionResult", "IndexState", "TimeZoneCode", "CultureCode",
        "IndexStartTime", "IndexEndTime", "IsRoot", "IsVisibleToUser", "ContentFilename", "Updated", "BTLog",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "NIEClassName", "NIEId", "NIEEntityUniqueCode", "NIENickname",
        "NIEVersionNumber", "Action", "ActionResult", "IndexState", "TimeZoneCode", "CultureCode",
        "IndexStartTime", "IndexEndTime", "IsRoot", "IsVisibleToUser", "ContentFilename", "Updated", "BTLog",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails
-- with ***ERROR234 (EntityRepository.Update). Returns the new version number.
CREATE FUNCTION dbo.NIELogUpdate("Id" bigint, "NIEClassName" text, "NIEId" bigint, "NIEEntityUniqueCode" text,
    "NIENickname" text, "NIEVersionNumber" integer, "Action" integer, "ActionResult" integer,
    "IndexState" integer, "TimeZoneCode" text, "CultureCode" text, "IndexStartTime" timestamp,
    "IndexEndTime" timestamp, "IsRoot" boolean, "IsVisibleToUser" boolean, "ContentFilename" text,
    "Updated" boolean, "BTLog" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.NIELog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "NIEClassName" = NIELogUpdate."NIEClassName",
           "NIEId" = NIELogUpdate."NIEId",
           "NIEEntityUniqueCode" = NIELogUpdate."NIEEntityUniqueCode",
           "NIENickname" = NIELogUpdate."NIENickname",
           "NIEVersionNumber" = NIELogUpdate."NIEVersionNumber",
           "Action" = NIELogUpdate."Action",
           "ActionResult" = NIELogUpdate."ActionResult",
           "IndexState" = NIELogUpdate."IndexState",
           "TimeZoneCode" = NIELogUpdate."TimeZoneCode",
           "CultureCode" = NIELogUpdate."CultureCode",
           "IndexStartTime" = NIELogUpdate."IndexStartTime",
           "IndexEndTime" = NIELogUpdate."IndexEndTime",
           "IsRoot" = NIELogUpdate."IsRoot",
           "IsVisibleToUser" = NIELogUpdate."IsVisibleToUser",
           "ContentFilename" = NIELogUpdate."ContentFilename",
           "Updated" = NIELogUpdate."Updated",
           "BTLog" = NIELogUpdate."BTLog",
           "AuditIsVisible" = NIELogUpdate."AuditIsVisible",
           "VersionAuthor" = NIELogUpdate."VersionAuthor",
           "VersionCompanyCode" = NIELogUpdate."VersionCompanyCode",
           "VersionDate" = NIELogUpdate."VersionDate",
           "VersionSubstitute" = NIELogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = NIELogUpdate."VersionSubstituteRole",
           "VersionAppName" = NIELogUpdate."VersionAppName",
           "VersionTransactionId" = NIELogUpdate."VersionTransactionId"
     WHERE t."Id" = NIELogUpdate."Id" AND t."VersionNumber" = NIELogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 NIELog % version % was changed or deleted since it was read',
            NIELogUpdate."Id", NIELogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- The first (oldest) log entry waiting to be indexed: IndexState Pending (9 in NIELogIndexStateEnum),
-- the state EntityRepository gives the log of an entity whose data is to be indexed.
CREATE FUNCTION dbo.NIELogNIELogGetFirstIndexStateWaitingWithoutAuditFields()
RETURNS SETOF dbo.NIELogWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "NIEClassName", "NIEId", "NIEEntityUniqueCode", "NIENickname",
           "NIEVersionNumber", "Action", "ActionResult", "IndexState", "TimeZoneCode", "CultureCode",
           "IndexStartTime", "IndexEndTime", "IsRoot", "IsVisibleToUser", "ContentFilename", "Updated", "BTLog"
      FROM dbo.NIELog WHERE "IndexState" = 9 ORDER BY "Id" LIMIT 1;
$$;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.NIELogGetById("Id" bigint)
RETURNS SETOF dbo.NIELog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NIELog AS t WHERE t."Id" = NIELogGetById."Id";
$$;

CREATE FUNCTION dbo.NIELogGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.NIELog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NIELog AS t WHERE t."Id" = NIELogGetByIdWithoutAuditFields."Id";
$$;

-- The NIE logs of a BTLog (BTLog.RelatedNIEs, child's "BTLog").
CREATE FUNCTION dbo.NIELogByBTLogRelatedNIEs("BTLogId" bigint)
RETURNS SETOF dbo.NIELog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NIELog AS t WHERE t."BTLog" = NIELogByBTLogRelatedNIEs."BTLogId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.NIELogByBTLogRelatedNIEsWithoutAuditFields("BTLogId" bigint)
RETURNS SETOF dbo.NIELogWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "NIEClassName", "NIEId", "NIEEntityUniqueCode", "NIENickname",
           "NIEVersionNumber", "Action", "ActionResult", "IndexState", "TimeZoneCode", "CultureCode",
           "IndexStartTime", "IndexEndTime", "IsRoot", "IsVisibleToUser", "ContentFilename", "Updated", "BTLog"
      FROM dbo.NIELog AS t WHERE t."BTLog" = NIELogByBTLogRelatedNIEsWithoutAuditFields."BTLogId" ORDER BY t."Id";
$$;
