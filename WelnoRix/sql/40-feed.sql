-- Pig weighing and feed conversion (SFeedConversion, AscendPigInfo). A report keeps copies of the
-- results, weighings and feed rows it was computed from.

-- 猪称重: Amount head count, Weight their total weight (kg); State -1 voided
create table PigWeighing (
    ID serial primary key,
    DeptID int, PigStyID int, PigGroupID int, Amount int, Weight decimal(18,2), OptTime datetime,
    Remark varchar(100), State int default 0, CreateTime datetime, CreateUser varchar(50), CreateUserID int
);

-- the weights of a pen: its weighings (称重), and the group moves into it that carry a weight (转群),
-- the latter with the move's ID negated, as they are edited elsewhere
create view V_PigWeighing as
    select w.ID, w.DeptID, w.PigStyID, coalesce(w.PigGroupID, 0) as PigGroupID, w.Amount, w.Weight, w.OptTime,
        w.Remark, w.State, w.CreateTime, w.CreateUser, w.CreateUserID, s.PigstyNumber, g.PigGroupNumber, '称重'::varchar(50) as type
    from PigWeighing w left join PigSty s on s.ID = w.PigStyID left join PigGroup g on g.ID = w.PigGroupID
    where coalesce(w.State, 0) > -1
    union all
    select -m.ID, m.DeptID, m.IntoPigStyID, coalesce(g.ID, 0), m.Amount, m.Weight, m.MoveTime,
        null, 0, m.InsertTime, null, m.UserID, s.PigstyNumber, m.GroupNumber, '转群'
    from GroupMoveSty m left join PigSty s on s.ID = m.IntoPigStyID
        left join PigGroup g on g.DeptID = m.DeptID and g.PigGroupNumber = m.GroupNumber
    where m.Weight > 0 and m.Amount > 0;

-- feed (article type 1, 饲料) issued from the stock to a pen and not voided
create view V_FeedArticleInfo as
    select s.ID, s.articleID, a.name as ArticleName, a.typeName as ArticleTypeName, a.unitName as ArticleUnitName,
        s.deptID as DeptID, d.DeptName, s.batchName, s.amount, s.unitPrice, s.optTime, s.createTime, s.createUser,
        s.productDate, s.suppName, s.useID as PigstyID
    from ArticleStock s join V_ArticleAttr a on a.ID = s.articleID left join Dept d on d.ID = s.deptID
        left join ArticleStock p on p.ID = s.parentID
    where coalesce(s.parentID, 0) <> 0 and s.useType = 'PigSty' and s.state > -1 and a.typeID = 1;

-- 料肉比报表: a pen up to ReportTime at a target average weight
create table PigWeighReport (
    ID serial primary key,
    DeptID int, PigStyID int, PigstyNumber varchar(50), ReportTime datetime, AvgWeigh decimal(18,2),
    CreateTime datetime, CreateUser varchar(50), CreateUserID int
);

create table PigWeighReportResult (
    ID serial primary key,
    ReportID int references PigWeighReport (ID) on delete cascade,
    ReportTime datetime, Result decimal(18,2)
);

create table PigWeighReportWeigh (
    ID serial primary key,
    ReportID int references PigWeighReport (ID) on delete cascade,
    PigstyNumber varchar(50), PigGroupNumber varchar(50), Amount int, Weight decimal(18,2), OptTime datetime,
    WeighType varchar(50)
);

create table PigWeighReportArticle (
    ID serial primary key,
    ReportID int references PigWeighReport (ID) on delete cascade,
    ArticleName varchar(500), ArticleType varchar(50), ArticleBatch varchar(500), ArticleSupp varchar(500),
    ArticleProductDate datetime, ArticleUseTime datetime, ArticleUseAmount decimal(18,2), ArticleUseUnit varchar(50),
    ArticleUnitPrice decimal(18,2)
);
