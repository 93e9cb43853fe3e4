-- Farm: departments, code lists, sties, pens, breeders and their events (SPig, SPigPaling, SCorpCode,
-- SPigSty). Code columns that the services compare with numbers are int.

create table Dept (
    ID serial primary key,
    CorpID varchar(50),
    DeptName varchar(100),
    NnjydCodd_IsFarm varchar(50)
);

-- 通用代码 (Sex, Variety, Source, InbreedDegree, Rating, IsOut, OnlineStatus, BreederStatus, PriceType)
create table Code (
    ID serial primary key,
    CodeTypeCode varchar(50),
    CodeCode varchar(50),
    CodeName varchar(50)
);

-- 公司自定义代码
create table CorpCode (
    ID serial primary key,
    CorpID varchar(50),
    CodeTypeCode varchar(50),
    CodeCode varchar(50),
    CodeName varchar(50)
);

create table Company (
    ID serial primary key,
    CorpID varchar(50),
    CompanyName varchar(100)
);

-- 猪舍类型: NnjydCodd_PigClass 1 = 种猪, NnjydCodd_Sex 0 = 母 1 = 公
create table PigType (
    ID int primary key,
    TypeName varchar(50),
    NnjydCodd_PigClass int,
    NnjydCodd_Sex int,
    NnjydCodd_BreederStatus int
);

create table PigSty (
    ID serial primary key,
    DeptID int,
    PigstyNumber varchar(50),
    PigTypeID int,
    Piggys int default 0,
    Amount int default 0
);

create table PigPaling (
    ID serial primary key,
    DeptID int,
    PigStyID int,
    Name varchar(50),
    Remark varchar(200)
);

create table ChangeType (
    ID serial primary key,
    ChangeTypeName varchar(50),
    NnjydCodd_NumberAdd int
);

create table Breeder (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int,
    EarNumber varchar(50), NnjydCodd_Sex varchar(50), PigstyID int, PigPalingID int,
    FatherEarNumber varchar(50), MatherEarNumber varchar(50),
    NnjydCodu_Variety varchar(50), NnjydCodu_Source varchar(50), NnjydCodu_InbreedDegree varchar(50), NnjydCodu_Rating varchar(50),
    Birthday datetime, BirthWeight decimal(18,2), WeanWeight decimal(18,2), NowWeight decimal(18,2),
    IncomeDate datetime, IncomeDays int, NnjydCodd_IsOut varchar(50), OutDate datetime, Remark varchar(200),
    LeftTeatNumber int, RightTeatNumber int, MatingTimes int, ConceptionTimes int, BackloveTimes int,
    NonpregnantTimes int, AbortionTimes int, BirthTimes int, WeanTimes int, MilkPerformance int, Piggys int,
    NnjydCodd_OnlineStatus varchar(50), NnjydCodd_SowStatus varchar(50),
    ff varchar(20), fm varchar(20), mf varchar(20), mm varchar(20), fff varchar(20), ffm varchar(20), fmf varchar(20),
    fmm varchar(20), mff varchar(20), mfm varchar(20), mmf varchar(20), mmm varchar(20), parentpath varchar(500),
    WorkDays int, NotWorkDays int, BirthIntervalDays int,
    LastMatingTime datetime, LastMatingCheckTime datetime, LastBackloveTime datetime, LastNonpregnantTime datetime,
    LastAbortionTime datetime, LastBirthTime datetime, LastWeanTime datetime
);

create table MoveSty (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int, MoveTime datetime,
    PigStyID int, IntoPigStyID int, IntoPalingID int, EarNumber varchar(50), Amount int, Weight decimal(18,2),
    Remark varchar(200), NnjydCodd_IsPiggy varchar(50), IsDM int
);

create table Change (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int, ChangeTime datetime,
    PigStyID int, ChangeTypeID int, ChangeReason varchar(50), EarNumber varchar(50), Amount int, PigDays int,
    Defects int, Weight decimal(18,2), Price decimal(18,2), NnjydCodd_PriceType varchar(50),
    NnjydID_Company_CompanyName int, Remark varchar(50), IsDM int
);

create table PigInventory (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int,
    PlanName varchar(50), InventoryDate datetime, Remark varchar(50), State int
);

create table Mating (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int, PigStyID int, MatingTime datetime,
    SowEarNumber varchar(50), BoarEarNumber varchar(50), BoarEarNumber1 varchar(50), Remark varchar(200), IsDM int,
    BackloveTime datetime, NonpregnantTime datetime, AbortionTime datetime, BirthTime datetime, WeanTime datetime
);

create table Birth (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int, PigStyID int, BirthTime datetime,
    SowEarNumber varchar(50), BoarEarNumber varchar(50), MatingID int, Piggys int, Remark varchar(200), IsDM int
);

create table Wean (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int, PigStyID int, WeanTime datetime,
    SowEarNumber varchar(50), EarNumber varchar(5000), Amount int, Defects int, Weight decimal(18,2),
    IntoPigStyID int, IntoPigStyID1 int, MilkPerformance int, Remark varchar(50), BirthID int, IsDM int,
    PalingID int, IntoPalingID int, IntoPalingID1 int
);

create table MatingCheck (
    ID serial primary key,
    DeptID int, MatingID int, EarNumber varchar(50), CheckTime datetime, NnjydCodd_MatingCheckResult varchar(50)
);

-- tables that hold an ear tag (renamed by SPig.updatePigEarNumber)
create table BoarCheck (ID serial primary key, DeptID int, EarNumber varchar(50));
create table DrugConsume (ID serial primary key, DeptID int, EarNumber varchar(50));
create table PigBuy (ID serial primary key, DeptID int, EarNumber varchar(50));
create table PigAmount (ID serial primary key, DeptID int, PigStyID int, InventoryDate datetime, EarNumber varchar(50), MatherEarNumber varchar(50), Amount int);
create table PiggyBreeder (ID serial primary key, DeptID int, SowEarNumber varchar(50), EarNumber varchar(50));
create table PiggyChange (ID serial primary key, DeptID int, SowEarNumber varchar(50), EarNumber varchar(50));
create table PiggyMoveSty (ID serial primary key, DeptID int, SowEarNumber varchar(50), EarNumber varchar(50));
create table PigSaleDetail (ID serial primary key, DeptID int, SowEarNumber varchar(50), EarNumber varchar(50));

create table PigGroup (
    ID serial primary key,
    DeptID int, PigGroupNumber varchar(50), CreateTime datetime, BornDate datetime, EndTime datetime,
    CreatePigStyID int, NowPigStyID int, CreateType int, CreateID int, CreateMoveStyID int, CreatePigAmountID int
);

create table GroupMoveSty (
    ID serial primary key,
    UserID int, InsertTime datetime, CorpID varchar(50), DeptID int, GroupNumber varchar(50),
    PigStyID int, IntoPigStyID int, Amount int, Weight decimal(18,2), MoveTime datetime, MoveStyID int
);

create view V_PigSty as
    select s.*, t.NnjydCodd_PigClass, t.NnjydCodd_Sex, t.NnjydCodd_BreederStatus
    from PigSty s left join PigType t on t.ID = s.PigTypeID;

create view V_Breeder as
    select b.*, s.PigstyNumber, p.Name as PigPalingName
    from Breeder b left join PigSty s on s.ID = b.PigstyID left join PigPaling p on p.ID = b.PigPalingID;

-- 生产异动: every event naming a pig, with up to three ear tags
create view V_BreederLog as
    select DeptID, SowEarNumber as EarNumber1, BoarEarNumber as EarNumber2, BoarEarNumber1 as EarNumber3, MatingTime as optTime from Mating
    union all select DeptID, SowEarNumber, BoarEarNumber, null, BirthTime from Birth
    union all select DeptID, SowEarNumber, null, null, WeanTime from Wean
    union all select DeptID, EarNumber, null, null, CheckTime from MatingCheck
    union all select DeptID, EarNumber, null, null, MoveTime from MoveSty
    union all select DeptID, EarNumber, null, null, ChangeTime from Change;

create view V_PigPaling as
    select p.*, s.PigstyNumber, s.PigTypeID,
        (select count(*) from Breeder b where b.PigPalingID = p.ID and b.NnjydCodd_OnlineStatus = '1')::int as PigAmount
    from PigPaling p left join PigSty s on s.ID = p.PigStyID;

create view V_Breeder_Paling as
    select b.ID, b.DeptID, b.EarNumber, b.NnjydCodd_Sex, b.PigstyID, s.PigstyNumber, b.PigPalingID, p.Name as PigPalingName
    from Breeder b left join PigSty s on s.ID = b.PigstyID left join PigPaling p on p.ID = b.PigPalingID;

-- Reference rows: one farm (UserAuth.deptID 1 of the client's App.config) and the code lists
insert into Dept (CorpID, DeptName, NnjydCodd_IsFarm) values ('1', '本场', '1');

insert into Code (CodeTypeCode, CodeCode, CodeName) values
    ('Sex', '0', '母猪'), ('Sex', '1', '公猪'),
    ('OnlineStatus', '1', '在场'), ('OnlineStatus', '0', '离场'),
    ('IsOut', '0', '未出场'), ('IsOut', '1', '已出场'),
    ('BreederStatus', '0', '待配种'), ('BreederStatus', '1', '待分娩'), ('BreederStatus', '2', '待断奶'),
    ('PriceType', '1', '按数量'), ('PriceType', '2', '按重量'),
    ('Variety', '1', '长白'), ('Variety', '2', '大白'), ('Variety', '3', '杜洛克'),
    ('Source', '1', '自繁'), ('Source', '2', '外购'),
    ('InbreedDegree', '0', '无'), ('InbreedDegree', '1', '轻度'),
    ('Rating', '1', '特级'), ('Rating', '2', '一级'), ('Rating', '3', '二级');

insert into CorpCode (CorpID, CodeTypeCode, CodeCode, CodeName)
    select '1', CodeTypeCode, CodeCode, CodeName from Code where CodeTypeCode in ('Variety', 'Source', 'InbreedDegree', 'Rating');

-- 0：其它,1:种猪场、2:种猪舍、3：公猪、4：小公猪、5：后备公猪、6：种猪、7：怀孕、8：哺乳、9：仔猪、10：保育、11：育肥
insert into PigType (ID, TypeName, NnjydCodd_PigClass, NnjydCodd_Sex, NnjydCodd_BreederStatus) values
    (0, '其它', 0, null, null), (1, '种猪场', 1, 0, 0), (2, '种猪舍', 1, 0, 0), (3, '公猪', 1, 1, null),
    (4, '小公猪', 1, 1, null), (5, '后备公猪', 1, 1, null), (6, '种猪', 1, 0, 0), (7, '怀孕', 1, 0, 1),
    (8, '哺乳', 1, 0, 2), (9, '仔猪', 0, null, null), (10, '保育', 0, null, null), (11, '育肥', 0, null, null);

insert into PigSty (DeptID, PigstyNumber, PigTypeID) values
    (1, '配种舍', 6), (1, '怀孕舍', 7), (1, '公猪舍', 3), (1, '保育舍', 10), (1, '育肥舍', 11);

insert into PigPaling (DeptID, PigStyID, Name)
    select 1, ID, PigstyNumber || n from PigSty, (values ('1栏'), ('2栏')) v(n) where DeptID = 1 and PigTypeID in (3, 6, 7);

-- IDs as the reports read them: 1 死亡, 2 淘汰, 3 销售, 4 调出, 5 调入, 6 购入
insert into ChangeType (ChangeTypeName, NnjydCodd_NumberAdd) values
    ('死亡', -1), ('淘汰', -1), ('销售', -1), ('调出', -1), ('调入', 1), ('购入', 1);
