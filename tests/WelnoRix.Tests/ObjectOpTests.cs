/*
 * Exercises the object service through ObjectOpClient: inserting single items and lists, counting
 * and paging under each text filter, reading by ID, and updating and deleting. It also checks the
 * result message each call returns. Each instance draws a random department number and every item
 * it inserts uses it, so All sees only that test's rows. The Collection attribute places the class
 * in the server collection, whose tests xUnit does not run in parallel with one another.
 */
using System;
using System.Linq;
using DiseaseObjectOp.SObjectOp;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>IObjectOp through WCF (the DiseaseObjectOp proxy against the running server) and PostgreSQL.</summary>
    [Collection("server")]
    public class ObjectOpTests
    {
        readonly ObjectOpClient _client = new ObjectOpClient();
        /// <summary>
        /// A positive number from 100000 up to int.MaxValue - 1, so it never meets the negative
        /// departments of DataOperationTests.
        /// </summary>
        readonly int _dept = new Random().Next(100000, int.MaxValue);

        DB_DiseaseObject Item(int type, string name, string sub = "", string remark = "")
        {
            // The description and result get fixed prefixes before the name, so the filters on
            // those fields can be checked by name.
            return new DB_DiseaseObject { DeptID = _dept, ObjType = type, ObjName = name, ObjSubType = sub, ObjDescribe = "描述" + name, ObjResults = "结果" + name, ObjRemark = remark };
        }

        DB_DiseaseObject[] All()
        {
            // As the counts below show, type -1 with null filters matches all of the department's
            // items. Page 1 of size 100 returns them.
            return _client.GetObjectListByPage(_dept, -1, null, null, null, null, null, 100, 1);
        }

        [Fact]
        public void CountAndPageWithEachFilter()
        {
            Assert.Equal("成功添加 5 条数据", _client.InsertObjectList(new[] {
                Item(1, "Fever", "病毒"), Item(1, "cough", "细菌"), Item(2, "消毒A", "", "it's"), Item(2, "消毒B"), Item(3, "驱虫") }));
            Assert.Equal(5, _client.GetObjectListCount(_dept, -1, null, null, null, null, null));
            // Empty strings act like null filters, so only the type filter counts: the two type-1
            // items.
            Assert.Equal(2, _client.GetObjectListCount(_dept, 1, "", "", "", "", ""));
            Assert.Equal(1, _client.GetObjectListCount(_dept, -1, "病毒", null, null, null, null));
            // The filter arguments are, in order, subtype, name, description, result and remark.
            // Here fev finds Fever, so the name filter is a partial match that ignores case.
            Assert.Equal(1, _client.GetObjectListCount(_dept, -1, null, "fev", null, null, null));
            Assert.Equal(2, _client.GetObjectListCount(_dept, -1, null, null, "描述消毒", null, null));
            Assert.Equal(1, _client.GetObjectListCount(_dept, -1, null, null, null, "结果驱虫", null));
            // A remark filter holding a quote must still match the item whose remark is it's.
            Assert.Equal(1, _client.GetObjectListCount(_dept, -1, null, null, null, null, "it's"));
            var page1 = _client.GetObjectListByPage(_dept, -1, null, null, null, null, null, 2, 1);
            var page3 = _client.GetObjectListByPage(_dept, -1, null, null, null, null, null, 2, 3);
            Assert.Equal(2, page1.Length);
            // Five items at two per page give pages of 2, 2 and 1. The Distinct count below checks
            // that the pages do not overlap.
            Assert.Single(page3);
            Assert.Equal(5, page1.Concat(_client.GetObjectListByPage(_dept, -1, null, null, null, null, null, 2, 2)).Concat(page3).Select(o => o.ID).Distinct().Count());
            // Type 2, name containing 消毒 and remark containing it leave only 消毒A.
            var filtered = _client.GetObjectListByPage(_dept, 2, null, "消毒", null, null, "it", 10, 1);
            Assert.Equal("消毒A", filtered.Single().ObjName);
        }

        [Fact]
        public void InsertThenGetByID()
        {
            Assert.Equal("添加成功", _client.InsertObject(Item(4, "保健一号", "子类", "备注")));
            // Single holds only because this department has just the one item inserted above.
            var got = _client.GetObjectByID(All().Single().ID);
            Assert.Equal(_dept, got.DeptID);
            Assert.Equal(4, got.ObjType);
            Assert.Equal("保健一号", got.ObjName);
            Assert.Equal("子类", got.ObjSubType);
            Assert.Equal("描述保健一号", got.ObjDescribe);
            Assert.Equal("结果保健一号", got.ObjResults);
            Assert.Equal("备注", got.ObjRemark);
        }

        [Fact]
        public void UpdateOneAndList()
        {
            _client.InsertObjectList(new[] { Item(1, "a"), Item(1, "b"), Item(1, "c") });
            // Sorting by name makes items[0] to items[2] be a, b and c, whatever order the server
            // returns.
            var items = All().OrderBy(o => o.ObjName).ToArray();
            items[0].ObjName = "a2";
            Assert.Equal("修改成功", _client.UpdateObject(items[0]));
            items[1].ObjRemark = "r";
            items[2].ObjType = 5;
            Assert.Equal("成功修改2条数据", _client.UpdateObjectList(new[] { items[1], items[2] }));
            Assert.Equal("a2", _client.GetObjectByID(items[0].ID).ObjName);
            Assert.Equal("r", _client.GetObjectByID(items[1].ID).ObjRemark);
            Assert.Equal(5, _client.GetObjectByID(items[2].ID).ObjType);
        }

        [Fact]
        public void DeleteOneAndList()
        {
            _client.InsertObjectList(new[] { Item(1, "a"), Item(1, "b"), Item(1, "c"), Item(1, "d") });
            var ids = All().Select(o => o.ID).ToArray();
            Assert.Equal("删除成功", _client.DeleteObject(ids[0]));
            // Because the list holds a non-numeric entry, the whole call fails. The next line can
            // then still delete ids[1].
            Assert.Equal("批量删除失败", _client.DeleteObjectList(ids[1] + ",a"));
            Assert.Equal("成功删除2条数据", _client.DeleteObjectList(ids[1] + ", " + ids[2]));
            // After the three deletes only the fourth item remains.
            Assert.Equal(ids[3], All().Single().ID);
        }
    }
}
