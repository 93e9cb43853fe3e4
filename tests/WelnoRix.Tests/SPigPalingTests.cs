/*
 * Exercises the pen service, with two short checks of the corp code and sty services, against a
 * department number drawn at random for each test instance. Sties, pigs and stocktakes are written
 * straight to the database with DataOperation, while pens are created through the service, so each
 * assertion reads back what the service built on those rows. Pens reference sties, and pigs
 * reference sties and, once moved, pens, so the helpers must be called in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISPigPaling, ISCorpCode and ISPigSty through WCF; each test in a farm of its own.</summary>
    [Collection("server")]
    public class SPigPalingTests
    {
        // rows written with DataOperation.Insert: every property is a parameter
        class StyRow { public int DeptID { get; set; } public string PigstyNumber { get; set; } public int PigTypeID { get; set; } }
        /// <summary>
        /// Inserts a breeder in a sty with online status "1" and no pen; the pen tests then move
        /// it.
        /// </summary>
        class PigRow { public int DeptID { get; set; } public string EarNumber { get; set; } public int PigstyID { get; set; } public string NnjydCodd_OnlineStatus { get; set; } }
        class CodeRow { public string CorpID { get; set; } public string CodeTypeCode { get; set; } public string CodeCode { get; set; } public string CodeName { get; set; } }

        /// <summary>
        /// A random department keeps each test's rows apart from other tests, as long as two draws
        /// do not collide.
        /// </summary>
        readonly int _dept = new Random().Next(100000, int.MaxValue);
        readonly ISPigPaling _pens = Farm.Channel<ISPigPaling>("SPigPaling");

        /// <summary>
        /// The int that DataOperation.Insert returns is used as the new sty's ID.
        /// </summary>
        int Sty(string number, int type) => DataOperation.Insert("PigSty", new StyRow { DeptID = _dept, PigstyNumber = number, PigTypeID = type });
        /// <summary>
        /// Pens go through the service's own add call, which returns the new pen ID.
        /// </summary>
        int Pen(int sty, string name) => _pens.addPigPaling(new DB_PigPaling { DeptID = _dept, PigStyID = sty, Name = name });
        int Pig(string ear, int sty) => DataOperation.Insert("Breeder", new PigRow { DeptID = _dept, EarNumber = ear, PigstyID = sty, NnjydCodd_OnlineStatus = "1" });
        void Stocktake(DateTime date) => DataOperation.Insert("PigInventory", new PigInventory_DB { DeptID = _dept, InventoryDate = date });
        /// <summary>
        /// Single throws unless the view has exactly one row for that ear.
        /// </summary>
        V_Breeder_Paling Row(string ear) => _pens.getBreederPaling(_dept, ear).Single();

        [Fact]
        public void PensEditListAndDelete()
        {
            int a = Sty("A栋", 1), b = Sty("B栋", 2);
            int p1 = Pen(a, "1栏"), p2 = Pen(a, "2栏"), p3 = Pen(b, "1栏");
            // modPigPaling renames the second pen to "2栏x", which the later substring filters look
            // for.
            Assert.True(_pens.modPigPaling(new DB_PigPaling { ID = p2, DeptID = _dept, PigStyID = a, Name = "2栏x" }));
            Assert.True(_pens.UpdatePalingByID(new DB_PigPaling { ID = p1, DeptID = _dept, PigStyID = a, Name = "1栏", Remark = "r" }));
            V_PigPaling got = _pens.GetPalingByID(p1);
            Assert.Equal(new object[] { a, "1栏", "r", "A栋", 1 }, new object[] { got.PigStyID, got.Name, got.Remark, got.PigstyNumber, got.PigTypeID });
            // getCount takes sty IDs, type IDs and a name. An empty or null filter means no
            // filter, so all three pens count.
            Assert.Equal(3, _pens.getCount(_dept, "", null, ""));
            Assert.Equal(2, _pens.getCount(_dept, a.ToString(), "", null));
            Assert.Equal(1, _pens.getCount(_dept, null, "2", null));
            // The sty list may have spaces after the commas. Sties a and b, types 1 and 2, and
            // name "1栏" match p1 and p3.
            Assert.Equal(2, _pens.getCount(_dept, a + ", " + b, "1,2", "1栏"));
            // Page size 2: page 1 holds p1 and p2, page 2 holds p3.
            Assert.Equal(new[] { p1, p2 }, _pens.getPigPaling(_dept, "", "", "", 2, 1).Select(p => p.ID));
            Assert.Equal(p3, _pens.getPigPaling(_dept, "", "", "", 2, 2).Single().ID);
            // The name filter matches by substring: "x" finds only "2栏x".
            Assert.Equal(p2, _pens.getPigPaling(_dept, a.ToString(), "1", "x", 10, 1).Single().ID);
            Assert.Equal(new[] { "1栏", "2栏x" }, _pens.getCmb(_dept, a, "").Select(c => c.name));
            // A sty of 0 means any sty, so the name matches the first pen of both sties.
            Assert.Equal(new[] { p1, p3 }, _pens.getCmb(_dept, 0, "1栏").Select(c => c.ID));
            Assert.Equal(3, _pens.getPigCmb(_dept).Count);
            // The web count and list filter by text in the sty number and in the pen name. "栋"
            // with "栏" matches every pen.
            Assert.Equal(1, _pens.getPigPalingCountWeb(_dept, "B", ""));
            Assert.Equal(3, _pens.getPigPalingWeb(_dept, "栋", "栏", 10, 1).Count);
            Assert.Equal(p2, _pens.getPigPalingWeb(_dept, "A", "x", 10, 1).Single().ID);
            // Delete takes a comma-separated ID list, and a deleted pen reads back as null.
            Assert.True(_pens.delPigPaling(p1 + "," + p2));
            Assert.Null(_pens.GetPalingByID(p1));
            Assert.Equal(1, _pens.getCount(_dept, null, null, null));
        }

        [Fact]
        public void PigsIntoPens()
        {
            int a = Sty("A", 1);
            int p1 = Pen(a, "1栏"), p2 = Pen(a, "2栏");
            int x = Pig("E1", a), y = Pig("E2", a), z = Pig("E3", a);
            Assert.True(_pens.modPigInPaling(x, p1));
            _pens.modPigsInPaling(new List<int> { y, z }, p2);
            // PigAmount counts the pigs now assigned to each pen.
            Assert.Equal(1, _pens.GetPalingByID(p1).PigAmount);
            Assert.Equal(2, _pens.GetPalingByID(p2).PigAmount);
            _pens.modPigsInPaling_Ear("E1, E2", _dept, p1);
            // A negated department owns no pig E3, so this call moves nothing and E3 stays in pen
            // 2.
            _pens.modPigsInPaling_Ear("E3", -_dept, p1);
            // The ear list given to the view may use commas without spaces.
            Assert.Equal(new[] { p1, p1, p2 }, _pens.getBreederPaling(_dept, "E1,E2,E3").Select(r => r.PigPalingID.Value));
            V_Breeder_Paling row = Row("E3");
            Assert.Equal(new object[] { z, "A", a, "2栏" }, new object[] { row.ID, row.PigstyNumber, row.PigstyID, row.PigPalingName });
        }

        [Fact]
        public void ImportByPenName()
        {
            // Both sties have a pen named "1栏", so the import has to resolve the name inside each
            // pig's own sty: E1 must land in pb and E2 in pa.
            int a = Sty("A", 1), b = Sty("B", 1);
            int pa = Pen(a, "1栏"), pb = Pen(b, "1栏");
            Pig("E1", b);
            Pig("E2", a);
            Assert.Equal("成功导入2条", _pens.Import(new List<string> { "E1", "E2" }, new List<string> { "1栏", "1栏" }, _dept));
            Assert.Equal(pb, Row("E1").PigPalingID);
            Assert.Equal(pa, Row("E2").PigPalingID);
            DataSet set = new DataSet();
            DataTable t = set.Tables.Add();
            t.Columns.Add("耳号");
            t.Columns.Add("栏位");
            t.Rows.Add("E1", "1栏");
            t.Rows.Add("E9", "1栏");
            t.Rows.Add("E2", "9栏");
            // ImportExtend reads the 耳号 and 栏位 columns. The message counts the successes, then
            // names each missing ear and each missing pen, each followed by ";".
            Assert.Equal("成功导入1条;耳号[E9]不存在;栏位[9栏]不存在;", _pens.ImportExtend(_dept, set));
        }

        [Fact]
        public void LastStocktakeDate()
        {
            Assert.Empty(_pens.GetLastPigInventoryDate(_dept).Tables[0].Rows);
            Stocktake(new DateTime(2024, 5, 1));
            // The later stocktake is inserted first, so the result below proves the latest date is
            // picked, not the last row inserted.
            Stocktake(new DateTime(2024, 3, 1));
            DataTable t = _pens.GetLastPigInventoryDate(_dept).Tables[0];
            // The value is parsed from text, so the test does not depend on the column's exact
            // type.
            Assert.Equal(new DateTime(2024, 5, 1), DateTime.Parse(t.Rows.Cast<DataRow>().Single()[0].ToString()));
        }

        [Fact]
        public void CorpCodes()
        {
            string corp = "C" + _dept;
            // CorpID is resolved through the Dept row, which is why one is inserted for this
            // random department.
            DataOperation.ExecuteSql("insert into Dept (ID, CorpID, DeptName) values (" + _dept + ", '" + corp + "', 'farm')");
            DataOperation.Insert("CorpCode", new CodeRow { CorpID = corp, CodeTypeCode = "Variety", CodeCode = "V1", CodeName = "长白" });
            DataOperation.Insert("CorpCode", new CodeRow { CorpID = corp, CodeTypeCode = "Source", CodeCode = "S1", CodeName = "自繁" });
            ISCorpCode codes = Farm.Channel<ISCorpCode>("SCorpCode");
            Assert.Equal(corp, codes.GetCorpID(_dept));
            Assert.True(string.IsNullOrEmpty(codes.GetCorpID(-_dept)));
            // The second argument is raw SQL text added to the query's condition, here limiting
            // the rows to the Variety type.
            DataTable t = codes.getCorpCodeTable(corp, " and codetypecode = 'Variety'").Tables[0];
            Assert.Equal("V1", t.Select("CodeName = '长白'").Single()["CodeCode"]);
            Assert.Single(t.Rows);
        }

        [Fact]
        public void WorkTimeAgainstLastStocktake()
        {
            ISPigSty sties = Farm.Channel<ISPigSty>("SPigSty");
            int a = Sty("A", 1);
            string msg;
            // Before any stocktake, any work time is accepted.
            Assert.True(sties.ChackWorkingOrder(a, new DateTime(2024, 1, 1), out msg));
            Stocktake(new DateTime(2024, 5, 1));
            // A time before the latest stocktake is refused, and the message shows that
            // stocktake's date as year-month-day.
            Assert.False(sties.ChackWorkingOrder(a, new DateTime(2024, 4, 30), out msg));
            Assert.Contains("2024-05-01", msg);
            Assert.True(sties.ChackWorkingOrder(a, new DateTime(2024, 5, 2), out msg));
            Assert.Equal("", msg);
            // A sty ID that does not exist is refused with a "不存在" message.
            Assert.False(sties.ChackWorkingOrder(-1, DateTime.Now, out msg));
            Assert.Contains("不存在", msg);
        }
    }
}
