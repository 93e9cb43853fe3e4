using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>Rows of a test's own farm written straight into the tables the immune, worth and grade services read.</summary>
    static class FarmRows
    {
        /// <summary>A breeder on the farm (OnlineStatus 1 unless told) in the sty; returns its ID.</summary>
        public static int Breeder(this Farm farm, string ear, int sty, string sex = "0", string sowStatus = "1", DateTime? birthday = null,
            decimal? weight = null, string online = "1", string rating = null, int? births = null)
        {
            DataOperation.ExecuteSql("insert into Breeder (DeptID, CorpID, EarNumber, NnjydCodd_Sex, PigstyID, NnjydCodd_OnlineStatus, NnjydCodd_SowStatus, Birthday,"
                + " NowWeight, NnjydCodu_Rating, BirthTimes) values (" + farm.Dept + ", 'T" + farm.Dept + "', '" + ear + "', '" + sex + "', " + sty + ", '" + online + "', '"
                + sowStatus + "', " + Sql(birthday) + ", " + (weight == null ? "null" : weight.ToString()) + ", " + (rating == null ? "null" : "'" + rating + "'") + ", "
                + (births == null ? "null" : births.ToString()) + ")");
            return DataOperation.Select<CmbClass>("select ID, EarNumber as name from Breeder where DeptID=" + farm.Dept).Single(b => b.name == ear).ID;
        }

        public static string Sql(DateTime? time) => time == null ? "null" : "'" + time.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";
    }

    /// <summary>ISImmune through WCF against PostgreSQL: schedules, the ones in force on a date, and the tips due on a day.</summary>
    [Collection("server")]
    public class SImmuneTests
    {
        readonly ISImmune _immune = Farm.Channel<ISImmune>("SImmune");
        readonly Farm _farm = new Farm();
        static readonly DateTime Day = new DateTime(2026, 6, 20);

        int Vaccine(string name)
        {
            DataOperation.ExecuteSql("insert into ArticleAttr (deptID, name, typeID) values (" + _farm.Dept + ", '" + name + "', 3)");
            return DataOperation.Select<CmbClass>("select ID, name from ArticleAttr where deptID=" + _farm.Dept).Single(a => a.name == name).ID;
        }

        DB_ImmuneProcedure Procedure(string name, int type, int effect = 101, int expire = 1231, int begin = 7, int end = 14, int times = 2, int apart = 3, string article = "猪瘟疫苗") =>
            new DB_ImmuneProcedure { DeptID = _farm.Dept, Name = name, ImmuneType = type, EffectTime = effect, ExpireTime = expire, TipsBegin = begin, TipsEnd = end,
                ArticleName = article, ArticleUnit = "头份", UseTime = times, UseApart = apart, UseAmount = 2, Remark = "肌注", CreateUser = "admin", CreateUserID = 1 };

        /// <summary>Inserts the schedules and returns their IDs in the order given.</summary>
        List<int> Insert(params DB_ImmuneProcedure[] items)
        {
            Assert.Equal("0", _immune.InsertProcedure(items.ToList()));
            return items.Select(i => _immune.QueryByPage(_farm.Dept, i.Name, null, 0, 10, 1).Single().ID).ToList();
        }

        /// <summary>A dose of the article given to a breeder (useType Breeder) or a pen (PigSty) at the time.</summary>
        void Dose(int article, string useType, int useId, DateTime time, int state = 0) =>
            DataOperation.ExecuteSql("insert into ArticleStock (deptID, parentID, articleID, createType, useType, useID, optTime, state, amount) values ("
                + _farm.Dept + ", 1, " + article + ", -2, '" + useType + "', " + useId + ", " + FarmRows.Sql(time) + ", " + state + ", 2)");

        [Fact]
        public void SchedulesWithTheirFilters()
        {
            int vaccine = Vaccine("猪瘟疫苗");
            // the article is found by name among the farm's vaccines; an unknown name keeps the ID given
            DB_ImmuneProcedure other = Procedure("公猪免疫", 202, article: "蓝耳疫苗");
            other.ArticleID = 77;
            List<int> ids = Insert(Procedure("断奶免疫", 102), Procedure("妊娠免疫", 205), other);
            DB_ImmuneProcedure wean = _immune.GetProcedure(ids[0]);
            Assert.Equal(new object[] { "断奶免疫", 102, vaccine, "猪瘟疫苗", 2, 3, 2m, "admin" },
                new object[] { wean.Name, wean.ImmuneType, wean.ArticleID, wean.ArticleName, wean.UseTime, wean.UseApart, wean.UseAmount, wean.CreateUser });
            Assert.NotNull(wean.CreateTime);
            Assert.Equal(77, _immune.GetProcedure(ids[2]).ArticleID);

            // immuneType = class*100 + kind, a 0 part takes every one; newest first
            Assert.Equal(new[] { 3, 1, 2, 1, 1, 0 }, new[] { _immune.QueryCount(_farm.Dept, null, null, 0), _immune.QueryCount(_farm.Dept, null, null, 100),
                _immune.QueryCount(_farm.Dept, null, null, 200), _immune.QueryCount(_farm.Dept, null, null, 205), _immune.QueryCount(_farm.Dept, "断奶", null, 0),
                _immune.QueryCount(_farm.Dept + 1, null, null, 0) });
            Assert.Equal(new[] { 2, 1 }, new[] { _immune.QueryCount(_farm.Dept, null, "猪瘟", 0), _immune.QueryCount(_farm.Dept, null, "蓝耳", 202) });
            Assert.Equal(new[] { ids[2], ids[1], ids[0] }, _immune.QueryByPage(_farm.Dept, null, null, 0, 10, 1).Select(p => p.ID));
            Assert.Equal(new[] { ids[0] }, _immune.QueryByPage(_farm.Dept, null, null, 0, 2, 2).Select(p => p.ID));
            Assert.Equal(new[] { ids[2], ids[1] }, _immune.QueryByPage(_farm.Dept, null, null, 200, 10, 1).Select(p => p.ID));

            wean.TipsEnd = 21;
            wean.Name = "断奶后免疫";
            Assert.Equal("0", _immune.UpdateProcedure(wean));
            Assert.Equal(new object[] { "断奶后免疫", 21 }, new object[] { _immune.GetProcedure(ids[0]).Name, _immune.GetProcedure(ids[0]).TipsEnd });

            // a list that is not all numbers deletes nothing
            Assert.Equal("更新失败", _immune.DeleteProcedure(ids[0] + ",x"));
            Assert.Equal("0", _immune.DeleteProcedure(ids[0] + "," + ids[1]));
            Assert.Equal(new[] { ids[2] }, _immune.QueryByPage(_farm.Dept, null, null, 0, 10, 1).Select(p => p.ID));
            Assert.Null(_immune.GetProcedure(ids[0]));
        }

        [Fact]
        public void InForceOnADateCountedAsListed()
        {
            Vaccine("猪瘟疫苗");
            // a fixed span; every year from 1 March to 30 April; every year from 1 November over the new year to 28 February
            List<int> ids = Insert(Procedure("定点", 203, 20260120, 20261231), Procedure("春季", 203, 301, 430), Procedure("冬季", 203, 1101, 228));
            Func<int, int[]> listed = date => _immune.QueryEffByPage(_farm.Dept, null, null, 0, date, 10, 1).Select(p => p.ID).OrderBy(i => i).ToArray();
            // 15 Feb 2026: the fixed span began in an earlier month, on a later day of it; winter still runs
            Assert.Equal(new[] { ids[0], ids[2] }, listed(20260215));
            Assert.Equal(2, _immune.QueryEffCount(_farm.Dept, null, null, 0, 20260215));
            Assert.Equal(new[] { ids[0], ids[1] }, listed(20260410));
            Assert.Equal(2, _immune.QueryEffCount(_farm.Dept, null, null, 0, 20260410));
            Assert.Equal(new[] { ids[2] }, listed(20270105));
            Assert.Equal(1, _immune.QueryEffCount(_farm.Dept, null, null, 0, 20270105));
            Assert.Equal(new[] { ids[2] }, listed(20260110));
            Assert.Equal(1, _immune.QueryEffCount(_farm.Dept, "冬", null, 203, 20260110));
        }

        [Fact]
        public void TipsFallDueByDaysFromThePigsDateAndTheDosesGiven()
        {
            int vaccine = Vaccine("猪瘟疫苗");
            // a yearly cycle from 1 January: 2 doses, 3 days apart, 7 to 14 days after weaning
            List<int> ids = Insert(Procedure("断奶免疫", 102), Procedure("妊娠免疫", 205, effect: 0, times: 1, apart: 0));
            int s1 = _farm.Breeder("S1", _farm.SowSty, sowStatus: "2"), s2 = _farm.Breeder("S2", _farm.SowSty, sowStatus: "2"), s3 = _farm.Breeder("S3", _farm.SowSty),
                s4 = _farm.Breeder("S4", _farm.SowSty), s5 = _farm.Breeder("S5", _farm.SowSty);
            _farm.Breeder("B1", _farm.BoarSty, "1", "2");
            Action<string, DateTime> wean = (ear, time) => DataOperation.ExecuteSql("insert into Wean (DeptID, SowEarNumber, WeanTime) values (" + _farm.Dept + ", '" + ear + "', " + FarmRows.Sql(time) + ")");
            // 20 June: weaned from 6 June to 14 June 0:00 is in the window
            wean("S1", Day.AddDays(-10));
            wean("S2", Day.AddDays(-7));
            wean("S3", Day.AddDays(-12));
            wean("S4", Day.AddDays(-12));
            wean("S5", Day.AddDays(-4));
            Dose(vaccine, "Breeder", s1, Day.AddDays(-1), -1);          // voided
            Dose(vaccine, "Breeder", s2, Day.AddDays(-1));              // too recent
            Dose(vaccine, "Breeder", s3, new DateTime(2025, 12, 20));   // the cycle before
            Dose(vaccine, "Breeder", s3, Day.AddDays(-8));
            Dose(vaccine, "Breeder", s4, new DateTime(2026, 2, 1));     // two in this cycle: done
            Dose(vaccine, "Breeder", s4, Day.AddDays(-8));
            Dose(vaccine, "PigSty", s5, Day.AddDays(-8));               // a pen, not the sow

            List<DB_Tips> due = _immune.Tips(_farm.Dept, ids[0].ToString(), Day.AddHours(15));
            Assert.Equal(new[] { "S1", "S3" }, due.Select(t => t.EarNumber).OrderBy(e => e));
            DB_Tips t1 = due.Single(t => t.EarNumber == "S1");
            Assert.Equal(new object[] { s1, "Breeder", "母猪舍", 1, "断奶时间", Day.AddDays(-10), 0, "断奶免疫", ids[0], vaccine, "猪瘟疫苗", "头份", 2, 2m, "肌注" },
                new object[] { t1.ID, t1.UseType, t1.StyNumber, t1.Amount, t1.Type, t1.TypeTime, t1.UseTime, t1.ImmuneName, t1.ImmuneID, t1.ArticleID, t1.ArticleName, t1.ArticleUnit, t1.TotleTime, t1.UseAmount, t1.Remark });
            Assert.Equal(1, due.Single(t => t.EarNumber == "S3").UseTime);
            // one day on, S1 (weaned 11 days before) is still due, S3 too: its dose is 9 days old
            Assert.Equal(new[] { "S1", "S3" }, _immune.Tips(_farm.Dept, ids[0].ToString(), Day.AddDays(1)).Select(t => t.EarNumber).OrderBy(e => e));
            // 8 days on only S5 (weaned 12 days before) is in the window: the dose of the pen with her ID is not hers
            Assert.Equal(new[] { "S5" }, _immune.Tips(_farm.Dept, ids[0].ToString(), Day.AddDays(8)).Select(t => t.EarNumber));

            // by status: pregnant sows (status 2), one dose a day; S2 had hers today; a 0 in the list is skipped
            Dose(vaccine, "Breeder", s2, Day.AddHours(8));
            List<DB_Tips> both = _immune.Tips(_farm.Dept, "0," + ids[0] + "," + ids[1], Day);
            Assert.Equal(new[] { "S1", "S1", "S3" }, both.Select(t => t.EarNumber).OrderBy(e => e));
            DB_Tips pregnant = both.Single(t => t.ImmuneID == ids[1]);
            Assert.Equal(new object[] { s1, "妊娠母猪", null, 0 }, new object[] { pregnant.ID, pregnant.Type, pregnant.TypeTime, pregnant.UseTime });
            // the next day her dose is of the cycle before
            Assert.Equal(new[] { "S1", "S2" }, _immune.Tips(_farm.Dept, ids[1].ToString(), Day.AddDays(1)).Select(t => t.EarNumber).OrderBy(e => e));
        }

        [Fact]
        public void TipsOfPigletGroupsFollowTheirPens()
        {
            int vaccine = Vaccine("猪瘟疫苗");
            int id = Insert(Procedure("仔猪免疫", 101))[0];
            Action<string, DateTime, DateTime?> group = (number, born, end) => DataOperation.ExecuteSql("insert into PigGroup (DeptID, PigGroupNumber, CreateTime, BornDate, CreatePigStyID, NowPigStyID, EndTime) values ("
                + _farm.Dept + ", '" + number + "', " + FarmRows.Sql(born) + ", " + FarmRows.Sql(born) + ", " + _farm.PigletSty + ", " + _farm.FatSty + ", " + FarmRows.Sql(end) + ")");
            // born 10 days before, in the piglet pen, moved to the fattening pen 5 days before
            group("G1", Day.AddDays(-10), null);
            group("G2", Day.AddDays(-10), Day.AddDays(-1));   // ended
            group("G3", Day.AddDays(-30), null);              // too old
            DataOperation.ExecuteSql("insert into GroupMoveSty (DeptID, GroupNumber, PigStyID, IntoPigStyID, MoveTime) values (" + _farm.Dept + ", 'G1', "
                + _farm.PigletSty + ", " + _farm.FatSty + ", " + FarmRows.Sql(Day.AddDays(-5)) + ")");
            // a dose in the piglet pen while the group was there counts, one after it left does not
            Dose(vaccine, "PigSty", _farm.PigletSty, Day.AddDays(-8));
            Dose(vaccine, "PigSty", _farm.PigletSty, Day.AddDays(-4));

            DB_Tips tip = _immune.Tips(_farm.Dept, id.ToString(), Day).Single();
            Assert.Equal(new object[] { _farm.FatSty, "PigSty", "育肥舍", "-", 5, "出生时间", Day.AddDays(-10), 1, id },
                new object[] { tip.ID, tip.UseType, tip.StyNumber, tip.EarNumber, tip.Amount, tip.Type, tip.TypeTime, tip.UseTime, tip.ImmuneID });
            // a second dose in the pen it is in now completes the cycle
            Dose(vaccine, "PigSty", _farm.FatSty, Day.AddDays(-3));
            Assert.Empty(_immune.Tips(_farm.Dept, id.ToString(), Day));
            // cycles from a day that June 2026 lacks: monthly on the 31st, yearly on 29 February
            List<int> ids = Insert(Procedure("月免疫", 101, effect: 31), Procedure("闰日免疫", 101, effect: 229));
            Assert.Empty(_immune.Tips(_farm.Dept, ids[0] + "," + ids[1], Day));
        }
    }

    /// <summary>ISPigWorth through WCF against PostgreSQL: the base figures, valuations with their rows by pig type, their rises, edit and delete.</summary>
    [Collection("server")]
    public class SPigWorthTests
    {
        readonly ISPigWorth _worth = Farm.Channel<ISPigWorth>("SPigWorth");
        readonly Farm _farm = new Farm();

        DB_PigWorthByType Row(string type, int amount, decimal weight, int priceType, decimal price) =>
            new DB_PigWorthByType { DeptID = _farm.Dept, PigTypeName = type, Amount = amount, TotalWeight = weight, PriceTypeID = priceType, Price = price };

        [Fact]
        public void ValuationsByPigTypeWithTheirRises()
        {
            DateTime today = DateTime.Today;
            _farm.Breeder("S1", _farm.SowSty, birthday: today.AddDays(-300), weight: 150);
            _farm.Breeder("S2", _farm.SowSty, birthday: today.AddDays(-400), weight: 170);
            _farm.Breeder("S3", _farm.SowSty, birthday: today.AddDays(-900), weight: 190, online: "0");
            _farm.Breeder("B1", _farm.BoarSty, "1", birthday: today.AddDays(-500), weight: 250);
            DataOperation.ExecuteSql("insert into PigGroup (DeptID, PigGroupNumber, BornDate, NowPigStyID, EndTime) values (" + _farm.Dept + ", 'G1', "
                + FarmRows.Sql(today.AddDays(-100)) + ", " + _farm.FatSty + ", null), (" + _farm.Dept + ", 'G0', " + FarmRows.Sql(today.AddDays(-300)) + ", " + _farm.FatSty + ", " + FarmRows.Sql(today) + ");"
                + "insert into PigWeighing (DeptID, PigStyID, Amount, Weight, OptTime, State) values (" + _farm.Dept + ", " + _farm.FatSty + ", 5, 250, " + FarmRows.Sql(today.AddDays(-20)) + ", 0),"
                + " (" + _farm.Dept + ", " + _farm.FatSty + ", 4, 240, " + FarmRows.Sql(today.AddDays(-2)) + ", 0)");

            // breeders on the farm by sex; the fattening pen's 5 pigs at its last weighing's 60 kg, its live group 100 days old
            List<F_PigWorth> base0 = _worth.GetPigWorth_Base(_farm.Dept);
            Assert.Equal(new[] { "种公猪", "种母猪", "仔猪", "育肥" }, base0.Select(b => b.PigTypeName));
            Assert.Equal(new int?[] { 1, 2, 0, 5 }, base0.Select(b => b.Amount));
            Assert.Equal(new decimal?[] { 500, 350, null, 100 }, base0.Select(b => b.AVGFeedDays));
            Assert.Equal(new decimal?[] { 250, 320, null, 300 }, base0.Select(b => b.TotalWeight));
            Assert.All(base0, b => Assert.Equal(new object[] { 0, null }, new object[] { b.PriceTypeID, b.Price }));

            // worth: a head's price times the head count (price type 0), else a kilogram's times the weight
            Assert.Equal("成功插入2条数据", _worth.InsertList(new List<DB_PigWorthByType> { Row("种母猪", 2, 320, 0, 3000), Row("育肥", 5, 300, 1, 20) }, "六月"));
            int first = _worth.GetPigTypeWorthListByPage(_farm.Dept, null, 10, 1).Single().ID;
            DataOperation.ExecuteSql("update PigWorth set CreateTime = CreateTime - interval '1 day' where DeptID=" + _farm.Dept
                + "; update PigWorthByType set CreateTime = CreateTime - interval '1 day' where DeptID=" + _farm.Dept);
            // the next base takes the prices of the last valuation
            List<F_PigWorth> base1 = _worth.GetPigWorth_Base(_farm.Dept);
            Assert.Equal(new object[] { 1, 20m, 0, 3000m }, new object[] { base1[3].PriceTypeID, base1[3].Price, base1[1].PriceTypeID, base1[1].Price });

            Assert.Equal("成功插入2条数据", _worth.InsertList(new List<DB_PigWorthByType> { Row("种母猪", 3, 480, 0, 3000), Row("育肥", 4, 300, 1, 25) }, "七月"));
            List<DB_PigWorth> heads = _worth.GetPigTypeWorthListByPage(_farm.Dept, null, 10, 1);
            Assert.Equal(first, heads[0].ID);
            DB_PigWorth h1 = heads[0], h2 = heads[1];
            Assert.Equal(new object[] { 7, 620m, 12000m, 0m, 0m, 0m, "六月" }, new object[] { h1.PigAmount, h1.PigWeight, h1.PigWorth, h1.AmountRisePercent, h1.WeightRisePercent, h1.WorthRisePercent, h1.Remark });
            // rises on the one before: (780-620)/620, (16500-12000)/12000
            Assert.Equal(new object[] { 7, 780m, 16500m, 0m, 0.2581m, 0.375m }, new object[] { h2.PigAmount, h2.PigWeight, h2.PigWorth, h2.AmountRisePercent, h2.WeightRisePercent, h2.WorthRisePercent });

            string todayText = today.ToString("yyyy-MM-dd");
            Assert.Equal(new[] { 2, 1, 1 }, new[] { _worth.GetPigWorth(_farm.Dept, null), _worth.GetPigWorth(_farm.Dept, todayText), _worth.GetPigWorth(_farm.Dept, today.AddDays(-1).ToString("yyyy-MM-dd")) });
            Assert.Equal(new[] { h2.ID }, _worth.GetPigTypeWorthListByPage(_farm.Dept, todayText, 10, 1).Select(h => h.ID));
            // the rows' time is their valuation's, to the second
            Assert.Equal(new[] { 2, 1, 2, 0 }, new[] { _worth.GetPigWorthDetailCount(_farm.Dept, h2.ID, null, null), _worth.GetPigWorthDetailCount(_farm.Dept, h2.ID, "育肥", null),
                _worth.GetPigWorthDetailCount(_farm.Dept, h2.ID, null, h2.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss")), _worth.GetPigWorthDetailCount(_farm.Dept + 1, h2.ID, null, null) });
            List<DB_PigWorthByType> rows1 = _worth.GetPigTypeWorthDetailListByPage(_farm.Dept, h1.ID, null, null, 10, 1);
            Assert.Equal(new[] { "种母猪", "育肥" }, rows1.Select(r => r.PigTypeName));
            Assert.Equal(h1.CreateTime, rows1[0].CreateTime);
            Assert.Equal(25m, _worth.GetDetailsByID(_worth.GetPigTypeWorthDetailListByPage(_farm.Dept, h2.ID, "育肥", null, 10, 1).Single().ID).Price);

            // editing the first one's rows sums it anew and gives the next one its rise on it: (16500-15000)/15000
            rows1[1].Price = 30;
            Assert.Equal("成功更新2条数据", _worth.UpdatePigWorthDetails(rows1, "六月改"));
            heads = _worth.GetPigTypeWorthListByPage(_farm.Dept, null, 10, 1);
            Assert.Equal(new object[] { 15000m, "六月改", 0m }, new object[] { heads[0].PigWorth, heads[0].Remark, heads[0].WorthRisePercent });
            Assert.Equal(new object[] { 0.2581m, 0.1m }, new object[] { heads[1].WeightRisePercent, heads[1].WorthRisePercent });

            // the first day's rows, then its header: the next one has none before it
            Assert.Equal("成功删除2条数据", _worth.DeleteDetails(_farm.Dept, today.AddDays(-1).ToString("yyyy-MM-dd")));
            Assert.Equal(0, _worth.GetPigWorthDetailCount(_farm.Dept, h1.ID, null, null));
            Assert.True(_worth.DeletePigWorth(_farm.Dept, h1.ID));
            DB_PigWorth left = _worth.GetPigTypeWorthListByPage(_farm.Dept, null, 10, 1).Single();
            Assert.Equal(new object[] { h2.ID, 0m, 0m }, new object[] { left.ID, left.WeightRisePercent, left.WorthRisePercent });
            Assert.Equal("成功删除3条数据", _worth.DeletePigWorthByIDs(_farm.Dept, h2.ID.ToString()));
            Assert.Equal(new[] { 0, 0 }, new[] { _worth.GetPigWorth(_farm.Dept, null), _worth.GetPigWorthDetailCount(_farm.Dept, h2.ID, null, null) });
        }
    }

    /// <summary>ISowProDuctGradeOp through WCF against PostgreSQL: the sows with their grade.</summary>
    [Collection("server")]
    public class SowProDuctGradeOpTests
    {
        readonly ISowProDuctGradeOp _grades = Farm.Channel<ISowProDuctGradeOp>("SowProDuctGradeOp");
        readonly Farm _farm = new Farm();

        [Fact]
        public void SowsWithTheirGrade()
        {
            DataOperation.ExecuteSql("insert into CorpCode (CorpID, CodeTypeCode, CodeCode, CodeName) values ('T" + _farm.Dept + "', 'Rating', '2', '一级')");
            _farm.Breeder("S-01", _farm.SowSty, rating: "1", births: 3);
            _farm.Breeder("S-02", _farm.PigletSty, rating: "2", births: 1);
            _farm.Breeder("B-01", _farm.BoarSty, "1", rating: "1");
            Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { _grades.GetGradeList(_farm.Dept, null, null), _grades.GetGradeList(_farm.Dept, "母猪", null),
                _grades.GetGradeList(_farm.Dept, null, "s-02"), _grades.GetGradeList(_farm.Dept + 1, null, null) });
            List<V_SowProductGrade> page = _grades.GetGradeListByPage(_farm.Dept, null, "S-", 10, 1);
            Assert.Equal(new[] { "S-01:母猪舍:特级:3", "S-02:仔猪舍:一级:1" }, page.Select(g => g.EarNumber + ":" + g.PigstyNumber + ":" + g.Rating + ":" + g.BirthTimes).OrderBy(s => s));
            Assert.Single(_grades.GetGradeListByPage(_farm.Dept, null, null, 1, 2));
        }
    }
}
