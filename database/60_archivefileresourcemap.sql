-- IAdapter (060), entity ArchiveFileResourceMap: its table and the procedures that
-- ArchiveFileResourceMapRepository (EntityRepository<T>) calls for the FileAdapter (052), as
-- PostgreSQL functions called SELECT * FROM dbo.Proc("FileId" := @FileId, ...). Parameter names are
-- the repository's, columns the ones BaseEntity.Fill and ArchiveFileResourceMap.FillInternal read.
-- FolderPath is FolderPathTypeEnum's value; one row per file (FileId) and adapter type.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.ArchiveFileResourceMap (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "FolderPath" integer NOT NULL,
    "FileId" text,
    "Alias" text,
    "DateCreated" timestamp NOT NULL,
    "CanBeDeleted" boolean,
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

CREATE INDEX ArchiveFileResourceMap_FolderPath_FileId ON dbo.ArchiveFileResourceMap ("FolderPath", "FileId");

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.ArchiveFileResourceMapInsert("FolderPath" integer, "FileId" text, "Alias" text,
    "DateCreated" timestamp, "CanBeDeleted" boolean,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ArchiveFileResourceMap ("VersionNumber", "FolderPath", "FileId", "Alias", "DateCreated",
        "CanBeDeleted", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "FolderPath", "FileId", "Alias", "DateCreated",
        "CanBeDeleted", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails
-- with ***ERROR234 (ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.ArchiveFileResourceMapUpdate("Id" bigint, "FolderPath" integer, "FileId" text,
    "Alias" text, "DateCreated" timestamp, "CanBeDeleted" boolean,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ArchiveFileResourceMap AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "FolderPath" = ArchiveFileResourceMapUpdate."FolderPath",
           "FileId" = ArchiveFileResourceMapUpdate."FileId",
           "Alias" = ArchiveFileResourceMapUpdate."Alias",
           "DateCreated" = ArchiveFileResourceMapUpdate."DateCreated",
           "CanBeDeleted" = ArchiveFileResourceMapUpdate."CanBeDeleted",
           "AuditIsVisible" = ArchiveFileResourceMapUpdate."AuditIsVisible",
           "VersionAuthor" = ArchiveFileResourceMapUpdate."VersionAuthor",
           "VersionCompanyCode" = ArchiveFileResourceMapUpdate."VersionCompanyCode",
           "VersionDate" = ArchiveFileResourceMapUpdate."VersionDate",
           "VersionSubstitute" = ArchiveFileResourceMapUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ArchiveFileResourceMapUpdate."VersionSubstituteRole",
           "VersionAppName" = ArchiveFileResourceMapUpdate."VersionAppName",
           "VersionTransactionId" = ArchiveFileResourceMapUpdate."VersionTransactionId"
     WHERE t."Id" = ArchiveFileResourceMapUpdate."Id" AND t."VersionNumber" = ArchiveFileResourceMapUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ArchiveFileResourceMap % version % was changed or deleted since it was read',
            ArchiveFileResourceMapUpdate."Id", ArchiveFileResourceMapUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.ArchiveFileResourceMapDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ArchiveFileResourceMap AS t WHERE t."Id" = ArchiveFileResourceMapDelete."Id" RETURNING t."Id";
$$;

-- The map row of a file stored by the adapter of the given type (GetFileResouceMapByTypeAndFileId);
-- the first one created when there are several.
CREATE FUNCTION dbo.ArchiveFileResourceMapGetByTypeAndFileId("FolderPath" integer, "FileId" text)
RETURNS SETOF dbo.ArchiveFileResourceMap LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ArchiveFileResourceMap AS t
     WHERE t."FolderPath" = ArchiveFileResourceMapGetByTypeAndFileId."FolderPath"
       AND t."FileId" = ArchiveFileResourceMapGetByTypeAndFileId."FileId"
     ORDER BY t."Id" LIMIT 1;
$$;
