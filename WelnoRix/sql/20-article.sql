-- Supplies and stock (SArticle). Units, types and suppliers of department 0 are the shared defaults
-- every farm sees beside its own rows.

create table ArticleUnit (
    ID serial primary key,
    deptID int,
    name varchar(50)
);

-- 物资类型: the reports read IDs 1-6 as 饲料, 药品, 疫苗, 耗材, 文具, 其他
create table ArticleType (
    ID serial primary key,
    deptID int,
    name varchar(50),
    code varchar(50)
);

-- 供应商: state 0 unavailable, 1 available
create table ArticleSupp (
    ID serial primary key,
    deptID int,
    name varchar(50),
    code varchar(50),
    state int
);

-- 物资: expiry and expiryWarn in days
create table ArticleAttr (
    ID serial primary key,
    deptID int, code varchar(50), name varchar(50), typeID int, defPrice decimal(18,2), unitID int,
    upper decimal(18,2), lower decimal(18,2), expiry int, expiryWarn int,
    createTime datetime, createUser varchar(50), createUserID int, state int, ArticleModel varchar(100)
);

-- 库存: an in-stock batch has parentID 0 and createType 0-6 (赠入, 购入, 盘盈, 退库, 初期导入, 其它,
-- 自配料); an issue is a child row of its batch (parentID) with createType -1..-4 (销售, 使用, 转出,
-- 淘汰) or 0 (非消耗使用). state -1 = voided. A batch's remain never drops below 0.
create table ArticleStock (
    ID serial primary key,
    deptID int, parentID int, articleID int, warehouseID int, financeID int, batchName varchar(100),
    amount decimal(18,2), remain decimal(18,2) check (remain >= 0), unitPrice decimal(18,2),
    createType int, useType varchar(100), useID int, isAddit int, optTime datetime, createTime datetime,
    createUser varchar(50), createUserID int, remark varchar(100), state int, productDate datetime,
    suppName varchar(50)
);

-- 盘点: state 0 进行中, 1 已完成
create table ArticleTaking (
    ID serial primary key,
    deptID int,
    name varchar(50),
    optTime datetime,
    endTime datetime,
    state int default 0,
    remark varchar(100)
);

-- one counted amount per taking and article; systemAmount is the stock when it was counted
create table ArticleTakingDetail (
    ID serial primary key,
    takingID int, articleID int, deptID int,
    systemAmount decimal(18,2), takingAmount decimal(18,2), finishAmount decimal(18,2),
    createUser varchar(50), createUserID int, createTime datetime
);

create view V_ArticleAttr as
    select a.*, t.name as typeName, u.name as unitName
    from ArticleAttr a left join ArticleType t on t.ID = a.typeID left join ArticleUnit u on u.ID = a.unitID;

create view V_ArticleStock as
    select s.ID, s.deptID, coalesce(s.parentID, 0) as parentID, s.articleID, s.warehouseID, s.financeID, s.batchName,
        s.amount, s.remain, s.unitPrice, coalesce(s.createType, 0) as createType, s.useType, s.useID,
        coalesce(s.isAddit, 0) as isAddit, s.optTime, s.createTime, s.createUser, s.createUserID, s.remark, s.state,
        s.productDate, s.suppName, a.name as articleName, a.typeID as articleTypeID, a.typeName as articleTypeName,
        a.unitName as articleUnitName, null::varchar(50) as warehouseName, a.ArticleModel,
        case s.useType when 'Breeder' then b.EarNumber when 'PigSty' then p.PigstyNumber when 'PigGroup' then g.PigGroupNumber end as useName
    from ArticleStock s left join V_ArticleAttr a on a.ID = s.articleID
        left join Breeder b on s.useType = 'Breeder' and b.ID = s.useID
        left join PigSty p on s.useType = 'PigSty' and p.ID = s.useID
        left join PigGroup g on s.useType = 'PigGroup' and g.ID = s.useID;

-- the stock of each article: the remain of its live in-stock batches
create view V_ArticleStockRemain as
    select a.*, coalesce((select sum(s.remain) from ArticleStock s
        where s.articleID = a.ID and s.state > -1 and coalesce(s.parentID, 0) = 0), 0) as stockRemain
    from V_ArticleAttr a;

-- batches with stock left and an expiry; remainDay = days until product date + expiry
create view V_ArticleStockExpire as
    select s.ID, s.deptID, s.batchName, a.name as articleName, a.ArticleModel as articleModel, s.suppName, s.productDate,
        a.expiry, s.remain, a.expiryWarn, (s.productDate::date + a.expiry) - current_date as remainDay
    from ArticleStock s join ArticleAttr a on a.ID = s.articleID
    where s.state > -1 and coalesce(s.parentID, 0) = 0 and s.remain > 0 and a.expiry is not null and s.productDate is not null;

-- every article of the taking's farm, with its count once made (systemAmount: the stock then, else now)
create view V_ArticleTakingDetail as
    select coalesce(d.ID, 0) as ID, t.ID as takingID, r.deptID, r.ID as articleID, r.name as articleName,
        r.ArticleModel as articleModel, r.unitName as articleUnitName, coalesce(d.systemAmount, r.stockRemain) as systemAmount,
        r.stockRemain as nowAmount, d.takingAmount, d.finishAmount
    from ArticleTaking t join V_ArticleStockRemain r on r.deptID = t.deptID
        left join ArticleTakingDetail d on d.takingID = t.ID and d.articleID = r.ID;

-- the farm's pig groups, for the consumption cost of each group
create view V_ArticleCostPiggroup as
    select ID, DeptID, PigGroupNumber, CreateTime, EndTime, CreatePigStyID, NowPigStyID from PigGroup;

insert into ArticleUnit (deptID, name) values (0, '千克'), (0, '袋'), (0, '瓶'), (0, '支'), (0, '盒'), (0, '个');
insert into ArticleType (deptID, name, code) values (0, '饲料', '1'), (0, '药品', '2'), (0, '疫苗', '3'), (0, '耗材', '4'),
    (0, '文具', '5'), (0, '其他', '6');
insert into ArticleSupp (deptID, name, code, state) values (0, '自产', 'ZC', 1);
