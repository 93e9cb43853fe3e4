/*
 * Calls ISSystem over a WCF channel and checks each call twice: by what the service returns, and
 * by reading the tables directly through DataOperation. A test writes rows for the farm's
 * department, often as raw SQL whose @D marker becomes that department ID, then calls the service.
 * Several tests also create a second Farm, to show that a call touches only the department it is
 * given. Errors from the service arrive as FaultException<ExceptionDetail>, and their text is
 * compared through Fault.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISSystem through WCF against PostgreSQL: logs, farm list, repairs, pickers, backup and restore; each test in a farm of its own.</summary>
    [Collection("server")]
    public class SSystemTests
    {
        /// <summary>
        /// The channel is opened per test-class instance; "SSystem" names the endpoint that
        /// Farm.Channel resolves.
        /// </summary>
        readonly ISSystem _system = Farm.Channel<ISSystem>("SSystem");
        readonly Farm _farm = new Farm();
        /// <summary>
        /// A fixed base date, so event times such as Day.AddDays(139) and the dates read back can
        /// be compared exactly.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 3, 1);

        /// <summary>
        /// The company number is "T" followed by the department ID. SQL written as 'T@D' therefore
        /// becomes the same string once Sql replaces the marker.
        /// </summary>
        string Corp => "T" + _farm.Dept;
        /// <summary>
        /// Returns the time as a quoted SQL literal to whole seconds. The 9:30 LastMatingTime in
        /// the backup test relies on this not dropping the minutes.
        /// </summary>
        static string At(DateTime t) => "'" + t.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        /// <summary>
        /// Inserts a female breeder in this farm's sow pen and returns its new ID. The breeder is
        /// in status "0", not out, born a year before Day and weighing 120.5. A dept of 0 means
        /// this test's farm, but the pen is always this farm's SowSty, even when the breeder goes
        /// to another department.
        /// </summary>
        int Sow(string ear, int dept = 0) => DataOperation.Insert("Breeder", new DB_Breeder
        {
            DeptID = dept == 0 ? _farm.Dept : dept, EarNumber = ear, NnjydCodd_Sex = "0", PigstyID = _farm.SowSty,
            NnjydCodd_SowStatus = "0", NnjydCodd_IsOut = "0", Birthday = Day.AddYears(-1), NowWeight = 120.5m
        });
        void Sql(string sql) => DataOperation.ExecuteSql(sql.Replace("@D", "" + _farm.Dept));
        /// <summary>
        /// Single throws unless the query returns exactly one row. Each call is therefore also a
        /// check that the row is unique.
        /// </summary>
        T One<T>(string sql) where T : new() => DataOperation.Select<T>(sql.Replace("@D", "" + _farm.Dept)).Single();
        DB_Breeder Breeder(int id) => DataOperation.Get<DB_Breeder>("Breeder", id);
        DB_PigSty Sty(int id) => DataOperation.Get<DB_PigSty>("PigSty", id);
        /// <summary>
        /// Receives a "select * from Mating" row and keeps only the columns these tests read back.
        /// </summary>
        public class MatingRow
        {
            public string BoarEarNumber { get; set; }
            public DateTime? BackloveTime { get; set; }
            public DateTime? BirthTime { get; set; }
            public DateTime? WeanTime { get; set; }
        }

        /// <summary>
        /// Asserts that the call throws the WCF fault and returns its message, for comparison with
        /// the service's Chinese error text.
        /// </summary>
        static string Fault(Action call) => Assert.Throws<FaultException<ExceptionDetail>>(call).Message;

        [Fact]
        public void LoginAndErrorLogs()
        {
            // The first two calls are identical, so the log keeps duplicates as separate rows.
            _system.SetLoginLog(Corp, _farm.Dept, 7, "张三", "登录", 1, 1);
            _system.SetLoginLog(Corp, _farm.Dept, 7, "张三", "登录", 1, 1);
            _system.SetLoginLog(Corp, _farm.Dept, 8, "李四", "登录", 1, 1);
            _system.SetLoginLog(Corp, _farm.Dept, 7, "张三", "退出", 2, 1);
            // type 0: the user's latest log of that type gets its OutTime
            _system.SetLoginLog(Corp, _farm.Dept, 7, "张三", null, 1, 0);
            // Null filters with the company number return every log of this test. The later type-0
            // call added no row, so there are four.
            List<DB_LoginLog> all = _system.GetLoginLogPage(Corp, null, null, null, null, 10, 1);
            Assert.Equal(new[] { 7, 7, 8, 7 }, all.Select(l => l.UserID.Value));
            // Only the second row, user 7's latest type-1 log, got an OutTime. The earlier one and
            // the type-2 exit log did not.
            Assert.Equal(new[] { false, true, false, false }, all.Select(l => l.OutTime.HasValue));
            Assert.Equal(new object[] { Corp, _farm.Dept, "李四", "登录", 1 }, new object[] { all[2].CorpID, all[2].DeptID, all[2].UserName, all[2].LogMsg, all[2].LogType });

            string d = "" + _farm.Dept;
            // The expected counts trace as follows. By company or by department: 4. User "7": 3.
            // Name "李": only 李四, so 1. Type "1": the three logins. Lists "7,8" and "1,2": each
            // value matches, so 4. An unknown company: 0.
            Assert.Equal(new[] { 4, 4, 3, 1, 3, 4, 0 }, new[] {
                _system.GetLoginLogCount(Corp, null, null, null, null), _system.GetLoginLogCount(null, d, null, null, null),
                _system.GetLoginLogCount(null, d, "7", null, null), _system.GetLoginLogCount(null, d, null, "李", null),
                _system.GetLoginLogCount(null, d, null, null, "1"), _system.GetLoginLogCount(null, d, "7,8", null, "1,2"),
                _system.GetLoginLogCount("X" + Corp, d, null, null, null) });
            // pages in ID order
            Assert.Equal(all.Skip(2).Select(l => l.ID), _system.GetLoginLogPage(null, d, null, null, null, 2, 2).Select(l => l.ID));
            // An empty department string counts as missing, just like null.
            Assert.Equal("集团号和部门ID不能同时为空", Fault(() => _system.GetLoginLogCount(null, "", "7", null, null)));
            Assert.Equal("集团号和部门ID不能同时为空", Fault(() => _system.GetLoginLogPage("", null, null, null, null, 10, 1)));

            // an error before anyone logged in: no farm, no user
            _system.SetErrorLogWin(Corp, null, null, null, null, "连接失败");
            // The first row, logged with no farm and no user, keeps null in both DeptID and
            // UserID.
            _system.SetErrorLogWin(Corp, _farm.Dept, "测试场", 7, "张三", "保存失败");
            List<DB_ErrorLogWinform> errors = DataOperation.Select<DB_ErrorLogWinform>("select * from ErrorLogWinform where CorpID='" + Corp + "' order by ID");
            Assert.Equal(new[] { "连接失败", "保存失败" }, errors.Select(e => e.ErrorMsg));
            Assert.Equal(new int?[] { null, null, _farm.Dept, 7 }, new[] { errors[0].DeptID, errors[0].UserID, errors[1].DeptID, errors[1].UserID });
            // The calls pass no time, so the service stamps ErrorTime itself; five minutes allows
            // for a slow run.
            Assert.True(errors.All(e => e.ErrorTime > DateTime.Now.AddMinutes(-5)));
        }

        [Fact]
        public void FarmsOfACompany()
        {
            // Sets up the same company with a farm department and an office that is not a farm.
            // getDeptInfo must return only the farm.
            Sql("update Dept set NnjydCodd_IsFarm='1' where ID=@D; insert into Dept (CorpID, DeptName, NnjydCodd_IsFarm) values ('T@D', '办公室', '0')");
            CmbClass farm = _system.getDeptInfo(Corp).Single();
            Assert.Equal(new object[] { _farm.Dept, "测试场" }, new object[] { farm.ID, farm.name });
            // no company: the farms of all
            List<CmbClass> all = _system.getDeptInfo(null);
            Assert.Contains(all, f => f.ID == _farm.Dept);
            Assert.DoesNotContain(all, f => f.name == "办公室");
            // A company with no departments yields an empty list, not null.
            Assert.Empty(_system.getDeptInfo("X" + Corp));
        }

        [Fact]
        public void ManualRepairs()
        {
            int e1 = Sow("R01"), e2 = Sow("R02"), e3 = Sow("R03");
            var other = new Farm();
            int elsewhere = Sow("R01", other.Dept);
            // The count is the number of breeders changed. Only this farm's R01 and R02 qualify;
            // the other farm's R01 is left alone.
            Assert.Equal(2, _system.fixBreederStatu(_farm.Dept, "R01,R02", 2));
            Assert.Equal(new[] { "2", "2", "0", "0" }, new[] { e1, e2, e3, elsewhere }.Select(id => Breeder(id).NnjydCodd_SowStatus));

            // The pen is named by its text, "公猪舍", and resolved to that farm's pen ID.
            Assert.Equal(1, _system.fixBreederSty(_farm.Dept, "R03", "公猪舍"));
            Assert.Equal(new int?[] { _farm.SowSty, _farm.BoarSty, _farm.SowSty }, new[] { e1, e3, elsewhere }.Select(id => Breeder(id).PigstyID));

            // pen heads: piglets alone, the pigs and the piglets each or both
            Assert.Equal(2, _system.fixStyPigs(_farm.Dept, "母猪舍,育肥舍", 7));
            // Only the two named pens get Piggys 7. The boar pen and the other farm's sow pen stay
            // at 0.
            Assert.Equal(new int?[] { 7, 7, 0, 0 }, new[] { _farm.SowSty, _farm.FatSty, _farm.BoarSty, other.SowSty }.Select(id => Sty(id).Piggys));
            // A null argument leaves its column as it was. The sow pen keeps Piggys 7 and the
            // fattening pen keeps Amount 5.
            Assert.Equal(1, _system.fixStyAmount(_farm.Dept, "母猪舍", 3, null));
            Assert.Equal(1, _system.fixStyAmount(_farm.Dept, "育肥舍", null, 4));
            Assert.Equal(1, _system.fixStyAmount(_farm.Dept, "公猪舍", 2, 1));
            Assert.Equal(new object[] { 3, 7, 5, 4, 2, 1 }, new object[] { Sty(_farm.SowSty).Amount, Sty(_farm.SowSty).Piggys,
                Sty(_farm.FatSty).Amount, Sty(_farm.FatSty).Piggys, Sty(_farm.BoarSty).Amount, Sty(_farm.BoarSty).Piggys });
            // nothing to set, an unknown pen: nothing changes
            Assert.Equal(0, _system.fixStyAmount(_farm.Dept, "母猪舍", null, null));
            // An unknown pen name matches no pen, so nothing is updated and the count is 0.
            Assert.Equal(0, _system.fixStyPigs(_farm.Dept, "无此舍", 1));
        }

        [Fact]
        public void Pickers()
        {
            int a = Sow("P001"), b = Sow("P002");
            // A sow with the same ear number in another farm must not appear in this farm's list.
            Sow("P001", new Farm().Dept);
            Assert.Equal(new[] { a, b }, _system.GetBreeder(_farm.Dept, null).Select(c => c.ID).OrderBy(i => i));
            // The lower-case "p002" still finds "P002", so the name filter ignores case.
            CmbClass one = _system.GetBreeder(_farm.Dept, "p002").Single();
            Assert.Equal(new object[] { b, "P002" }, new object[] { one.ID, one.name });
            Assert.Equal(4, _system.GetSty(_farm.Dept, "").Count);
            CmbClass sty = _system.GetSty(_farm.Dept, "育肥").Single();
            Assert.Equal(new object[] { _farm.FatSty, "育肥舍" }, new object[] { sty.ID, sty.name });
        }

        [Fact]
        public void AutoFixOneBreederAndPen()
        {
            // opening stock in the sow pen; mated, back in heat, mated again, checked, farrowed
            int sow = Sow("A01");
            // Makes the breeder's row stale: no pen, marked out, an old LastWeanTime. Then adds a
            // stocktake row, matings on days 1 and 25, checks on day 22 (back in heat) and day 50,
            // and a farrowing on day 139.
            Sql("update Breeder set PigstyID=null, NnjydCodd_IsOut='1', LastWeanTime=" + At(Day) + " where ID=" + sow + ";"
                + "insert into PigAmount (DeptID, PigStyID, InventoryDate, EarNumber) values (@D, " + _farm.SowSty + ", " + At(Day) + ", 'A01');"
                + "insert into Mating (DeptID, MatingTime, SowEarNumber) values (@D, " + At(Day.AddDays(1)) + ", 'A01'), (@D, " + At(Day.AddDays(25)) + ", 'A01');"
                + "insert into MatingCheck (DeptID, EarNumber, CheckTime, NnjydCodd_MatingCheckResult) values (@D, 'A01', " + At(Day.AddDays(22)) + ", 'BackLove'), (@D, 'A01', " + At(Day.AddDays(50)) + ", 'Normal');"
                + "insert into Birth (DeptID, BirthTime, SowEarNumber, Piggys) values (@D, " + At(Day.AddDays(139)) + ", 'A01', 10)");
            string said = _system.AutoFixBreeder(sow);
            Assert.StartsWith("  母猪舍  待断奶  最后配种时间", said);
            DB_Breeder b = Breeder(sow);
            // The pen comes back from the stocktake row, IsOut is reset to "0", and status "2"
            // matches the 待断奶 in the returned text.
            Assert.Equal(new object[] { _farm.SowSty, "0", "2" }, new object[] { b.PigstyID, b.NnjydCodd_IsOut, b.NnjydCodd_SowStatus });
            // Each Last time is the latest record of its kind, so mating is day 25, not day 1.
            // LastWeanTime goes back to null because no Wean row exists.
            Assert.Equal(new DateTime?[] { Day.AddDays(25), Day.AddDays(139), null, Day.AddDays(50), Day.AddDays(22), null, null },
                new[] { b.LastMatingTime, b.LastBirthTime, b.LastWeanTime, b.LastMatingCheckTime, b.LastBackloveTime, b.LastNonpregnantTime, b.LastAbortionTime });

            // weaned: to be mated; then sold (a change that takes a head off): off the farm
            Sql("insert into Wean (DeptID, WeanTime, SowEarNumber, Amount) values (@D, " + At(Day.AddDays(160)) + ", 'A01', 9);"
                + "insert into Change (DeptID, ChangeTime, PigStyID, ChangeTypeID, EarNumber, Amount) select @D, " + At(Day.AddDays(170)) + ", " + _farm.SowSty + ", ID, 'A01', 1 from ChangeType where ChangeTypeName='销售'");
            // The sale change is found by its type name, so its type ID need not be known. A sale
            // after weaning gives "离场" with status 0.
            Assert.StartsWith("  离场  待配种", _system.AutoFixBreeder(sow));
            b = Breeder(sow);
            Assert.Equal(new object[] { "1", "0", Day.AddDays(160) }, new object[] { b.NnjydCodd_IsOut, b.NnjydCodd_SowStatus, b.LastWeanTime });
            // a gilt taken in by a move from the piglet pen is in the pen it went into
            int gilt = Sow("A03");
            Sql("update Breeder set PigstyID=null, NnjydCodd_IsOut='1' where ID=" + gilt + ";"
                + "insert into MoveSty (DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount) values (@D, " + At(Day) + ", " + _farm.PigletSty + ", " + _farm.SowSty + ", 'A03', 1)");
            Assert.StartsWith("  母猪舍", _system.AutoFixBreeder(gilt));
            Assert.Equal(new object[] { _farm.SowSty, "0" }, new object[] { Breeder(gilt).PigstyID, Breeder(gilt).NnjydCodd_IsOut });
            // a boar with no record at all has left; no such pig
            int boar = DataOperation.Insert("Breeder", new DB_Breeder { DeptID = _farm.Dept, EarNumber = "A02", NnjydCodd_Sex = "1", PigstyID = _farm.BoarSty, NnjydCodd_IsOut = "0" });
            // The boar has no records at all, so AutoFixBreeder marks him out of the farm.
            Assert.Equal("  离场", _system.AutoFixBreeder(boar));
            Assert.Equal("1", Breeder(boar).NnjydCodd_IsOut);
            // An unknown ID gets a message returned as a string, not a fault.
            Assert.Equal("未找到猪只信息", _system.AutoFixBreeder(-1));

            // a pen's heads and piglets counted anew
            _system.fixStyPigs(_farm.Dept, "育肥舍", 3);
            // The Piggys 3 set just before is recounted to 0, since the fattening pen has no
            // births. The head count of 5 stays.
            Assert.Equal("猪只5头，仔猪0头", _system.AutoFixSty(_farm.FatSty));
            Assert.Equal(new int?[] { 5, 0 }, new[] { Sty(_farm.FatSty).Amount, Sty(_farm.FatSty).Piggys });
            // a sow with her litter: the piglets are not counted among the pigs
            Sql("update PigSty set Amount=1 where ID=" + _farm.PigletSty + ";"
                + "insert into Birth (DeptID, PigStyID, BirthTime, SowEarNumber, Piggys) values (@D, " + _farm.PigletSty + ", " + At(Day) + ", 'A09', 10)");
            // The pen's head count of 1 and the litter of 10 on the sow's Birth row are reported
            // separately.
            Assert.Equal("猪只1头，仔猪10头", _system.AutoFixSty(_farm.PigletSty));
            Assert.Equal("未找到猪舍信息", _system.AutoFixSty(-1));
        }

        [Fact]
        public void AutoFixFarmLinksEvents()
        {
            // sow F01: mating m1, back in heat, mating m2, checked, farrowed, weaned; F02 farrowed without a mating
            Sql("insert into Mating (DeptID, MatingTime, SowEarNumber) values (@D, " + At(Day) + ", 'F01'), (@D, " + At(Day.AddDays(21)) + ", 'F01');"
                + "insert into MatingCheck (DeptID, EarNumber, CheckTime, NnjydCodd_MatingCheckResult) values (@D, 'F01', " + At(Day.AddDays(20)) + ", 'BackLove'), (@D, 'F01', " + At(Day.AddDays(45)) + ", 'Normal');"
                + "insert into Birth (DeptID, BirthTime, SowEarNumber, MatingID) values (@D, " + At(Day.AddDays(135)) + ", 'F01', null), (@D, " + At(Day.AddDays(10)) + ", 'F02', 99);"
                + "insert into Wean (DeptID, WeanTime, SowEarNumber) values (@D, " + At(Day.AddDays(156)) + ", 'F01')");
            // The IDs are ordered by MatingTime, so m[0] is the day-0 mating and m[1] the day-21
            // one.
            var m = DataOperation.Select<DB_Integer>("select ID as value from Mating where DeptID=" + _farm.Dept + " order by MatingTime").Select(v => v.value).ToArray();
            int birth = One<CmbClass>("select ID, SowEarNumber as name from Birth where DeptID=@D and SowEarNumber='F01'").ID;

            // Each check is linked to the latest earlier mating. The day-20 back-in-heat check
            // goes to m[0] and the day-45 check to m[1].
            Assert.Equal(2, _system.AutoFixBreederMatingCheck(_farm.Dept));
            Assert.Equal(2, _system.AutoFixBreederBirth(_farm.Dept));
            Assert.Equal(1, _system.AutoFixBreederWean(_farm.Dept));
            Assert.Equal(new[] { m[0], m[1] }, DataOperation.Select<DB_Integer>("select MatingID as value from MatingCheck where DeptID=" + _farm.Dept + " order by CheckTime").Select(v => v.value));
            // Rows are in BirthTime order. F02's day-10 birth points at mating 99, which doesn't
            // exist, so it is reset to 0. F01's day-135 birth gets m[1].
            Assert.Equal(new[] { 0, m[1] }, DataOperation.Select<DB_Integer>("select MatingID as value from Birth where DeptID=" + _farm.Dept + " order by BirthTime").Select(v => v.value));
            // The weaning is linked to F01's birth.
            Assert.Equal(birth, One<DB_Integer>("select BirthID as value from Wean where DeptID=@D").value);

            // each mating takes the times of its check, birth and weaning
            Assert.Equal(2, _system.AutoFixBreederMating(_farm.Dept));
            var first = One<MatingRow>("select * from Mating where ID=" + m[0]);
            var second = One<MatingRow>("select * from Mating where ID=" + m[1]);
            // The first mating took only the back-in-heat time. Its sow was mated again, so birth
            // and weaning belong to the second.
            Assert.Equal(new DateTime?[] { Day.AddDays(20), null, null }, new[] { first.BackloveTime, first.BirthTime, first.WeanTime });
            Assert.Equal(new DateTime?[] { null, Day.AddDays(135), Day.AddDays(156) }, new[] { second.BackloveTime, second.BirthTime, second.WeanTime });
            // A fresh farm has no matings, so nothing is updated.
            Assert.Equal(0, _system.AutoFixBreederMating(new Farm().Dept));
        }

        [Fact]
        public void BackupRestoresTheFarm()
        {
            int sow = Sow("B01");
            // The doubled quote stores an apostrophe in Remark, and the time is 09:30. Both must
            // survive the script round trip unchanged.
            Sql("update Breeder set Remark='它''s 母猪', LastMatingTime=" + At(Day.AddHours(9.5)) + " where ID=" + sow + ";"
                + "insert into Mating (DeptID, MatingTime, SowEarNumber, BoarEarNumber) values (@D, " + At(Day) + ", 'B01', 'G01')");
            var other = new Farm();
            int otherSow = Sow("B01", other.Dept);
            // DoGhost returns the farm's backup as encrypted text. Decrypting it locally with
            // Encrypt shows plain SQL insert statements.
            string bak = _system.DoGhost(_farm.Dept);
            string script = new Encrypt().DecryptString(bak);
            Assert.Contains("INSERT INTO breeder", script);

            // the farm's rows changed, deleted, added after the backup; another farm's rows change too; the error log is not restored
            _system.SetErrorLogWin(Corp, _farm.Dept, "测试场", 7, "张三", "备份后");
            // After the backup, the sow and her matings are deleted, the pen counts are set to 99
            // and a new breeder B02 is added.
            Sql("delete from Breeder where ID=" + sow + "; delete from Mating where DeptID=@D; update PigSty set Amount=99 where DeptID=@D;"
                + "insert into Breeder (DeptID, EarNumber) values (@D, 'B02')");
            DataOperation.ExecuteSql("update Breeder set NowWeight=1 where ID=" + otherSow);
            // The restore takes the encrypted text exactly as DoGhost returned it.
            _system.DoInstall(_farm.Dept, bak);

            DB_Breeder b = Breeder(sow);
            // Every backed-up column is back, including the null LastWeanTime and the remark with
            // its apostrophe.
            Assert.Equal(new object[] { "B01", "0", 120.5m, Day.AddYears(-1), Day.AddHours(9.5), "它's 母猪", null, _farm.SowSty },
                new object[] { b.EarNumber, b.NnjydCodd_Sex, b.NowWeight, b.Birthday, b.LastMatingTime, b.Remark, b.LastWeanTime, b.PigstyID });
            // B02, added after the backup, is gone, so the restore replaces the farm's rows rather
            // than merging with them.
            Assert.Equal(new[] { "B01" }, _system.GetBreeder(_farm.Dept, null).Select(c => c.name));
            Assert.Equal("G01", One<MatingRow>("select * from Mating where DeptID=@D").BoarEarNumber);
            // The pen counts return to their backed-up values: 0 in all but the fattening pen's 5.
            Assert.Equal(new int?[] { 0, 0, 5, 0 }, new[] { _farm.SowSty, _farm.BoarSty, _farm.FatSty, _farm.PigletSty }.Select(id => Sty(id).Amount));
            // The other farm's edit made after the backup stays, so only the given department is
            // restored.
            Assert.Equal(1m, Breeder(otherSow).NowWeight);
            // The error log written after the backup survives the restore.
            Assert.Equal("备份后", One<DB_ErrorLogWinform>("select * from ErrorLogWinform where DeptID=@D").ErrorMsg);

            // a restore that fails changes nothing
            string bad = new Encrypt().EncryptString("DELETE FROM Breeder WHERE DeptID=@DeptID \r\nINSERT INTO Breeder (ID) VALUES('x') \r\n");
            // The second statement puts text into the integer ID, so the restore fails with the
            // service's generic message.
            Assert.Equal("还原失败，请联系管理员", Fault(() => _system.DoInstall(_farm.Dept, bad)));
            // B01 is still listed, so the script's earlier DELETE was rolled back along with the
            // failed insert.
            Assert.Equal(new[] { "B01" }, _system.GetBreeder(_farm.Dept, null).Select(c => c.name));
        }
    }
}
