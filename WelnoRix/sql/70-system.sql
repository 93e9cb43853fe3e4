-- System (SSystem): the login/logout log and the client error log. The farm list (Dept), the repairs
-- (Breeder, PigSty, Mating, Birth, Wean, MatingCheck, Change, PigAmount) and the backup (sysobjects,
-- sys.columns, object_id in tsql.sql) read what 10-farm.sql has.

create table LoginLog (
    ID serial primary key,
    CorpID varchar(200), DeptID int, UserID int, UserName varchar(50),
    LogType int, LogMsg varchar(200), OptTime datetime, OutTime datetime
);

create table ErrorLogWinform (
    ID serial primary key,
    CorpID varchar(50), DeptID int, DeptName varchar(50), UserID int, UserName varchar(50),
    ErrorMsg varchar(4000), ErrorTime datetime
);
