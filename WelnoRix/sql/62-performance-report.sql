-- Performance report (SPerformanceReport): what its KPI and cost SQL reads beyond the earlier files.

-- a litter's live piglets, their birth weight and the weaning of the litter (KPI SQL on Birth)
alter table Birth add column LivePiggys int, add column LivePiggysWeight decimal(18,2), add column WeanTime datetime;

-- the heads in a pen at a time (pigstyAmount; deptID as the callers pass it)
create function GetPigStyAmountByTime(deptID int, optTime timestamp, pigStyID int) returns table (Amount int) language sql stable as $$
    select Amount from pigstyAmount($3, $2)
$$;
