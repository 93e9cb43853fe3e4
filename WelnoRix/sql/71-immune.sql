-- Vaccination schedules (SImmune), pig worth (SPigWorth) and sow grades (SowProDuctGradeOp). The due tips are
-- worked out from the farm's tables (pigs, groups, events, the doses issued in ArticleStock), not stored.

-- 免疫程序: ImmuneType 1xx by an event date (TipsBegin..TipsEnd days after it), 2xx by the pig's status;
-- EffectTime/ExpireTime yyyyMMdd, a 0 year or month part repeats every year or month; UseTime doses of
-- ArticleID (an article of type 3, 疫苗) a cycle, UseApart days apart
create table ImmuneProcedure (
    ID serial primary key,
    DeptID int, Name varchar(50), ImmuneType int, EffectTime int, ExpireTime int, TipsBegin int, TipsEnd int,
    ArticleID int, ArticleName varchar(50), ArticleUnit varchar(50), UseTime int, UseApart int, UseAmount decimal(18,2),
    Remark varchar(200), CreateUser varchar(50), CreateUserID int, CreateTime datetime
);

-- 猪只估值: a farm's valuation at a time, the sums of its rows by pig type and the rise on the one before
create table PigWorth (
    ID serial primary key,
    DeptID int, CreateTime datetime, PigAmount int, PigWeight decimal(18,2), PigWorth decimal(18,2),
    AmountRisePercent decimal(18,4), WeightRisePercent decimal(18,4), WorthRisePercent decimal(18,4), Remark varchar(200)
);

-- a valuation's row by pig type: PriceTypeID 0 prices a head, any other a kilogram
create table PigWorthByType (
    ID serial primary key,
    DeptID int, ParentID int, PigTypeName varchar(50), CreateTime datetime, Amount int, TotalWeight decimal(18,2),
    PriceTypeID int, Price decimal(18,2)
);

-- the farm's pigs now, to value: breeders on the farm by sex (days since birth, NowWeight), then the pigs
-- (PigSty.Amount) of the other pig types' sties (days since the birth of their live groups, each sty's last
-- weighing's average weight), each with the price type and price of the farm's last valuation of that type
create function F_Pigworth(farm int) returns table (ID int, PigTypeName varchar(50), Amount int,
        AVGFeedDays decimal(18,2), TotalWeight decimal(18,2), PriceTypeID int, Price decimal(18,2), paixu int)
language sql stable as $$
    select f.paixu, f.name, f.amount, f.days, f.weight, coalesce(w.PriceTypeID, 0), w.Price, f.paixu
    from (
        select case b.NnjydCodd_Sex when '1' then 1 else 2 end as paixu,
            case b.NnjydCodd_Sex when '1' then '种公猪' else '种母猪' end::varchar(50) as name, count(*)::int as amount,
            avg(current_date - b.Birthday::date)::decimal(18,2) as days, sum(b.NowWeight) as weight
        from Breeder b where b.DeptID = farm and b.NnjydCodd_OnlineStatus = '1' group by b.NnjydCodd_Sex
        union all
        select 10 + t.ID, t.TypeName, sum(s.Amount)::int,
            (select avg(current_date - g.BornDate::date) from PigGroup g join PigSty gs on gs.ID = g.NowPigStyID
                where g.DeptID = farm and g.EndTime is null and gs.PigTypeID = t.ID)::decimal(18,2),
            sum(s.Amount * (select v.Weight / v.Amount from V_PigWeighing v where v.PigStyID = s.ID and v.Amount > 0
                order by v.OptTime desc limit 1))
        from PigSty s join PigType t on t.ID = s.PigTypeID
        where s.DeptID = farm and t.NnjydCodd_PigClass = 0 group by t.ID, t.TypeName
    ) f
    left join lateral (select p.PriceTypeID, p.Price from PigWorthByType p
        where p.DeptID = farm and p.PigTypeName = f.name order by p.CreateTime desc, p.ID desc limit 1) w on true
$$;

-- 母猪生产等级: the farm's sows with their sty, parity and grade (the company's 'Rating' code)
create view V_SowProductGrade as
    select b.ID, b.DeptID, s.PigstyNumber, b.EarNumber, b.BirthTimes, c.CodeName as Rating
    from Breeder b left join PigSty s on s.ID = b.PigstyID left join Dept d on d.ID = b.DeptID
        left join CorpCode c on c.CorpID = d.CorpID and c.CodeTypeCode = 'Rating' and c.CodeCode = b.NnjydCodu_Rating
    where b.NnjydCodd_Sex = '0';
