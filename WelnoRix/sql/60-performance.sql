-- Performance settings (SPerformanceStandard, SPerformanceScale, SPerformanceStaff): schemes (indicators), a department's
-- target values per period, the score bands of a target, and the workers assessed on it.

-- 考核指标: WhoUse 'Public' for all farms, else the department's ID; SchemeCode names the KPI query of PerformanceSql
create table PerformanceScheme (
    ID serial primary key,
    SchemeName varchar(50), SchemeDesc varchar(200), SchemeUnit varchar(20), WhoUse varchar(20), SchemeCode varchar(50)
);

-- 指标标准值 per period (week, month, quarter, half year, year)
create table PerformanceStandard (
    ID serial primary key,
    SchemeID int, WeekValue decimal(18,2), MonthValue decimal(18,2), QuarterValue decimal(18,2), HalfYearValue decimal(18,2),
    YearValue decimal(18,2), OrderNumber int, ExtraCode varchar(50), ExtraValue varchar(50), Remark varchar(200),
    DeptID int, UserID int, InsertTime datetime
);

-- 考核值: Period W/M/Q/H/Y; a fact value from MinValue to MaxValue scores ResultValue
create table PerformanceScale (
    ID serial primary key,
    Period varchar(2), StandardID int, MinValue decimal(18,2), MaxValue decimal(18,2), ResultValue decimal(18,2),
    Remark varchar(200), DeptID int, UserID int, InsertTime datetime
);

-- 员工: the workers of a company (Dept.CorpID)
create table Staff (
    ID serial primary key,
    RealName varchar(50),
    CorpID varchar(50)
);

-- 员工考核: StaffID a Staff
create table PerformanceStaff (
    ID serial primary key,
    StaffID int, StandardID int, Period varchar(2), Remark varchar(200), DeptID int, UserID int, InsertTime datetime
);

insert into PerformanceScheme (SchemeName, SchemeDesc, SchemeUnit, WhoUse, SchemeCode) values
    ('存栏母猪头数', '期末在场母猪头数', '头', 'Public', 'TotalBreederCount'),
    ('配种头数', '期内配种头数', '头', 'Public', 'TotalMatingCount'),
    ('旧配次', '期内分娩母猪的配种次数', '次', 'Public', 'TotalMatingOldCount'),
    ('分娩窝数', '期内分娩窝数', '窝', 'Public', 'TotalMatingAndBirthCount'),
    ('配种分娩率', '分娩窝数/配种头数', '%', 'Public', 'TotalMatingAndBirthRate'),
    ('断奶发情天数', '断奶到配种的平均天数', '天', 'Public', 'TotalWeanToMatingDays'),
    ('断奶发情间隔', '断奶后按时配种的比例', '%', 'Public', 'TotalWeanToMatingRate'),
    ('产仔数', '期内产仔总数', '头', 'Public', 'TotalBirthCount'),
    ('窝产仔数', '平均每窝产仔数', '头', 'Public', 'TotalBirthAvgCount'),
    ('活产数', '期内活产仔猪数', '头', 'Public', 'TotalLiveCount'),
    ('窝活产数', '平均每窝活产数', '头', 'Public', 'TotalLiveAvgCount'),
    ('产死率', '死胎占产仔数的比例', '%', 'Public', 'TotalBirthLostRate'),
    ('初生吃乳总重', '活产仔猪初生总重', 'kg', 'Public', 'TotalLiveWeightCount'),
    ('窝初生吃乳重', '平均每窝初生重', 'kg', 'Public', 'TotalLiveWeightAvgCount'),
    ('断奶窝数', '期内断奶窝数', '窝', 'Public', 'TotalWeanCount'),
    ('断奶仔猪数', '期内断奶仔猪数', '头', 'Public', 'TotalWeanLiveCount'),
    ('窝断奶仔猪数', '平均每窝断奶仔猪数', '头', 'Public', 'TotalWeanAvgCount'),
    ('平均哺乳天数', '分娩到断奶的平均天数', '天', 'Public', 'TotalWeanAvgDays'),
    ('断奶窝重', '断奶仔猪总重', 'kg', 'Public', 'TotalWeanWeightCount'),
    ('窝断奶窝重', '平均每窝断奶重', 'kg', 'Public', 'TotalWeanWeightAvgCount'),
    ('断奶前死亡数', '断奶前死亡仔猪数', '头', 'Public', 'TotalWeanDeadCount'),
    ('断奶成活率', '断奶仔猪数/活产数', '%', 'Public', 'TotalWeanLiveRate'),
    ('分娩公母猪', '期内分娩的母猪数', '头', 'Public', 'TotalBirthBreeder'),
    ('超期未断奶仔猪头数', '超过哺乳期未断奶的仔猪数', '头', 'Public', 'TotalOverTimePigCount'),
    ('总出栏头数', '期内出栏头数', '头', 'Public', 'TotalPigSaleCount'),
    ('出栏率', '出栏头数占存栏的比例', '%', 'Public', 'TotalPigSaleRate');
