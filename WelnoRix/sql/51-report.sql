-- Reports (SReport): KPI lines and criteria, parity structure, sales cost by pig type, the monthly pen
-- report, herd structure, breeder cost and the per-head cost of supplies (ArticleChangeCost). Loads
-- after 50-report-cost.sql, whose GetPigCroup / PigCostAve the group sales' average cost reads.

alter table Dept add column if not exists ParentID int;

-- the sales report reads a change's pen record (-199 marks the piglet sales of PiggyChange)
alter table Change add column if not exists PalingID int;

alter table PiggyChange
    add column if not exists UserID int, add column if not exists InsertTime datetime,
    add column if not exists CorpID varchar(50), add column if not exists ChangeTime datetime,
    add column if not exists PigStyID int, add column if not exists ChangeTypeID int,
    add column if not exists ChangeReason varchar(50), add column if not exists Amount int,
    add column if not exists Weight decimal(18,2), add column if not exists Price decimal(18,2),
    add column if not exists NnjydCodd_PriceType varchar(50), add column if not exists NnjydID_Company_CompanyName int,
    add column if not exists Remark varchar(50), add column if not exists IsDM int;

-- 生长 pens; the sales report's name for the pigs of a sty type (PigTypeName, added in 50-report-cost.sql)
insert into PigType (ID, TypeName, NnjydCodd_PigClass) values (12, '生长', 0);

update PigType set PigTypeName = case ID when 1 then '配种母猪' when 2 then '配种母猪' when 3 then '种公猪'
    when 4 then '后备公猪' when 5 then '后备公猪' when 6 then '配种母猪' when 7 then '妊娠母猪' when 8 then '分娩母猪'
    when 9 then '哺乳仔猪' when 10 then '保育猪' when 11 then '育肥猪' when 12 then '生长猪' end;

-- KPI definitions: type SUM / AVG of ReportGroupResult.reportCount for reportID = ID, or OPE: sql is
-- a select expression (with @days, the days of the period) yielding reportCount, sqlWhere one
-- yielding isShow (> 0 shows the point)
create table reportManage (
    ID serial primary key,
    name varchar(100), type varchar(50), sql varchar(4000), sqlWhere varchar(4000),
    state int default 0, isShow int default 1, sort int, DeptID int
);

-- KPI values: reportType 0 weekly, 1 monthly; reportIndex the week or month of reportYear
create table ReportGroupResult (
    ID serial primary key,
    reportID int, reportCount decimal(18,4), reportYear int, reportType int, reportIndex int, deptID int
);

-- 指标值: a farm's target for a KPI
create table ReportSetting (
    ID serial primary key,
    deptID int, reportID int, reportType int, criterion decimal(18,2)
);

-- 胎次结构指标
create table ParityInDexSetting (
    ID serial primary key,
    DeptID int, CodeName varchar(50), CodeValue decimal(18,2)
);

-- 猪舍月报: the pens of a farm reported for a month ('yyyy-M')
create table ReportMonthPig (
    ID serial primary key,
    ReportMonth varchar(10), DeptID int, PigStyID int
);

-- the month's report of each pen of the farms (comma list), made anew
create function Procedure_ReportMonthPig(deptIDs text, reportMonth text) returns void language sql as $$
    delete from ReportMonthPig where ReportMonth = $2 and DeptID = any (string_to_array($1, ',')::int[]);
    insert into ReportMonthPig (ReportMonth, DeptID, PigStyID)
        select $2, DeptID, ID from PigSty where DeptID = any (string_to_array($1, ',')::int[]) order by ID;
$$;

-- a supply use's cost per head: filled by SReport.Insert_breederCost in this column order
create table ArticleChangeCost (
    ArticleChangeID int, DeptID int, PigStyID int, ArticleTypeID int, ArticleTypeName varchar(50),
    UseType varchar(100), UseOb varchar(100), Amount decimal(18,2), UnitPrice decimal(18,2), PigAmount int,
    OptTime datetime, Cost decimal(18,4), TotalCost decimal(18,2), Ears text
);

-- the pen a breeder of the farm is in at a time: the last move before it, else the pen the first
-- move after it left, else its pen; none before it came or after it left (OutDate, a change that
-- takes it off)
create function getEarPigstyByTime(deptID int, optTime timestamp, earNumber text) returns table (PigStyID int)
language sql stable as $$
    select coalesce(
        (select m.IntoPigStyID from MoveSty m where m.DeptID = b.DeptID and m.EarNumber = b.EarNumber and m.MoveTime <= $2
            order by m.MoveTime desc, m.ID desc limit 1),
        (select m.PigStyID from MoveSty m where m.DeptID = b.DeptID and m.EarNumber = b.EarNumber and m.MoveTime > $2
            order by m.MoveTime, m.ID limit 1),
        b.PigstyID)
    from Breeder b
    where b.DeptID = $1 and b.EarNumber = $3 and coalesce(b.IncomeDate, $2) <= $2 and (b.OutDate is null or b.OutDate > $2)
        and not exists (select 1 from Change c join ChangeType t on t.ID = c.ChangeTypeID
            where c.DeptID = b.DeptID and c.EarNumber = b.EarNumber and t.NnjydCodd_NumberAdd < 0 and c.ChangeTime <= $2)
$$;

-- the breeders in a pen at a time
create function getPigstyEarByTime(deptID int, optTime timestamp, pigStyID int) returns table (EarNumber text)
language sql stable as $$
    select b.EarNumber::text from Breeder b
    where b.DeptID = $1 and (select p.PigStyID from getEarPigstyByTime($1, $2, b.EarNumber) p) = $3
$$;

create function GetPigstyEar(deptID int, optTime timestamp, pigStyID int) returns table (EarNumber text)
language sql stable as 'select * from getPigstyEarByTime($1, $2, $3)';

-- supplies used in the farm's pens up to a time, with each use's cost per breeder then in the pen
create function GetDeptidCostDetailByTime(deptID int, optTime timestamp)
returns table (DeptID int, PigStyID int, OptTime timestamp, Cost decimal) language sql stable as $$
    select s.deptID, s.useID, s.optTime::timestamp,
        round(s.amount * s.unitPrice / nullif((select count(*) from getPigstyEarByTime(s.deptID, s.optTime, s.useID)), 0), 2)
    from ArticleStock s
    where s.deptID = $1 and s.createType = -2 and s.useType = 'PigSty' and s.state > -1 and s.optTime <= $2
$$;

-- one supply use (ArticleStock row) as ArticleChangeCost reads it: a breeder's use is one head at
-- its whole cost; a pen's leaves PigAmount and Cost to the heads in the pen
create function GetDeptidCostDetailByTime_forEarcost2(articleStockID int)
returns table (ID int, DeptID int, PigStyID int, ArticleTypeID int, ArticleTypeName varchar, UseType varchar,
    UseOb varchar, Amount decimal, UnitPrice decimal, PigAmount int, OptTime timestamp, Cost decimal, TotalCost decimal)
language sql stable as $$
    select s.ID, s.deptID, s.useID, a.typeID, a.typeName, s.useType,
        case s.useType when 'Breeder' then b.EarNumber else p.PigstyNumber end, s.amount, s.unitPrice,
        case s.useType when 'Breeder' then 1 end, s.optTime::timestamp,
        case s.useType when 'Breeder' then round(s.amount * s.unitPrice, 2) end, round(s.amount * s.unitPrice, 2)
    from ArticleStock s left join V_ArticleAttr a on a.ID = s.articleID
        left join Breeder b on s.useType = 'Breeder' and b.ID = s.useID
        left join PigSty p on s.useType = 'PigSty' and p.ID = s.useID
    where s.ID = $1
$$;

-- breeders for their cost; IncomeCost: what their purchase or transfer in cost
create view V_breeder_forCost as
    select b.ID, b.DeptID, b.EarNumber, nullif(b.NnjydCodd_Sex, '')::int as SexID,
        nullif(b.NnjydCodd_OnlineStatus, '')::int as OnlineID, b.PigstyID, s.PigstyNumber, b.Birthday, b.IncomeDate,
        (select sum(case when c.NnjydCodd_PriceType = '1' then c.Price * c.Amount else c.Price * c.Weight end)
            from Change c join ChangeType t on t.ID = c.ChangeTypeID
            where c.DeptID = b.DeptID and c.EarNumber = b.EarNumber and t.NnjydCodd_NumberAdd > 0) as IncomeCost
    from Breeder b left join PigSty s on s.ID = b.PigstyID;

-- herd structure of the breeders in the farm: Type the report's code, DayDiff the days in that state
-- (gilts and boars: their age). A gilt is due for first mating from 220 days old; a boar that has
-- served is 种公猪.
create view V_PigTypeReport_Breeder as
    select b.DeptID, s.PigstyNumber as Pigsty, b.EarNumber,
        case when b.NnjydCodd_Sex = '1' then case when m.Boar then 2102 else 2101 end
            when e.LastTime is null then case when current_date - b.Birthday::date >= 220 then 1102 else 1101 end
            when e.LastTime = b.LastMatingTime then case when current_date - e.LastTime::date < 35 then 1201
                when current_date - e.LastTime::date <= 90 then 1202 when current_date - e.LastTime::date < 114 then 1203 else 1204 end
            when e.LastTime = b.LastBirthTime then 1301
            when e.LastTime = b.LastWeanTime then 1104
            else 1103 end as Type,
        case when b.NnjydCodd_Sex = '1' or e.LastTime is null then current_date - b.Birthday::date
            else current_date - e.LastTime::date end as DayDiff
    from Breeder b left join PigSty s on s.ID = b.PigstyID
        cross join lateral (select greatest(b.LastMatingTime, b.LastBackloveTime, b.LastNonpregnantTime, b.LastAbortionTime,
            b.LastBirthTime, b.LastWeanTime) as LastTime) e
        cross join lateral (select exists (select 1 from Mating g where g.DeptID = b.DeptID
            and b.EarNumber in (g.BoarEarNumber, g.BoarEarNumber1)) as Boar) m
    where b.NnjydCodd_OnlineStatus = '1' and b.NnjydCodd_IsOut = '0';

create view V_PigTypeReport_1101 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1101;
create view V_PigTypeReport_1102 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1102;
create view V_PigTypeReport_1103 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1103;
create view V_PigTypeReport_1104 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1104;
create view V_PigTypeReport_1201 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1201;
create view V_PigTypeReport_1202 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1202;
create view V_PigTypeReport_1203 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1203;
create view V_PigTypeReport_1204 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1204;
create view V_PigTypeReport_1301 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 1301;
create view V_PigTypeReport_2101 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 2101;
create view V_PigTypeReport_2102 as select DeptID, DayDiff, Pigsty, EarNumber from V_PigTypeReport_Breeder where Type = 2102;

-- the pigs of the pens of a type (保育 10, 生长 12, 育肥 11) with the groups now in them
create view V_PigTypeReport_Pen as
    select s.DeptID, s.PigTypeID, s.Amount as amount,
        (select string_agg(g.PigGroupNumber, ',') from PigGroup g where g.NowPigStyID = s.ID and g.EndTime is null) as PigGroupNumber
    from PigSty s where s.Amount > 0;

create view V_PigTypeReport_3101 as select DeptID, PigGroupNumber, amount from V_PigTypeReport_Pen where PigTypeID = 10;
create view V_PigTypeReport_3102 as select DeptID, PigGroupNumber, amount from V_PigTypeReport_Pen where PigTypeID = 12;
create view V_PigTypeReport_3103 as select DeptID, PigGroupNumber, amount from V_PigTypeReport_Pen where PigTypeID = 11;
