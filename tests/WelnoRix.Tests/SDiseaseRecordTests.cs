/*
 * Tests disease records, sick info and sick recipes through three WCF channels, each test working
 * in a new farm. Records are stored as a header plus detail rows that point to disease objects
 * inserted directly with a type. Insert, update and delete are checked together with the list
 * filters and the joined page rows built from the details. The sick info and recipe services
 * answer with message strings, and the tests compare those strings and the counts inside them.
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
    /// <summary>ISDiseaseRecord, ISickInfoOp and ISickRecipeOp through WCF against PostgreSQL; each test in a farm of its own.</summary>
    [Collection("server")]
    public class SDiseaseRecordTests
    {
        /// <summary>
        /// Each test instance opens its own channels and Farm, so no test sees another's rows.
        /// </summary>
        readonly ISDiseaseRecord _records = Farm.Channel<ISDiseaseRecord>("SDiseaseRecord");
        readonly ISickInfoOp _sick = Farm.Channel<ISickInfoOp>("SickInfoOp");
        readonly ISickRecipeOp _recipes = Farm.Channel<ISickRecipeOp>("SickRecipeOp");
        readonly Farm _farm = new Farm();
        static readonly DateTime Day = new DateTime(2026, 5, 10);

        /// <summary>
        /// Inserts a disease object directly. Type 1 objects count as causes for type-1 records and
        /// type 0 objects as prescriptions, as the page row check shows; type 2 is neither.
        /// </summary>
        int Obj(int type, string name) => DataOperation.Insert("DiseaseObject", new DB_DiseaseObject { DeptID = _farm.Dept, ObjType = type, ObjName = name });
        /// <summary>
        /// ID 0 adds a new detail; a nonzero ID rewrites that detail on update.
        /// </summary>
        DB_DiseaseDetail Detail(int obj, string results, int id = 0) => new DB_DiseaseDetail { ID = id, DeptID = _farm.Dept, ObjID = obj, Results = results };
        DB_DiseaseRecord Record(int type, string name, DateTime time, int sty, string ear = "", string pigType = "母猪") =>
            new DB_DiseaseRecord { DeptID = _farm.Dept, ObjType = type, RecordName = name, OptTime = time, PigStyID = sty, PigEarNumber = ear, PigType = pigType, OptAmount = 1, OptUser = "张三", CreateTime = Day };
        /// <summary>
        /// insertDisRecord returns the header ID first and then the detail IDs.
        /// </summary>
        int Insert(DB_DiseaseRecord record, params DB_DiseaseDetail[] details) => _records.insertDisRecord(record, details.ToList())[0];
        /// <summary>
        /// Wraps getDisRecordCount with all filters optional so each check sets only one.
        /// </summary>
        int Count(string name = null, string ear = null, string pigType = null, DateTime? from = null, DateTime? to = null, int? sty = null, int? type = null) =>
            _records.getDisRecordCount(name, _farm.Dept, ear, pigType, from, to, sty, type);
        static string Fault(Action call) => Assert.Throws<FaultException<ExceptionDetail>>(call).Message;

        [Fact]
        public void RecordWithDetailsInOneTransaction()
        {
            int fever = Obj(1, "猪瘟"), blue = Obj(1, "蓝耳"), drug = Obj(0, "青霉素"), clean = Obj(2, "消毒液");
            List<int> ids = _records.insertDisRecord(Record(1, "发热", Day, _farm.SowSty, "E01"),
                new List<DB_DiseaseDetail> { Detail(fever, "阳性"), Detail(drug, "好转"), Detail(blue, "阴性"), Detail(clean, "x") });
            // One header and four details give five IDs.
            Assert.Equal(5, ids.Count);
            int id = ids[0];
            DB_DiseaseRecord record = _records.getDisRecord(id);
            Assert.Equal(new object[] { "发热", Day, _farm.SowSty, "E01", 1 }, new object[] { record.RecordName, record.OptTime, record.PigStyID, record.PigEarNumber, record.ObjType });
            List<V_DiseaseDetail> details = _records.getDisRecordDetail(id);
            // Detail IDs come back in insertion order, right after the header's.
            Assert.Equal(ids.Skip(1), details.Select(d => d.ID));
            Assert.All(details, d => Assert.Equal(id, d.RecordID));
            Assert.Equal(new object[] { 0, "青霉素", "好转" }, new object[] { details[1].ObjType, details[1].ObjName, details[1].Results });
            // cause = items of the record's own type, solve = prescriptions
            V_DiseaseRecord row = _records.getDisRecordPage(null, _farm.Dept, null, null, null, null, null, 1, 10, 1).Single();
            // Cause names and results are joined with commas in detail order; the type-2
            // disinfectant appears in neither list.
            Assert.Equal(new[] { "猪瘟,蓝耳", "阳性,阴性", "青霉素", "好转", "母猪舍" }, new[] { row.causeName, row.causeResult, row.solveName, row.solveResult, row.pigstynumber });

            // update: header, a detail rewritten, one added; the others stay
            record.RecordName = "发热复诊";
            // The first detail keeps its ID and is rewritten, and the second has ID 0 so it is
            // added; details not listed are kept.
            _records.updateDisRecord(record, new List<DB_DiseaseDetail> { Detail(fever, "治愈", ids[1]), Detail(drug, "继续") });
            Assert.Equal("发热复诊", _records.getDisRecord(id).RecordName);
            details = _records.getDisRecordDetail(id);
            Assert.Equal(new[] { "治愈", "好转", "阴性", "x", "继续" }, details.Select(d => d.Results));
            Assert.True(_records.updateDisDetail(new DB_DiseaseDetail { ID = ids[3], DeptID = _farm.Dept, RecordID = id, ObjID = blue, Results = "阳性", Realdescribe = "咳嗽" }));
            // Deletes the disinfectant detail and the one just added.
            _records.deleteDisDetail(ids[4] + "," + details[4].ID);
            row = _records.getDisRecordPage(null, _farm.Dept, null, null, null, null, null, 1, 10, 1).Single();
            // Cause results now read "治愈,阳性" after the rewrite of the first cause and the direct
            // update of the second.
            Assert.Equal(new[] { "治愈,阳性", "好转" }, new[] { row.causeResult, row.solveResult });
            // Index 2 is the detail changed by updateDisDetail.
            Assert.Equal("咳嗽", _records.getDisRecordDetail(id)[2].Realdescribe);

            // a failing detail (Results holds 50) leaves no header, and no header change
            string tooLong = new string('x', 60);
            Fault(() => _records.insertDisRecord(Record(1, "失败", Day, _farm.SowSty), new List<DB_DiseaseDetail> { Detail(fever, "ok"), Detail(blue, tooLong) }));
            // The failed insert left no header under that name.
            Assert.Equal(0, Count("失败"));
            record.RecordName = "不应保存";
            Fault(() => _records.updateDisRecord(record, new List<DB_DiseaseDetail> { Detail(fever, tooLong) }));
            Assert.Equal("发热复诊", _records.getDisRecord(id).RecordName);
            // The failed update left both the header and its three details unchanged.
            Assert.Equal(3, _records.getDisRecordDetail(id).Count);
        }

        [Fact]
        public void ListFilters()
        {
            int a = Insert(Record(1, "猪瘟记录", Day.AddHours(15.5), _farm.SowSty, "E001"));
            int b = Insert(Record(1, "蓝耳记录", Day.AddDays(1), _farm.BoarSty, "E002", "公猪"));
            int c = Insert(Record(2, "消毒记录", Day.AddDays(2).AddHours(9), _farm.FatSty));
            // Type 0 counts every type: 3 records.
            Assert.Equal(new[] { 3, 3, 2, 1 }, new[] { Count(), Count(type: 0), Count(type: 1), Count(type: 2) });
            // The ear filter ignores case ("e00" matches two); pigType 母猪 matches a and c.
            Assert.Equal(new[] { 1, 2, 2, 1 }, new[] { Count("猪瘟"), Count(ear: "e00"), Count(pigType: "母猪"), Count(sty: _farm.SowSty) });
            // the end day without a time counts whole
            Assert.Equal(new[] { 2, 1, 0, 1 }, new[] { Count(from: Day.AddDays(1)), Count(to: Day), Count(to: Day.AddHours(12)), Count(from: Day.AddDays(1), to: Day.AddDays(1)) });
            // Another department sees none of this farm's records.
            Assert.Equal(0, _records.getDisRecordCount(null, _farm.Dept + 1, null, null, null, null, null, null));
            // newest first
            Assert.Equal(new[] { c, b }, _records.getDisRecordPage("", _farm.Dept, "", "", null, null, null, null, 2, 1).Select(r => r.ID));
            Assert.Equal(a, _records.getDisRecordPage("", _farm.Dept, "", "", null, null, null, null, 2, 2).Single().ID);
            Assert.Equal(b, _records.getDisRecordPage("记录", _farm.Dept, "E", "公猪", Day, Day.AddDays(1), _farm.BoarSty, 1, 10, 1).Single().ID);

            // Extend: the sty by part of its number
            Assert.Equal(new[] { 3, 1, 2 }, new[] {
                _records.getDisRecordCountExtend(null, _farm.Dept, null, "舍", null, null, null, null),
                _records.getDisRecordCountExtend(null, _farm.Dept, null, "育肥", null, null, null, 0),
                _records.getDisRecordCountExtend("记录", _farm.Dept, "", "", Day, Day.AddDays(2), "", 1) });
            // E001 is record a, which is not in a sty matching "公猪".
            Assert.Equal(0, _records.getDisRecordCountExtend(null, _farm.Dept, "E001", "公猪", null, null, null, null));
            Assert.Equal(new[] { b }, _records.getDisRecordPageExtend(null, _farm.Dept, "E", "猪舍", null, Day.AddDays(1), "公猪", 1, 10, 1).Select(r => r.ID));
            Assert.Equal(new[] { c, a }, _records.getDisRecordPageExtend(null, _farm.Dept, null, null, null, null, "母猪", null, 10, 1).Select(r => r.ID));
            // Page size 1 of the type-2 records gives c in the fat sty.
            Assert.Equal("育肥舍", _records.getDisRecordPageExtend(null, _farm.Dept, null, null, null, null, null, 2, 1, 1).Single().pigstynumber);
        }

        [Fact]
        public void DeleteRecordsWithTheirDetails()
        {
            int obj = Obj(1, "猪瘟");
            int a = Insert(Record(1, "一", Day, _farm.SowSty), Detail(obj, "阳性"), Detail(obj, "阴性"));
            int b = Insert(Record(1, "二", Day, _farm.SowSty), Detail(obj, "阳性"));
            int c = Insert(Record(1, "三", Day, _farm.SowSty), Detail(obj, "阳性"));
            // The 0 in the list matches nothing; a and b go together with their details.
            _records.deleteDisRecord("0," + a + "," + b);
            Assert.Null(_records.getDisRecord(a));
            Assert.Equal(0, DataOperation.GetRecordCount("DiseaseDetail", "RecordID in (" + a + "," + b + ")"));
            Assert.Equal(c, _records.getDisRecordPage(null, _farm.Dept, null, null, null, null, null, null, 10, 1).Single().ID);
            // c and its single detail are untouched.
            Assert.Single(_records.getDisRecordDetail(c));
        }

        [Fact]
        public void SickInfoOperations()
        {
            DB_SickInfo Sick(string name, string describe, DateTime time) => new DB_SickInfo { DeptID = _farm.Dept, SickName = name, Describe = describe, opTime = time };
            Assert.Equal("添加成功", _sick.InsertSick(Sick("猪瘟", "高热", Day.AddHours(8))));
            // The list insert reports the number of rows it added.
            Assert.Equal("成功添加 2 条数据", _sick.InsertSickList(new List<DB_SickInfo> { Sick("蓝耳病", "呼吸困难", Day.AddDays(1)), Sick("腹泻", "it's 拉稀", Day.AddDays(1)) }));
            // The describe filter takes text with an apostrophe; the date filters match the whole
            // day.
            Assert.Equal(new[] { 3, 1, 1, 1, 2, 0 }, new[] { _sick.GetSickInfoCount(_farm.Dept, null, null, null), _sick.GetSickInfoCount(_farm.Dept, "瘟", "", ""),
                _sick.GetSickInfoCount(_farm.Dept, null, "it's", null), _sick.GetSickInfoCount(_farm.Dept, null, null, "2026-05-10"),
                _sick.GetSickInfoCount(_farm.Dept, "", "", "2026-05-11"), _sick.GetSickInfoCount(_farm.Dept, "瘟", null, "2026-05-11") });
            // Two pages of size 2 joined back together give insertion order.
            List<DB_SickInfo> all = _sick.GetSickListByPage(_farm.Dept, null, null, null, 2, 1).Concat(_sick.GetSickListByPage(_farm.Dept, null, null, null, 2, 2)).ToList();
            Assert.Equal(new[] { "猪瘟", "蓝耳病", "腹泻" }, all.Select(s => s.SickName));
            Assert.Equal("蓝耳病", _sick.GetSickListByPage(_farm.Dept, "蓝", null, "2026-05-11", 10, 1).Single().SickName);

            DB_SickInfo got = _sick.GetSickByID(all[0].ID);
            Assert.Equal(new object[] { "猪瘟", "高热", Day.AddHours(8) }, new object[] { got.SickName, got.Describe, got.opTime });
            got.Describe = "高热不退";
            Assert.Equal("修改成功", _sick.UpdateSick(got));
            // Updating an ID that does not exist reports failure.
            Assert.Equal("修改失败", _sick.UpdateSick(new DB_SickInfo { ID = -1 }));
            all.ForEach(s => s.Describe = "改");
            Assert.Equal("成功修改3条数据", _sick.UpdateSickList(all));
            Assert.Equal(3, _sick.GetSickInfoCount(_farm.Dept, null, "改", null));

            Assert.Equal("删除成功", _sick.DeleteSick(all[0].ID));
            // A second delete of the same ID reports failure.
            Assert.Equal("删除失败", _sick.DeleteSick(all[0].ID));
            // A non-number in the list fails the whole batch, and nothing is deleted.
            Assert.Equal("批量删除失败", _sick.DeleteSickList(all[1].ID + ",a"));
            // Spaces after commas are accepted.
            Assert.Equal("成功删除2条数据", _sick.DeleteSickList(all[1].ID + ", " + all[2].ID));
            Assert.Equal(0, _sick.GetSickInfoCount(_farm.Dept, null, null, null));
        }

        [Fact]
        public void SickRecipesAndTheirLines()
        {
            DB_SickRecipe Recipe(string name, int from, int to) => new DB_SickRecipe { DeptID = _farm.Dept, SickRecipeName = name, BeginTime = Day.AddDays(from), EndTime = Day.AddDays(to), Describe = "说明" + name };
            Assert.Equal("添加成功", _recipes.InsertSickRecipe(Recipe("猪瘟方", 0, 5)));
            Assert.Equal("成功添加 2 条数据", _recipes.InsertSickRecipeList(new List<DB_SickRecipe> { Recipe("蓝耳方", 3, 10), Recipe("腹泻方", 1, 2) }));
            // Begin on or after Day+1 gives the 蓝耳 and 腹泻 recipes; end on or before Day+5 gives 猪瘟
            // and 腹泻; with both bounds tightened only 腹泻 remains.
            Assert.Equal(new[] { 3, 1, 1, 2, 2, 1 }, new[] { _recipes.GetRecipeCount(_farm.Dept, null, null, null, null), _recipes.GetRecipeCount(_farm.Dept, "蓝耳", "", "", ""),
                _recipes.GetRecipeCount(_farm.Dept, null, null, null, "说明腹泻"), _recipes.GetRecipeCount(_farm.Dept, null, "2026-05-11", null, null),
                _recipes.GetRecipeCount(_farm.Dept, null, null, "2026-05-15", null), _recipes.GetRecipeCount(_farm.Dept, "方", "2026-05-11", "2026-05-12", null) });
            List<DB_SickRecipe> all = _recipes.GetRecipeListByPage(_farm.Dept, null, null, null, null, 10, 1);
            Assert.Equal(new[] { "猪瘟方", "蓝耳方", "腹泻方" }, all.Select(r => r.SickRecipeName));
            // Page 2 of size 1 is the second recipe.
            Assert.Equal("蓝耳方", _recipes.GetRecipeListByPage(_farm.Dept, null, null, null, null, 1, 2).Single().SickRecipeName);
            DB_SickRecipe recipe = _recipes.GetRecipeByID(all[0].ID);
            recipe.SickRecipeName = "猪瘟方二";
            Assert.Equal("修改成功", _recipes.UpdateSickRecipe(recipe));
            // Only rows that exist are counted; ID -1 is skipped.
            Assert.Equal("成功修改1条数据", _recipes.UpdateSickRecipeList(new List<DB_SickRecipe> { recipe, new DB_SickRecipe { ID = -1 } }));
            Assert.Equal("猪瘟方二", _recipes.GetRecipeByID(recipe.ID).SickRecipeName);

            // An article is inserted directly so recipe lines can join its name and unit.
            int article = DataOperation.Insert("ArticleAttr", new DB_ArticleAttr { deptID = _farm.Dept, name = "阿莫西林", articleModel = "1kg", typeID = 2, unitID = 1 });
            DB_RecipeDetails Line(decimal dosage) => new DB_RecipeDetails { DeptID = _farm.Dept, RecipeID = recipe.ID, ArticleID = article, OneDosage = dosage, unit = 1, state = 1, BeginTime = Day };
            Assert.Equal("添加成功", _recipes.InsertDetail(Line(1.5m)));
            Assert.Equal("成功添加 2 条数据", _recipes.InsertDetailList(new List<DB_RecipeDetails> { Line(2), Line(3) }));
            // A line carrying only its RecipeID is still accepted; it is attached to the second
            // recipe.
            Assert.Equal("成功添加 1 条数据", _recipes.InsertDetailList(new List<DB_RecipeDetails> { new DB_RecipeDetails { RecipeID = all[1].ID } }));
            List<V_RecipeDetails> lines = _recipes.GetRecipeDetailsByPage(recipe.ID, 2, 1);
            // Lines come back in insertion order: page 1 of size 2 holds 1.5 and 2.
            Assert.Equal(new[] { 1.5m, 2m }, lines.Select(l => l.OneDosage.Value));
            Assert.Equal(new[] { "阿莫西林", "千克" }, new[] { lines[0].articleName, lines[0].articleUnitName });
            V_RecipeDetails third = _recipes.GetRecipeDetailsByPage(recipe.ID, 2, 2).Single();
            Assert.Equal(3m, _recipes.GetDetailByID(third.ID).OneDosage);
            List<DB_RecipeDetails> edited = lines.Select(l => _recipes.GetDetailByID(l.ID)).ToList();
            edited.ForEach(l => l.state = 2);
            Assert.Equal("成功修改2条数据", _recipes.UpdateDetailList(edited));
            Assert.Equal(2, _recipes.GetDetailByID(lines[1].ID).state);
            Assert.Equal("删除成功", _recipes.DeleteDetail(third.ID));
            // An empty list deletes nothing and reports failure.
            Assert.Equal("批量删除失败", _recipes.DeleteDetailList(""));
            Assert.Equal("成功删除1条数据", _recipes.DeleteDetailList(lines[0].ID.ToString()));
            Assert.Single(_recipes.GetRecipeDetailsByPage(recipe.ID, 10, 1));

            // a recipe's lines go with it
            Assert.Equal("删除成功", _recipes.DeleteSickRecipe(recipe.ID));
            // Deleting the recipe removed its remaining line.
            Assert.Null(_recipes.GetDetailByID(lines[1].ID));
            // A semicolon-separated list is refused as a whole.
            Assert.Equal("批量删除失败", _recipes.DeleteSickRecipeList("1;2"));
            Assert.Equal("成功删除2条数据", _recipes.DeleteSickRecipeList(all[1].ID + "," + all[2].ID));
            Assert.Equal(0, _recipes.GetRecipeCount(_farm.Dept, null, null, null, null));
            // The bare line on the second recipe went with it too.
            Assert.Equal(0, DataOperation.GetRecordCount("RecipeDetails", "RecipeID=" + all[1].ID));
        }
    }
}
