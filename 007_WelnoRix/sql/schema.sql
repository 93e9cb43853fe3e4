-- Tables of the program (PostgreSQL). Unquoted names fold to lower case, so they match
-- case-insensitively as in SQL Server.

-- 诊断数据对象 (ObjectOp)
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
