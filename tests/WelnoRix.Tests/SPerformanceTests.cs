/*
 * Exercises the performance standard, scale and staff services over WCF channels, with each test
 * on a fresh Farm whose department scopes every call. Standards come first, because scales and
 * staff assignments carry a standard that is fetched back with GetOne, and schemes are looked up
 * through GetSchemeList, so a scheme must be visible to the farm before a standard can use it. The
 * list calls share one pattern: a Hashtable of @-named filters that always holds @DeptID, a list
 * of ORDER BY entries, then a page size and a page index. A page size of 0 returns every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISPerformanceStandard, ISPerformanceScale and ISPerformanceStaff through WCF against PostgreSQL, in a farm of their own.</summary>
    [Collection("server")]
    public class SPerformanceTests
    {
        /// <summary>
        /// Each channel comes from Farm.Channel. The string is the service path the channel is
        /// opened on.
        /// </summary>
        readonly ISPerformanceStandard _standards = Farm.Channel<ISPerformanceStandard>("SPerformanceStandard");
        readonly ISPerformanceScale _scales = Farm.Channel<ISPerformanceScale>("SPerformanceScale");
        readonly ISPerformanceStaff _staff = Farm.Channel<ISPerformanceStaff>("SPerformanceStaff");
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own Farm: a new
        /// department with its own seeded sties, codes and corp ID.
        /// </summary>
        readonly Farm _farm = new Farm();
        /// <summary>
        /// A fixed insert time, so InsertTime can be compared for exact equality after a round
        /// trip.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 6, 1);

        Hashtable Query(params object[] pairs)
        {
            Hashtable query = new Hashtable { { "@DeptID", _farm.Dept } };
            for (int i = 0; i < pairs.Length; i += 2) query[pairs[i]] = pairs[i + 1];
            return query;
        }

        /// <summary>
        /// Single throws unless exactly one scheme with that name is visible to the farm.
        /// </summary>
        PerformanceScheme Scheme(string name) => _standards.GetSchemeList(_farm.Dept).Single(s => s.SchemeName == name);

        PerformanceStandard Standard(string scheme, decimal month, int order = 1) => new PerformanceStandard
        {
            Dept = new Department { ID = _farm.Dept }, Scheme = Scheme(scheme), WeekValue = month / 4, MonthValue = month, QuarterValue = month * 3,
            HalfYearValue = month * 6, YearValue = month * 12, OrderNumber = order, ExtraCode = "", ExtraValue = "", Remark = "r", UserID = 1, InsertTime = Day
        };

        [Fact]
        public void StandardsOnSchemesWithFiltersOrderAndPages()
        {
            // Adds one scheme owned by this farm through WhoUse and one owned by '-1', so the
            // listing below can show that it includes the first and leaves out the second.
            DataOperation.ExecuteSql("insert into PerformanceScheme (SchemeName, SchemeUnit, WhoUse) values ('本场指标', '头', '" + _farm.Dept + "'), ('他场指标', '头', '-1')");
            List<string> names = _standards.GetSchemeList(_farm.Dept).Select(s => s.SchemeName).ToList();
            Assert.Equal(27, names.Count);
            Assert.Contains("本场指标", names);
            Assert.DoesNotContain("他场指标", names);
            Assert.Equal("头", Scheme("配种头数").SchemeUnit);

            // With no standards yet, GetMaxID reports 0 for the farm.
            Assert.Equal(0, _standards.GetMaxID(_farm.Dept));
            int first = _standards.Insert(Standard("配种头数", 40, 2));
            Assert.True(first > 0);
            Assert.Equal(first, _standards.GetMaxID(_farm.Dept));
            // InsertList returns the ID of the last row it inserted. It must exceed first + 1
            // because two rows follow the first one. An empty list returns 0.
            int last = _standards.InsertList(new List<PerformanceStandard> { Standard("分娩窝数", 30, 1), Standard("本场指标", 8, 3) });
            Assert.True(last > first + 1);
            Assert.Equal(0, _standards.InsertList(new List<PerformanceStandard>()));

            // hydrated with its department and scheme; filters, order, pages (0 = all) and the count agree
            PerformanceStandard one = _standards.GetOne(_farm.Dept, first);
            Assert.Equal(new object[] { _farm.Dept, "配种头数", "头", 10m, 40m, 480m, 2, Day }, new object[] { one.Dept.ID, one.Scheme.SchemeName, one.Scheme.SchemeUnit, one.WeekValue, one.MonthValue, one.YearValue, one.OrderNumber, one.InsertTime });
            // Order numbers 1, 2 and 3 belong to 分娩窝数, 配种头数 and 本场指标, and a page size of 0 returns
            // all three.
            Assert.Equal(new[] { "分娩窝数", "配种头数", "本场指标" }, _standards.GetList(Query(), new List<string> { "OrderNumber ASC" }, 0, 0).Select(s => s.Scheme.SchemeName));
            // In descending order the rows are 3, 2, 1. Page 2 at size 2 therefore holds only
            // order 1.
            Assert.Equal(new[] { "分娩窝数" }, _standards.GetList(Query(), new List<string> { "OrderNumber DESC" }, 2, 2).Select(s => s.Scheme.SchemeName));
            // Page 2 at size 1 in ascending order is the second row, order 2.
            Assert.Equal(new[] { "配种头数" }, _standards.GetList(Query(), new List<string> { "OrderNumber ASC" }, 1, 2).Select(s => s.Scheme.SchemeName));
            // The scheme name filter matches by substring. "配种" matches only 配种头数, because 配种分娩率
            // has no standard yet. A lone single quote counts 0 rows instead of failing.
            Assert.Equal(new[] { 3, 1, 1, 0 }, new[] { _standards.GetRecordCount(Query()), _standards.GetRecordCount(Query("@SchemeName", "配种")), _standards.GetRecordCount(Query("@SchemeName", "本场")), _standards.GetRecordCount(Query("@SchemeName", "'")) });
            // An order entry with extra text after the column still returns only the one row
            // matching the filter.
            Assert.Equal(first, _standards.GetList(Query("@SchemeName", "配种"), new List<string> { "ID; drop table Staff" }, 10, 1).Single().ID);
            Assert.Equal(new[] { first }, _standards.GetStandardByScheme(_farm.Dept, Scheme("配种头数")).Select(s => s.ID));
            // Each scheme used by a standard appears once. Both sides are sorted, because the
            // service's order is not checked.
            Assert.Equal(new[] { "配种头数", "分娩窝数", "本场指标" }.OrderBy(n => n), _standards.GetSchemeByDistinctStandard(_farm.Dept).Select(s => s.SchemeName).OrderBy(n => n));
            Assert.Equal("配种分娩率", _standards.GetSchemeOne(_farm.Dept, Scheme("配种分娩率").ID).SchemeName);

            one.MonthValue = 44;
            one.Scheme = Scheme("配种分娩率");
            Assert.True(_standards.Update(one));
            one = _standards.GetOne(_farm.Dept, first);
            // Update stores what it is sent: WeekValue stays 10 after MonthValue becomes 44, so
            // derived values are not recomputed on the server.
            Assert.Equal(new object[] { 44m, "配种分娩率", 10m }, new object[] { one.MonthValue, one.Scheme.SchemeName, one.WeekValue });
            // Delete takes a comma-separated ID list. Removing the first and last rows leaves the
            // middle one, and an empty list returns false.
            Assert.True(_standards.Delete(first + "," + last));
            Assert.Equal(1, _standards.GetRecordCount(Query()));
            Assert.False(_standards.Delete(""));
        }

        [Fact]
        public void ScalesAndStaffOnAStandard()
        {
            // The order number defaults to 1. This standard is fetched back so that every scale
            // and assignment below carries the same hydrated object.
            int standard = _standards.Insert(Standard("配种头数", 40));
            PerformanceStandard std = _standards.GetOne(_farm.Dept, standard);
            // Builds a scale on the standard for a period code, with a value band from min to max
            // and the result it gives.
            Func<string, decimal, decimal, decimal, PerformanceScale> scale = (period, min, max, result) => new PerformanceScale
            {
                Dept = new Department { ID = _farm.Dept }, Standard = std, Period = period, MinValue = min, MaxValue = max, ResultValue = result, Remark = "", UserID = 1, InsertTime = Day
            };
            int low = _scales.Insert(scale("M", 0, 30, 60));
            Assert.Equal(low, _scales.GetMaxID(_farm.Dept));
            // Like standards, InsertList returns the last new ID, which is then the department's
            // maximum.
            int high = _scales.InsertList(new List<PerformanceScale> { scale("M", 30, 50, 100), scale("Q", 0, 120, 80) });
            Assert.Equal(high, _scales.GetMaxID(_farm.Dept));

            // a scale carries its department and its standard with the standard's scheme; the reference count before a delete
            PerformanceScale got = _scales.GetOne(_farm.Dept, low);
            Assert.Equal(new object[] { _farm.Dept, standard, "配种头数", "M", 30m, 60m }, new object[] { got.Dept.ID, got.Standard.ID, got.Standard.Scheme.SchemeName, got.Period, got.MaxValue, got.ResultValue });
            // All three scales hang on one standard. An ID one past it matches none here, and
            // GetScaleByStandard agrees with the count.
            Assert.Equal(new[] { 3, 3, 0, 3 }, new[] { _scales.GetRecordCount(Query("@StandardID", standard)), _scales.GetRecordCount(Query("@SchemeName", "配种")),
                _scales.GetRecordCount(Query("@StandardID", standard + 1)), _scales.GetScaleByStandard(_farm.Dept, std).Count });
            // Sorted by Period descending, then ResultValue descending: Q (80), then M (100), then
            // M (60).
            Assert.Equal(new[] { 80m, 100m, 60m }, _scales.GetList(Query(), new List<string> { "Period DESC", "ResultValue DESC" }, 0, 0).Select(s => s.ResultValue));
            Assert.Equal(new[] { "配种头数" }, _scales.GetSchemeByScale(_farm.Dept).Select(s => s.SchemeName));
            got.ResultValue = 65;
            Assert.True(_scales.Update(got));
            Assert.Equal(65m, _scales.GetOne(_farm.Dept, low).ResultValue);
            // Deleting the low scale leaves the two that InsertList added.
            Assert.True(_scales.Delete(low.ToString()));
            Assert.Equal(2, _scales.GetRecordCount(Query()));

            // workers of the farm's company; assignments with their worker, standard and department
            DataOperation.ExecuteSql("insert into Staff (RealName, CorpID) values ('张三', 'T" + _farm.Dept + "'), ('李四', 'T" + _farm.Dept + "'), ('外人', 'X')");
            IList<Worker> workers = _staff.GetWorkerByDept(_farm.Dept);
            Assert.Equal(new[] { "张三", "李四" }, workers.Select(w => w.RealName));
            Assert.Equal(2, _staff.GetWorkerCountByDept(_farm.Dept));
            Func<Worker, string, PerformanceStaff> assign = (worker, period) => new PerformanceStaff
            {
                Dept = new Department { ID = _farm.Dept }, Standard = std, Worker = worker, Period = period, Remark = "", UserID = 1, InsertTime = Day
            };
            int staffMax = _staff.InsertList(workers.Select(w => assign(w, "M")).ToList());
            Assert.Equal(staffMax, _staff.GetMaxID(_farm.Dept));
            // Counts filtered by worker name, scheme name and standard. The farm has no assignment
            // on a 分娩 scheme, so that count is 0.
            Assert.Equal(new[] { 2, 1, 2, 2, 0 }, new[] { _staff.GetRecordCount(Query()), _staff.GetRecordCount(Query("@StaffName", "张")), _staff.GetRecordCount(Query("@SchemeName", "配种")),
                _staff.GetRecordCount(Query("@StandardID", standard)), _staff.GetRecordCount(Query("@SchemeName", "分娩")) });
            IList<PerformanceStaff> list = _staff.GetList(Query("@StaffName", "李"), new List<string> { "ID ASC" }, 10, 1);
            Assert.Equal(new object[] { "李四", "配种头数", _farm.Dept, "M" }, new object[] { list.Single().Worker.RealName, list[0].Standard.Scheme.SchemeName, list[0].Dept.ID, list[0].Period });
            Assert.Equal(2, _staff.GetStaffByStandard(_farm.Dept, std).Count);
            Assert.Equal(staffMax, _staff.GetStaffByStaff(_farm.Dept, workers[1].ID).Single().ID);
            PerformanceStaff change = _staff.GetOne(_farm.Dept, staffMax);
            change.Period = "Q";
            // UpdateList saves the changed period, which is read back afterwards.
            Assert.True(_staff.UpdateList(new List<PerformanceStaff> { change }));
            Assert.Equal("Q", _staff.GetOne(_farm.Dept, staffMax).Period);
            Assert.True(_staff.Delete(staffMax.ToString()));
            // After the delete, GetOne returns null rather than throwing.
            Assert.Null(_staff.GetOne(_farm.Dept, staffMax));
        }
    }
}
