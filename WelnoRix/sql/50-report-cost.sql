-- Cost reports (SReport): pig-group cost as of a date with its supplies, changes and moves, the
-- average-cost cache, pen cost and sows' non-productive days. Head counts of a pen go back from its
-- Amount (now) over the later changes and moves, as the pen cost's count walk does.

-- the pen cost reads a pen's CorpID and its type's name
alter table PigSty add column if not exists CorpID varchar(50);
alter table PigType add column if not exists PigTypeName varchar(50);

-- a stocktake's count of a pen (a group created by a stocktake starts with it)
alter table PigAmount add column if not exists PigInventoryID int, add column if not exists RealAmount int;

-- 平均成本: cost per head of a group (PigGroupID), pen or pig at CostTime; NeedReCost 1 = to recompute
create table PigCostAve (
    ID serial primary key,
    PigGroupID int, PigStyID int, PigID int, CostTime datetime, CostAve decimal(18,2), NeedReCost int default 0
);

create view V_PigCostAve as
    select a.*, g.ID as PG_ID, g.DeptID as PG_DeptID, g.PigGroupNumber as PG_PigGroupNumber, g.CreateTime as PG_CreateTime,
        g.EndTime as PG_EndTime, g.CreatePigStyID as PG_CreatePigStyID, g.NowPigStyID as PG_NowPigStyID,
        s.ID as PS_ID, s.DeptID as PS_DeptID, s.PigstyNumber as PS_PigstyNumber, s.PigTypeID as PS_PigTypeID, s.Amount as PS_Amount,
        b.ID as B_ID, b.DeptID as B_DeptID, b.EarNumber as B_EarNumber, b.PigstyID as B_PigstyID
    from PigCostAve a left join PigGroup g on g.ID = a.PigGroupID left join PigSty s on s.ID = a.PigStyID
        left join Breeder b on b.ID = a.PigID;

create view V_Change as
    select c.*, s.PigstyNumber as styNumber from Change c left join PigSty s on s.ID = c.PigStyID;

create view V_MoveSty as
    select m.*, s.PigstyNumber, i.PigstyNumber as IntoPigstyNumber
    from MoveSty m left join PigSty s on s.ID = m.PigStyID left join PigSty i on i.ID = m.IntoPigStyID;

-- the groups in a pen at a time: alive then, in the pen its last group move before then went to
-- (or its first pen); a group moved out at that time is still in the pen it leaves
create function GetPigCroup(optTime timestamp, pigStyID int) returns setof PigGroup language sql stable as $$
    select g.* from PigGroup g
    where g.CreateTime <= $1 and (g.EndTime is null or g.EndTime > $1)
        and coalesce((select m.IntoPigStyID from GroupMoveSty m where m.DeptID = g.DeptID and m.GroupNumber = g.PigGroupNumber
            and m.MoveTime < $1 order by m.MoveTime desc, m.ID desc limit 1), g.CreatePigStyID) = $2
$$;

-- the piglets of a pen: born in it, weaned from it, moved out of or into it (NnjydCodd_IsPiggy 1)
create view V_PigstyPiggys as
    select PigStyID, BirthTime as OptTime, Piggys as Amount from Birth
    union all select PigStyID, WeanTime, -Amount from Wean
    union all select PigStyID, MoveTime, -Amount from MoveSty where NnjydCodd_IsPiggy = '1'
    union all select IntoPigStyID, MoveTime, Amount from MoveSty where NnjydCodd_IsPiggy = '1';

create function GetPigstyPiggys(optTime timestamp, pigStyID int) returns table (Amount int) language sql stable as $$
    select coalesce(sum(Amount), 0)::int from V_PigstyPiggys where PigStyID = $2 and OptTime <= $1
$$;

-- all the heads in a pen at a time: its pigs and its piglets (AutoFixSty takes the piglets off again)
create function pigstyAmount(pigStyID int, optTime timestamp) returns table (Amount int) language sql stable as $$
    select (s.Amount
        - coalesce((select sum(c.Amount * t.NnjydCodd_NumberAdd) from Change c join ChangeType t on t.ID = c.ChangeTypeID
            where c.PigStyID = s.ID and c.ChangeTime > $2), 0)
        - coalesce((select sum(m.Amount) from MoveSty m
            where m.IntoPigStyID = s.ID and m.MoveTime > $2 and coalesce(m.NnjydCodd_IsPiggy, '0') = '0'), 0)
        + coalesce((select sum(m.Amount) from MoveSty m
            where m.PigStyID = s.ID and m.MoveTime > $2 and coalesce(m.NnjydCodd_IsPiggy, '0') = '0'), 0)
        + (select Amount from GetPigstyPiggys($2, s.ID)))::int
    from PigSty s where s.ID = $1
$$;

-- the piglets a pen gained over a period, and the piglet-days they add up to its end
create function GetPigStyPiggysAmountAndDay(startTime timestamp, endTime timestamp, pigStyID int)
returns table (Amount int, AmountDay int) language sql stable as $$
    select coalesce(sum(Amount), 0)::int, coalesce(sum(Amount * extract(day from $2 - OptTime)), 0)::int
    from V_PigstyPiggys where PigStyID = $3 and OptTime > $1 and OptTime <= $2
$$;

-- 平均非生产天数 per farm: a sow's days from each weaning to her next mating (else to her leaving, or
-- today), averaged and rounded; sows counted in bands <7, 7-14, 15-21, 22-50, >50 days, all, left
-- the farm (Out, NnjydCodd_IsOut 1) and still on it (NotOut)
create view V_AVGnotWorkDays as
    select DeptID as deptID,
        count(*)::int as Total_ALL,
        count(*) filter (where Days < 7)::int as AVGdays1_ALL,
        count(*) filter (where Days between 7 and 14)::int as AVGdays2_ALL,
        count(*) filter (where Days between 15 and 21)::int as AVGdays3_ALL,
        count(*) filter (where Days between 22 and 50)::int as AVGdays4_ALL,
        count(*) filter (where Days > 50)::int as AVGdays5_ALL,
        count(*) filter (where IsOut)::int as Total_Out,
        count(*) filter (where IsOut and Days < 7)::int as AVGdays1_Out,
        count(*) filter (where IsOut and Days between 7 and 14)::int as AVGdays2_Out,
        count(*) filter (where IsOut and Days between 15 and 21)::int as AVGdays3_Out,
        count(*) filter (where IsOut and Days between 22 and 50)::int as AVGdays4_Out,
        count(*) filter (where IsOut and Days > 50)::int as AVGdays5_Out,
        count(*) filter (where not IsOut)::int as Total_NotOut,
        count(*) filter (where not IsOut and Days < 7)::int as AVGdays1_NotOut,
        count(*) filter (where not IsOut and Days between 7 and 14)::int as AVGdays2_NotOut,
        count(*) filter (where not IsOut and Days between 15 and 21)::int as AVGdays3_NotOut,
        count(*) filter (where not IsOut and Days between 22 and 50)::int as AVGdays4_NotOut,
        count(*) filter (where not IsOut and Days > 50)::int as AVGdays5_NotOut
    from (select b.DeptID, coalesce(b.NnjydCodd_IsOut, '0') = '1' as IsOut,
            round(avg(coalesce((select min(m.MatingTime) from Mating m where m.DeptID = w.DeptID and m.SowEarNumber = w.SowEarNumber
                and m.MatingTime > w.WeanTime), b.OutDate, current_date)::date - w.WeanTime::date)) as Days
        from Breeder b join Wean w on w.DeptID = b.DeptID and w.SowEarNumber = b.EarNumber
        where b.NnjydCodd_Sex = '0'
        group by b.ID) s
    group by DeptID;
