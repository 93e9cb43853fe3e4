-- Disease control (ObjectOp, SDiseaseRecord, SickInfoOp, SickRecipeOp). Details and recipe lines
-- go with their record or recipe.

-- 诊断数据对象 (项目): ObjType 0 处方, 1 疾病, 2 消毒, 3 驱虫, 4 保健, 5 检疫, 6 体检
create table DiseaseObject (
    ID serial primary key,
    DeptID int,
    ObjType int,
    ObjSubType varchar(50),
    ObjName varchar(100),
    ObjDescribe varchar(500),
    ObjResults varchar(500),
    ObjRemark varchar(500)
);

-- 疾病/消毒/驱虫/保健/检疫/体检记录: ObjType 1-6, PigStyID a PigSty
create table DiseaseRecord (
    ID serial primary key,
    DeptID int, ObjType int, RecordName varchar(100), OptTime datetime, PigStyID int, PigEarNumber varchar(50),
    PigStyAmount int, OptAmount int, PigType varchar(50), OptUser varchar(50), Remark varchar(500),
    CreateUserID int, CreateUserName varchar(50), CreateTime datetime
);

-- the items of a record (ObjID a DiseaseObject)
create table DiseaseDetail (
    ID serial primary key,
    DeptID int,
    RecordID int references DiseaseRecord (ID) on delete cascade,
    ObjID int,
    Results varchar(50),
    Remark varchar(500),
    Realdescribe varchar(500),
    IsShow int
);

-- 疾病信息
create table SickInfo (
    ID serial primary key,
    DeptID int,
    SickName varchar(100),
    Describe varchar(500),
    opTime datetime
);

-- 治疗处方
create table SickRecipe (
    ID serial primary key,
    DeptID int,
    SickRecipeName varchar(100),
    BeginTime datetime,
    EndTime datetime,
    Describe varchar(500)
);

-- the lines of a recipe: unit 1 天, 2 自然月, 3 公历月; dayType 1 非定长, 2 定长; state 1 待审核, 2 启动, 3 停用
create table RecipeDetails (
    ID serial primary key,
    DeptID int, CreateUserID int, RecipeID int references SickRecipe (ID) on delete cascade, CreateTime datetime,
    ArticleID int, BeginTime datetime, endTime datetime, unit int, dayType int, OneDosage decimal(18,2), state int,
    Describe varchar(250)
);

create view V_DiseaseDetail as
    select d.*, o.ObjType, o.ObjSubType, o.ObjName, o.ObjDescribe, o.ObjResults, o.ObjRemark
    from DiseaseDetail d left join DiseaseObject o on o.ID = d.ObjID;

-- a record with its sty's number; cause = its items of the record's own type, solve = its
-- prescriptions (ObjType 0), names and results each joined with commas in detail order
create view V_DiseaseRecord as
    select r.*, p.PigstyNumber,
        string_agg(d.ObjName, ',' order by d.ID) filter (where d.ObjType = r.ObjType) as causeName,
        string_agg(d.Results, ',' order by d.ID) filter (where d.ObjType = r.ObjType) as causeResult,
        string_agg(d.ObjName, ',' order by d.ID) filter (where d.ObjType = 0) as solveName,
        string_agg(d.Results, ',' order by d.ID) filter (where d.ObjType = 0) as solveResult
    from DiseaseRecord r left join PigSty p on p.ID = r.PigStyID left join V_DiseaseDetail d on d.RecordID = r.ID
    group by r.ID, p.PigstyNumber;

create view V_RecipeDetails as
    select d.*, a.name as articleName, a.unitName as articleUnitName
    from RecipeDetails d left join V_ArticleAttr a on a.ID = d.ArticleID;
