-- Fenlalio.CommonLibrary.Entities (009), module Taskscheduler: the TaskSchedule table and the procedures
-- its repository (TaskScheduleRepositoryGenerated, EntityRepository<T>) calls for CUDTaskSchedule (insert),
-- GetTaskScheduleToExecute and GetLastExecutionDateByTaskName, as PostgreSQL functions.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- TaskSchedule.FillInternal read (by name, so the ...WithoutAuditFields reads may return every column).
-- ExecutionState is ExecutionStateEnum's int value (Waiting 0, Success 1, ..., ErrorWaitingRetry 7, Pending 11).
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.TaskSchedule (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "TaskName" text,
    "ExecutionDate" timestamp,
    "ExecutedDate" timestamp,
    "ExecutionState" integer,
    "Retries" integer,
    "ErrorMessage" text,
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
CREATE FUNCTION dbo.TaskScheduleInsert("TaskName" text, "ExecutionDate" timestamp, "ExecutedDate" timestamp,
    "ExecutionState" integer, "Retries" integer, "ErrorMessage" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.TaskSchedule ("VersionNumber", "TaskName", "ExecutionDate", "ExecutedDate", "ExecutionState",
        "Retries", "ErrorMessage", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "TaskName", "ExecutionDate", "ExecutedDate", "ExecutionState",
        "Retries", "ErrorMessage", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- The schedules due at CurrentDate: still to run (Waiting, ErrorWaitingRetry or Pending) with an execution
-- date not after it, the earliest first.
CREATE FUNCTION dbo.TaskScheduleGetTaskScheduleToExecute("CurrentDate" timestamp)
RETURNS SETOF dbo.TaskSchedule LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.TaskSchedule AS t
     WHERE t."ExecutionState" IN (0, 7, 11) AND t."ExecutionDate" <= TaskScheduleGetTaskScheduleToExecute."CurrentDate"
     ORDER BY t."ExecutionDate", t."Id";
$$;

CREATE FUNCTION dbo.TaskScheduleGetTaskScheduleToExecuteWithoutAuditFields("CurrentDate" timestamp)
RETURNS SETOF dbo.TaskSchedule LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.TaskScheduleGetTaskScheduleToExecute(TaskScheduleGetTaskScheduleToExecuteWithoutAuditFields."CurrentDate");
$$;

-- The last run of the task TaskName: its schedule with the latest ExecutedDate (none when it never ran).
CREATE FUNCTION dbo.TaskScheduleGetLastExecutionDateByTaskName("TaskName" text)
RETURNS SETOF dbo.TaskSchedule LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.TaskSchedule AS t
     WHERE t."TaskName" = TaskScheduleGetLastExecutionDateByTaskName."TaskName" AND t."ExecutedDate" IS NOT NULL
     ORDER BY t."ExecutedDate" DESC, t."Id" DESC LIMIT 1;
$$;

CREATE FUNCTION dbo.TaskScheduleGetLastExecutionDateByTaskNameWithoutAuditFields("TaskName" text)
RETURNS SETOF dbo.TaskSchedule LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.TaskScheduleGetLastExecutionDateByTaskName(TaskScheduleGetLastExecutionDateByTaskNameWithoutAuditFields."TaskName");
$$;

-- The rest of what CUDTaskSchedule reaches: a schedule read back by Id (each removed Id is read before it
-- is deleted), its update and its delete. The update is version-checked: "VersionNumber" is the version the
-- caller read, a row changed or deleted since fails with ***ERROR234 (EntityRepository.Update turns it into
-- a ConcurrentUpdateException), otherwise the new version number comes back (read as int). The delete
-- returns one row per deleted record, the count of affected rows EntityRepository.Delete checks.
CREATE FUNCTION dbo.TaskScheduleGetById("Id" bigint)
RETURNS SETOF dbo.TaskSchedule LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.TaskSchedule AS t WHERE t."Id" = TaskScheduleGetById."Id";
$$;

CREATE FUNCTION dbo.TaskScheduleGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.TaskSchedule LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.TaskSchedule AS t WHERE t."Id" = TaskScheduleGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.TaskScheduleUpdate("Id" bigint, "TaskName" text, "ExecutionDate" timestamp, "ExecutedDate" timestamp,
    "ExecutionState" integer, "Retries" integer, "ErrorMessage" text, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.TaskSchedule AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "TaskName" = TaskScheduleUpdate."TaskName",
           "ExecutionDate" = TaskScheduleUpdate."ExecutionDate",
           "ExecutedDate" = TaskScheduleUpdate."ExecutedDate",
           "ExecutionState" = TaskScheduleUpdate."ExecutionState",
           "Retries" = TaskScheduleUpdate."Retries",
           "ErrorMessage" = TaskScheduleUpdate."ErrorMessage",
           "AuditIsVisible" = TaskScheduleUpdate."AuditIsVisible",
           "VersionAuthor" = TaskScheduleUpdate."VersionAuthor",
           "VersionCompanyCode" = TaskScheduleUpdate."VersionCompanyCode",
           "VersionDate" = TaskScheduleUpdate."VersionDate",
           "VersionSubstitute" = TaskScheduleUpdate."VersionSubstitute",
           "VersionSubstituteRole" = TaskScheduleUpdate."VersionSubstituteRole",
           "VersionAppName" = TaskScheduleUpdate."VersionAppName",
           "VersionTransactionId" = TaskScheduleUpdate."VersionTransactionId"
     WHERE t."Id" = TaskScheduleUpdate."Id" AND t."VersionNumber" = TaskScheduleUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 TaskSchedule % version % was changed or deleted since it was read',
            TaskScheduleUpdate."Id", TaskScheduleUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.TaskScheduleDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.TaskSchedule AS t WHERE t."Id" = TaskScheduleDelete."Id" RETURNING t."Id";
$$;
