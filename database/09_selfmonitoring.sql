-- Fenlalio.CommonLibrary.Entities (009), module Selfmonitoring: the JobLog and JobReport tables and
-- the procedures that JobLogCreateNewEntryBusinessTransaction (JobLog insert, JobReport read by
-- name and host, then insert or update) and JobReportGetByNameAndHostBusinessTransaction call
-- through JobLogRepositoryGenerated and JobReportRepositoryGenerated, as PostgreSQL functions.
-- Parameter names are the repositories', column names the ones BaseEntity.Fill and the
-- FillInternal of JobLogGenerated and JobReportGenerated read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.JobLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "JobName" text,
    "HostName" text,
    "JobDateTime" timestamp,
    "Event" integer,
    "Message" text,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.JobLogInsert("JobName" text, "HostName" text, "JobDateTime" timestamp, "Event" integer,
    "Message" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.JobLog ("VersionNumber", "JobName", "HostName", "JobDateTime", "Event", "Message",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "JobName", "HostName", "JobDateTime", "Event", "Message",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- One summary row per job name and host.
CREATE TABLE dbo.JobReport (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "JobName" text,
    "HostName" text,
    "LastLogDateTime" timestamp,
    "LastLogEvent" integer,
    "LastLogMessage" text,
    "LogEntriesCount" integer,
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
    "VersionTransactionId" uuid,
    UNIQUE ("JobName", "HostName")
);

-- The row of the ...WithoutAuditFields procedures.
CREATE TYPE dbo.JobReportWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "JobName" text,
    "HostName" text, "LastLogDateTime" timestamp, "LastLogEvent" integer, "LastLogMessage" text,
    "LogEntriesCount" integer);

CREATE FUNCTION dbo.JobReportInsert("JobName" text, "HostName" text, "LastLogDateTime" timestamp,
    "LastLogEvent" integer, "LastLogMessage" text, "LogEntriesCount" integer, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.JobReport ("VersionNumber", "JobName", "HostName", "LastLogDateTime", "LastLogEvent",
        "LastLogMessage", "LogEntriesCount",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "JobName", "HostName", "LastLogDateTime", "LastLogEvent", "LastLogMessage", "LogEntriesCount",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails
-- with ***ERROR234 (EntityRepository.Update: ConcurrentUpdateException). Returns the new version.
CREATE FUNCTION dbo.JobReportUpdate("Id" bigint, "JobName" text, "HostName" text, "LastLogDateTime" timestamp,
    "LastLogEvent" integer, "LastLogMessage" text, "LogEntriesCount" integer, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.JobReport AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "JobName" = JobReportUpdate."JobName",
           "HostName" = JobReportUpdate."HostName",
           "LastLogDateTime" = JobReportUpdate."LastLogDateTime",
           "LastLogEvent" = JobReportUpdate."LastLogEvent",
           "LastLogMessage" = JobReportUpdate."LastLogMessage",
           "LogEntriesCount" = JobReportUpdate."LogEntriesCount",
           "AuditIsVisible" = JobReportUpdate."AuditIsVisible",
           "VersionAuthor" = JobReportUpdate."VersionAuthor",
           "VersionCompanyCode" = JobReportUpdate."VersionCompanyCode",
           "VersionDate" = JobReportUpdate."VersionDate",
           "VersionSubstitute" = JobReportUpdate."VersionSubstitute",
           "VersionSubstituteRole" = JobReportUpdate."VersionSubstituteRole",
           "VersionAppName" = JobReportUpdate."VersionAppName",
           "VersionTransactionId" = JobReportUpdate."VersionTransactionId"
     WHERE t."Id" = JobReportUpdate."Id" AND t."VersionNumber" = JobReportUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 JobReport % version % was changed or deleted since it was read',
            JobReportUpdate."Id", JobReportUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.JobReportJobReportGetByNameAndHost("JobName" text, "HostName" text)
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReport AS t
     WHERE t."JobName" = JobReportJobReportGetByNameAndHost."JobName"
       AND t."HostName" = JobReportJobReportGetByNameAndHost."HostName";
$$;

CREATE FUNCTION dbo.JobReportJobReportGetByNameAndHostWithoutAuditFields("JobName" text, "HostName" text)
RETURNS SETOF dbo.JobReportWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."JobName", t."HostName", t."LastLogDateTime", t."LastLogEvent",
           t."LastLogMessage", t."LogEntriesCount"
      FROM dbo.JobReport AS t
     WHERE t."JobName" = JobReportJobReportGetByNameAndHostWithoutAuditFields."JobName"
       AND t."HostName" = JobReportJobReportGetByNameAndHostWithoutAuditFields."HostName";
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- JobLog (JobLogRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form. The searches
-- order by OrderParam (JobLogSearchQueryOrderParamEnum: VersionDate ASC/DESC), then Id.
CREATE FUNCTION dbo.JobLogJobLogSearchQuery("StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.JobLog LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.JobLog AS t
     ORDER BY CASE WHEN JobLogJobLogSearchQuery."OrderParam" = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN JobLogJobLogSearchQuery."OrderParam" = 1 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(JobLogJobLogSearchQuery."StartIdx", 1) - 1, 0) LIMIT (coalesce(JobLogJobLogSearchQuery."EndIdx", 9223372036854775807) - coalesce(JobLogJobLogSearchQuery."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.JobLogJobLogSearchQueryWithoutAuditFields("StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.JobLog LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.JobLog AS t
     ORDER BY CASE WHEN JobLogJobLogSearchQueryWithoutAuditFields."OrderParam" = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN JobLogJobLogSearchQueryWithoutAuditFields."OrderParam" = 1 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" OFFSET GREATEST(coalesce(JobLogJobLogSearchQueryWithoutAuditFields."StartIdx", 1) - 1, 0) LIMIT (coalesce(JobLogJobLogSearchQueryWithoutAuditFields."EndIdx", 9223372036854775807) - coalesce(JobLogJobLogSearchQueryWithoutAuditFields."StartIdx", 1) + 1);
$$;

-- JobReport (JobReportRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.JobReportGetAll()
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReport AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.JobReportGetAllWithoutAuditFields()
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReport AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.JobReportGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReport AS t WHERE t."Id" = JobReportGetById."Id";
$$;

CREATE FUNCTION dbo.JobReportGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReport AS t WHERE t."Id" = JobReportGetByIdWithoutAuditFields."Id";
$$;


-- The job report searches (written by hand): Action and the LogEventStatus parameters are job events
-- (JobEventEnum), matched against the job's last logged event; the LogEventStatus parameters given
-- together ask for any of them (a running job's last event is Start, KeepAlive or Resume). They order by
-- OrderParam (JobReportSearchQueryOrderParamEnum / JobReportSearch4MVCMANOrderParamEnum, numbered alike:
-- VersionDate ASC/DESC), then Id; the WithoutAuditFields and _2 forms hand on to these.
CREATE FUNCTION dbo.JobReportJobReportSearchQuery("Action" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL,
    "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.JobReport AS t
     WHERE JobReportJobReportSearchQuery."Action" IS NULL OR t."LastLogEvent" = JobReportJobReportSearchQuery."Action"
     ORDER BY CASE WHEN JobReportJobReportSearchQuery."OrderParam" = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN JobReportJobReportSearchQuery."OrderParam" = 1 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(JobReportJobReportSearchQuery."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(JobReportJobReportSearchQuery."EndIdx", 9223372036854775807) - coalesce(JobReportJobReportSearchQuery."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.JobReportJobReportSearchQueryWithoutAuditFields("Action" integer DEFAULT NULL, "StartIdx" bigint DEFAULT NULL,
    "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.JobReport LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReportJobReportSearchQuery("Action", "StartIdx", "EndIdx", "OrderParam");
$$;

CREATE FUNCTION dbo.JobReportJobReportSearch4MVCMAN_1("Action" integer DEFAULT NULL, "JobName" text DEFAULT NULL, "HostName" text DEFAULT NULL,
    "LastLogEvent" integer DEFAULT NULL, "LastLogMessage" text DEFAULT NULL, "LastLogMessageDateFrom" timestamp DEFAULT NULL,
    "LastLogMessageDateTo" timestamp DEFAULT NULL, "LogEventStatus" integer DEFAULT NULL, "LogEventStatusRunningStart" integer DEFAULT NULL,
    "LogEventStatusRunningKeepAlive" integer DEFAULT NULL, "LogEventStatusRunningResume" integer DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("JobName" text, "HostName" text, "LastLogEvent" integer, "LastLogDateTime" timestamp, "LastLogMessage" text, "Id" bigint)
LANGUAGE sql STABLE AS $$
    SELECT t."JobName", t."HostName", t."LastLogEvent", t."LastLogDateTime", t."LastLogMessage", t."Id" FROM dbo.JobReport AS t
     WHERE (JobReportJobReportSearch4MVCMAN_1."Action" IS NULL OR t."LastLogEvent" = JobReportJobReportSearch4MVCMAN_1."Action")
       AND (JobReportJobReportSearch4MVCMAN_1."JobName" IS NULL OR t."JobName" ILIKE JobReportJobReportSearch4MVCMAN_1."JobName")
       AND (JobReportJobReportSearch4MVCMAN_1."HostName" IS NULL OR t."HostName" ILIKE JobReportJobReportSearch4MVCMAN_1."HostName")
       AND (JobReportJobReportSearch4MVCMAN_1."LastLogEvent" IS NULL OR t."LastLogEvent" = JobReportJobReportSearch4MVCMAN_1."LastLogEvent")
       AND (JobReportJobReportSearch4MVCMAN_1."LastLogMessage" IS NULL OR t."LastLogMessage" ILIKE JobReportJobReportSearch4MVCMAN_1."LastLogMessage")
       AND (JobReportJobReportSearch4MVCMAN_1."LastLogMessageDateFrom" IS NULL OR t."LastLogDateTime" >= JobReportJobReportSearch4MVCMAN_1."LastLogMessageDateFrom")
       AND (JobReportJobReportSearch4MVCMAN_1."LastLogMessageDateTo" IS NULL OR t."LastLogDateTime" <= JobReportJobReportSearch4MVCMAN_1."LastLogMessageDateTo")
       AND (num_nonnulls(JobReportJobReportSearch4MVCMAN_1."LogEventStatus", JobReportJobReportSearch4MVCMAN_1."LogEventStatusRunningStart",
                         JobReportJobReportSearch4MVCMAN_1."LogEventStatusRunningKeepAlive", JobReportJobReportSearch4MVCMAN_1."LogEventStatusRunningResume") = 0
            OR t."LastLogEvent" IN (JobReportJobReportSearch4MVCMAN_1."LogEventStatus", JobReportJobReportSearch4MVCMAN_1."LogEventStatusRunningStart",
                                    JobReportJobReportSearch4MVCMAN_1."LogEventStatusRunningKeepAlive", JobReportJobReportSearch4MVCMAN_1."LogEventStatusRunningResume"))
       AND (JobReportJobReportSearch4MVCMAN_1."AllWords2Search" IS NULL
            OR t."JobName" ILIKE '%' || dbo.FullTextSearchText(JobReportJobReportSearch4MVCMAN_1."AllWords2Search") || '%'
            OR t."HostName" ILIKE '%' || dbo.FullTextSearchText(JobReportJobReportSearch4MVCMAN_1."AllWords2Search") || '%'
            OR t."LastLogMessage" ILIKE '%' || dbo.FullTextSearchText(JobReportJobReportSearch4MVCMAN_1."AllWords2Search") || '%')
     ORDER BY CASE WHEN JobReportJobReportSearch4MVCMAN_1."OrderParam" = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN JobReportJobReportSearch4MVCMAN_1."OrderParam" = 1 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(JobReportJobReportSearch4MVCMAN_1."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(JobReportJobReportSearch4MVCMAN_1."EndIdx", 9223372036854775807) - coalesce(JobReportJobReportSearch4MVCMAN_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.JobReportJobReportSearch4MVCMAN_2("Action" integer DEFAULT NULL, "JobName" text DEFAULT NULL, "HostName" text DEFAULT NULL,
    "LastLogEvent" integer DEFAULT NULL, "LastLogMessage" text DEFAULT NULL, "LastLogMessageDateFrom" timestamp DEFAULT NULL,
    "LastLogMessageDateTo" timestamp DEFAULT NULL, "LogEventStatus" integer DEFAULT NULL, "LogEventStatusRunningStart" integer DEFAULT NULL,
    "LogEventStatusRunningKeepAlive" integer DEFAULT NULL, "LogEventStatusRunningResume" integer DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("JobName" text, "HostName" text, "LastLogEvent" integer, "LastLogDateTime" timestamp, "LastLogMessage" text, "Id" bigint)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobReportJobReportSearch4MVCMAN_1("Action", "JobName", "HostName", "LastLogEvent", "LastLogMessage", "LastLogMessageDateFrom",
        "LastLogMessageDateTo", "LogEventStatus", "LogEventStatusRunningStart", "LogEventStatusRunningKeepAlive", "LogEventStatusRunningResume",
        "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.JobLogDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.JobLog AS t WHERE t."Id" = JobLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.JobLogGetById("Id" bigint)
RETURNS SETOF dbo.JobLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobLog AS t WHERE t."Id" = JobLogGetById."Id";
$$;

CREATE FUNCTION dbo.JobLogGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.JobLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.JobLog AS t WHERE t."Id" = JobLogGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.JobLogUpdate("Id" bigint DEFAULT NULL, "JobName" text DEFAULT NULL, "HostName" text DEFAULT NULL, "JobDateTime" timestamp DEFAULT NULL, "Event" integer DEFAULT NULL, "Message" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.JobLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "JobName" = JobLogUpdate."JobName",
           "HostName" = JobLogUpdate."HostName",
           "JobDateTime" = JobLogUpdate."JobDateTime",
           "Event" = JobLogUpdate."Event",
           "Message" = JobLogUpdate."Message",
           "AuditIsVisible" = JobLogUpdate."AuditIsVisible",
           "VersionAuthor" = JobLogUpdate."VersionAuthor",
           "VersionCompanyCode" = JobLogUpdate."VersionCompanyCode",
           "VersionDate" = JobLogUpdate."VersionDate",
           "VersionSubstitute" = JobLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = JobLogUpdate."VersionSubstituteRole",
           "VersionAppName" = JobLogUpdate."VersionAppName",
           "VersionTransactionId" = JobLogUpdate."VersionTransactionId"
     WHERE t."Id" = JobLogUpdate."Id" AND t."VersionNumber" = JobLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 JobLog % version % was changed or deleted since it was read',
            JobLogUpdate."Id", JobLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.JobReportDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.JobReport AS t WHERE t."Id" = JobReportDelete."Id" RETURNING t."Id";
$$;
