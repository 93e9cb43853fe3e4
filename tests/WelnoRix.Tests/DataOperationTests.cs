/*
 * Tests DataOperation against the DiseaseObject table: inserting with an identity key, mapping
 * columns in Select, one-based paging, update and delete by key, and rollback and identity
 * hand-off in transactions. xUnit builds a new instance for each test, so each test draws its own
 * department number. Every row it writes carries that DeptID, and Dispose deletes that
 * department's rows afterwards. Statement builds the StructClass items that the transaction
 * methods take.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataBaseOperation;
using DataBaseOperation.Entities;
using Xunit;
using Row = WelnoRix.Models.Entities.DB_DiseaseObject;

namespace WelnoRix.Tests
{
    /// <summary>
    /// DataOperation's rules, on table DiseaseObject; each test works in a department of its own.
    /// </summary>
    public class DataOperationTests : IDisposable
    {
        public class Alias
        {
            public string Name { get; set; }
            public int DeptId { get; set; }
            public int Total { get; set; }
            public decimal? Missing { get; set; }
        }

        /// <summary>
        /// Random.Next(1000, 1000000) gives 1000 to 999999, so the department lies between -999999
        /// and -1000.
        /// </summary>
        readonly int dept = -new Random().Next(1000, 1000000);

        public void Dispose()
        {
            DataOperation.ExecuteSql("delete from DiseaseObject where DeptID=" + dept);
        }

        int Add(string name, int? type = null)
        {
            // The ID 99999999 is passed on purpose. The first test checks that Insert ignores it
            // and returns the key the database assigns.
            return DataOperation.Insert("DiseaseObject", new Row { ID = 99999999, DeptID = dept, ObjType = type, ObjName = name });
        }

        List<string> Names(List<Row> rows)
        {
            return rows.Select(r => r.ObjName).ToList();
        }

        // The stand-in's SqlParameter has a namesake in System.Data, so it is made by reflection here.
        internal static StructClass Statement(string sql, params object[] values)
        {
            // Takes the element type of StructClass.Parameters and uses its (string, object)
            // constructor, naming the parameters @P0, @P1 and so on in the order of the values.
            Type type = typeof(StructClass).GetProperty("Parameters").PropertyType.GetElementType();
            Array ps = Array.CreateInstance(type, values.Length);
            for (int i = 0; i < values.Length; i++)
                ps.SetValue(type.GetConstructor(new[] { typeof(string), typeof(object) }).Invoke(new[] { "@P" + i, values[i] }), i);
            return (StructClass)Activator.CreateInstance(typeof(StructClass), sql, ps);
        }

        [Fact]
        public void InsertSkipsKeyAndReturnsIdentity()
        {
            int id = Add("a", 3);
            Row row = DataOperation.Get<Row>("DiseaseObject", id);
            Assert.NotEqual(99999999, id);
            Assert.Equal(id, row.ID);
            Assert.Equal(3, row.ObjType);
            Assert.Equal("a", row.ObjName);
            // No row was stored under the key passed to Insert, so reading it back gives null.
            Assert.Null(DataOperation.Get<Row>("DiseaseObject", 99999999));
        }

        [Fact]
        public void SelectMapsColumnsByNameIgnoringCase()
        {
            Add("a");
            // NAME and DeptID reach Name and DeptId despite the difference in case. The window
            // count gives Total 1. The column extra has no property and Missing has no column, so
            // the call must neither fail nor fill Missing.
            List<Alias> list = DataOperation.Select<Alias>("select ObjName as NAME, DeptID, count(*) over () as total, 1 as extra from DiseaseObject where DeptID=" + dept);
            Assert.Equal("a", list.Single().Name);
            Assert.Equal(dept, list[0].DeptId);
            Assert.Equal(1, list[0].Total);
            Assert.Null(list[0].Missing);
            // DeptID cannot be both 1 and 2, so the result must be an empty list.
            Assert.Empty(DataOperation.Select<Alias>("select ObjName from DiseaseObject where DeptID=1 and DeptID=2"));
        }

        [Fact]
        public void SelectByPageIsOneBasedOrderedAndFiltered()
        {
            foreach (string name in new[] { "a", "b", "c", "d", "e" })
                Add(name, name == "e" ? 1 : 0);
            string where = "DeptID=" + dept + " and ObjType=0";
            Assert.Equal(4, DataOperation.GetRecordCount("DiseaseObject", where));
            // Page size 2, page 1, with no order gives a and b. With ObjName desc the order is d,
            // c, b, a, so page 2 is b, a. The bracketed table name must work too.
            Assert.Equal(new[] { "a", "b" }, Names(DataOperation.SelectByPage<Row>("DiseaseObject", where, "", 2, 1)));
            Assert.Equal(new[] { "b", "a" }, Names(DataOperation.SelectByPage<Row>("[DiseaseObject]", where, "ObjName desc", 2, 2)));
        }

        [Fact]
        public void UpdateAndDeleteGoByKey()
        {
            int a = Add("a"), b = Add("b"), c = Add("c");
            // Only the row with key a changes; b keeps its name.
            Assert.True(DataOperation.Update("DiseaseObject", new Row { ID = a, DeptID = dept, ObjName = "x" }));
            Assert.Equal("x", DataOperation.Get<Row>("DiseaseObject", a).ObjName);
            Assert.Equal("b", DataOperation.Get<Row>("DiseaseObject", b).ObjName);
            Assert.True(DataOperation.Delete("DiseaseObject", a));
            // The second delete finds no row and returns false.
            Assert.False(DataOperation.Delete("DiseaseObject", a));
            // The keys go as one comma-separated string, with a space after the comma.
            Assert.True(DataOperation.DeleteList("DiseaseObject", b + ", " + c));
            Assert.Equal(0, DataOperation.GetRecordCount("DiseaseObject", "DeptID=" + dept));
        }

        [Fact]
        public void FailedTransactionRollsBack()
        {
            // The second insert names a column the table lacks, so the batch throws. The count of
            // zero then shows that the first insert was undone too.
            List<StructClass> list = new List<StructClass>
            {
                Statement("insert into DiseaseObject (DeptID, ObjName) values (@P0, @P1)", dept, null),
                Statement("insert into DiseaseObject (DeptID, NoSuchColumn) values (@P0, 1)", dept)
            };
            Assert.ThrowsAny<Exception>(() => DataOperation.ExecuteSqlTran(list));
            Assert.Equal(0, DataOperation.GetRecordCount("DiseaseObject", "DeptID=" + dept));
        }

        [Fact]
        public void TransactionHandsIdentityToLaterParameter()
        {
            StructClass child = Statement("insert into DiseaseObject (DeptID, ObjType, ObjName) values (@P0, @P1, 'child')", dept, 0);
            // The child's @P1 (ObjType) is InputOutput. The assertion below expects it to arrive
            // holding the ID that the parent's select @@IDENTITY returns.
            child.Parameters[1].Direction = ParameterDirection.InputOutput;
            DataOperation.ExecuteSqlTranWithIndentity(new List<StructClass>
            {
                Statement("insert into DiseaseObject (DeptID, ObjName) values (@P0, 'parent');select @@IDENTITY;", dept),
                child
            });
            // The parent was inserted first, so ordering by ID puts it at index 0.
            List<Row> rows = DataOperation.Select<Row>("select * from DiseaseObject where DeptID=" + dept + " order by ID");
            Assert.Equal(rows[0].ID, rows[1].ObjType);
        }
    }
}
