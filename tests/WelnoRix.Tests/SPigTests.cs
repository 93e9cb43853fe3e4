/*
 * Exercises the pig service over WCF and defines Farm, the per-test fixture that the other test
 * classes in this namespace also use. Farm's constructor seeds a new department in one SQL batch
 * (corp codes, a company, four sties, pens in two of them) and records their IDs. Tests build
 * breeders, transfers and intakes that point at those IDs, call the service, then check its writes
 * directly with DataOperation. Refusals from the service arrive as faults with exception detail,
 * so Fault turns a failing call into its message text for comparison.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using Xunit;

namespace WelnoRix.Tests
{
    /// <summary>ISPig through WCF against PostgreSQL; each test makes a farm of its own (Farm).</summary>
    [Collection("server")]
    public class SPigTests
    {
        readonly ISPig _pig = Farm.Channel<ISPig>("SPig");
        readonly Farm _farm = new Farm();

        /// <summary>
        /// A sow (sex "0") placed in the farm's sow sty and pen. The code fields use the CodeCode
        /// values that Farm seeds, not CorpCode row IDs.
        /// </summary>
        DB_Breeder Breeder(string ear, string sex = "0")
        {
            return new DB_Breeder { EarNumber = ear, NnjydCodd_Sex = sex, PigstyID = _farm.SowSty, PigPalingID = _farm.SowPen, Birthday = new DateTime(2026, 1, 1), IncomeDate = new DateTime(2026, 3, 2),
                NnjydCodu_Variety = "1", NnjydCodu_Source = "1", NnjydCodu_InbreedDegree = "0", NnjydCodu_Rating = "1", NnjydCodd_SowStatus = "0", DeptID = _farm.Dept, UserID = 1 };
        }

        /// <summary>
        /// A transfer of one pig from the given sty into the sow sty.
        /// </summary>
        DB_MoveSty Move(string ear, int from)
        {
            return new DB_MoveSty { EarNumber = ear, PigStyID = from, IntoPigStyID = _farm.SowSty, MoveTime = new DateTime(2026, 3, 2), Amount = 1 };
        }

        /// <summary>
        /// An intake record of change type 1 into the sow sty, priced 1500.
        /// </summary>
        DB_Change Intake(string ear)
        {
            return new DB_Change { EarNumber = ear, PigStyID = _farm.SowSty, ChangeTypeID = 1, ChangeTime = new DateTime(2026, 3, 2), Amount = 1, Price = 1500, NnjydCodd_PriceType = "1" };
        }

        /// <summary>
        /// Asserts that the call throws a FaultException&lt;ExceptionDetail&gt; and returns its
        /// message, so the tests can match the server's error text.
        /// </summary>
        static string Fault(Action call)
        {
            return Assert.Throws<FaultException<ExceptionDetail>>(call).Message;
        }

        [Fact]
        public void CodeListsAndSties()
        {
            Assert.Equal(new[] { "母猪", "公猪" }, _pig.getPigSex().Select(c => c.name));
            Assert.Contains(_pig.getPigVariety(), c => c.ID == 2 && c.name == "大白");
            // The plain code lists are fixed and do not depend on the farm.
            Assert.Equal(3, _pig.getPigRating().Count);
            Assert.Equal(2, _pig.getPigSource().Count);
            Assert.Equal(2, _pig.getPigInbreedDegree().Count);
            Assert.Contains(_pig.getPigOnlineStatus(), c => c.ID == 1 && c.name == "在场");
            Assert.Equal(2, _pig.getPigIsOut().Count);
            Assert.Equal(3, _pig.getPigSowStatus().Count);
            Assert.Equal(2, _pig.getPigPriceType().Count);
            // the _new lists hold the farm's CorpCode row IDs
            Assert.Equal(_farm.Code("Variety", "大白"), _pig.getPigVariety_new(_farm.Dept).Single(c => c.name == "大白").ID);
            // Farm seeds exactly one Source, one InbreedDegree and one Rating code, so each _new
            // list has one entry.
            Assert.Single(_pig.getPigSource_new(_farm.Dept));
            Assert.Single(_pig.getPigInbreedDegree_new(_farm.Dept));
            Assert.Single(_pig.getPigRating_new(_farm.Dept));
            Assert.Equal("种猪公司", _pig.getPigCompany(_farm.Dept).Single().name);
            Assert.True(_pig.getPigChangeType(1).All(c => c.name == "购入" || c.name == "调入"));
            // A change type filter of null returns all six types, while 1 returns only 购入 and 调入.
            Assert.Equal(6, _pig.getPigChangeType(null).Count);
            // With no filters, all four sties that Farm seeds are returned. The single-argument
            // cases below each pick one sty by name.
            Assert.Equal(4, _pig.getPigSty(_farm.Dept, null, null, null).Count);
            Assert.Equal(new[] { "母猪舍" }, _pig.getPigSty(_farm.Dept, 1, 0, null).Select(c => c.name));
            Assert.Equal(new[] { "公猪舍" }, _pig.getPigSty(_farm.Dept, null, 1, null).Select(c => c.name));
            Assert.Equal(new[] { "母猪舍" }, _pig.getPigSty(_farm.Dept, null, null, 1).Select(c => c.name));
        }

        [Fact]
        public void InsertPigByMoveAndByIntake()
        {
            DB_Breeder moved = Breeder("M1");
            moved.NnjydCodu_Variety = _farm.Code("Variety", "大白").ToString();
            moved.NnjydCodu_Source = moved.NnjydCodu_InbreedDegree = moved.NnjydCodu_Rating = moved.NnjydCodu_Variety;
            // The second argument is the user, 7, which the MoveSty row must carry. Type 0 uses
            // the transfer record and type 1 uses the intake record.
            _pig.insertPig_new(_farm.Dept, 7, 0, moved, null, Move("M1", _farm.FatSty));
            _pig.insertPig(_farm.Dept, 7, 1, Breeder("C1"), Intake("C1"), null);
            var pigs = _pig.getBreeder_v(_farm.Dept, "M1,C1").OrderBy(b => b.EarNumber).ToList();
            Assert.Equal(new[] { "C1", "M1" }, pigs.Select(b => b.EarNumber));
            Assert.Equal("2", pigs[1].NnjydCodu_Variety);
            Assert.Equal("母猪舍", pigs[0].PigstyNumber);
            Assert.Equal(1, DataOperation.GetRecordCount("MoveSty", "DeptID=" + _farm.Dept + " and EarNumber='M1' and NnjydCodd_IsPiggy='1' and UserID=7"));
            Assert.Equal(1, DataOperation.GetRecordCount("Change", "DeptID=" + _farm.Dept + " and EarNumber='C1' and ChangeTypeID=1 and Price=1500"));
            // Both pigs enter the sow sty, giving 2. The fat sty starts with Amount 5 from Farm
            // and loses the one pig moved out, leaving 4.
            Assert.Equal(2, DataOperation.Get<DB_PigSty>("PigSty", _farm.SowSty).Amount);
            Assert.Equal(4, DataOperation.Get<DB_PigSty>("PigSty", _farm.FatSty).Amount);
            // Each insert writes one log entry, two in total.
            Assert.Equal(2, _pig.getPigLog(_farm.Dept, "M1").Count + _pig.getPigLog(_farm.Dept, "C1").Count);
            // The ear search matches regardless of case: "m" finds M1.
            Assert.Equal(new[] { "M1" }, _pig.getPigCmb(_farm.Dept, "m").Select(c => c.name));
        }

        [Fact]
        public void InsertPigRefusals()
        {
            _pig.insertPig(_farm.Dept, 1, 1, Breeder("D1"), Intake("D1"), null);
            // The same ear again in the same farm is refused.
            Assert.Contains("已经存在", Fault(() => _pig.insertPig(_farm.Dept, 1, 1, Breeder("D1"), Intake("D1"), null)));
            // A boar (sex "1") cannot go into the sow sty.
            Assert.Equal("猪只性别与舍性别属性不符合", Fault(() => _pig.insertPig(_farm.Dept, 1, 1, Breeder("D2", "1"), Intake("D2"), null)));
            Assert.Equal("不能从种猪舍育种", Fault(() => _pig.insertPig(_farm.Dept, 1, 0, Breeder("D3"), null, Move("D3", _farm.BoarSty))));
            // The piglet sty is seeded with 0 piglets, so there is none to move out.
            Assert.Equal("猪舍[仔猪舍]没有仔猪", Fault(() => _pig.insertPig(_farm.Dept, 1, 0, Breeder("D4"), null, Move("D4", _farm.PigletSty))));
            Assert.Equal("进场数据不正确", Fault(() => _pig.insertPig(_farm.Dept, 1, 1, Breeder("D5"), null, null)));
            // Passing the plain code "1" to insertPig_new fails the row ID conversion.
            Assert.Equal("代码转换失败", Fault(() => _pig.insertPig_new(_farm.Dept, 1, 1, Breeder("D6"), Intake("D6"), null)));
            // Of all the attempts, only D1 was stored.
            Assert.Single(_pig.getBreeder(_farm.Dept, "D1,D2,D3,D4,D5,D6"));
        }

        [Fact]
        public void ImportBreedersMessages()
        {
            // When every pig saves, the reply is only "保存成功".
            Assert.Equal("保存成功", _pig.importBreeders(new[] {
                new BatchAddBreeder { insertType = 1, breederInfo = Breeder("I1"), changeInfo = Intake("I1") },
                new BatchAddBreeder { insertType = 0, breederInfo = Breeder("I2"), moveStyInfo = Move("I2", _farm.FatSty) } }));
            // Each failure adds its own message ending in ";". An earlier failure does not stop
            // later pigs.
            Assert.Equal("耳号【I1】已经存在于该猪场;耳号[I3]的进场记录保存失败;", _pig.importBreeders(new[] {
                new BatchAddBreeder { insertType = 1, breederInfo = Breeder("I1"), changeInfo = Intake("I1") },
                new BatchAddBreeder { insertType = 1, breederInfo = Breeder("I3"), changeInfo = null } }));
            // A transfer record takes its destination pen from the breeder's pen.
            Assert.Equal(1, DataOperation.GetRecordCount("MoveSty", "DeptID=" + _farm.Dept + " and EarNumber='I2' and IntoPalingID=" + _farm.SowPen));
            // a pig whose pen check fails is left out whole, pen counts too; one sent with no record (I3) is saved alone
            Assert.Equal("猪舍[仔猪舍]没有仔猪;耳号[I4]的转舍记录保存失败;", _pig.importBreeders(new[] {
                new BatchAddBreeder { insertType = 0, breederInfo = Breeder("I4"), moveStyInfo = Move("I4", _farm.PigletSty) } }));
            Assert.Equal(new[] { "I3" }, _pig.getBreeder(_farm.Dept, "I3,I4").Select(b => b.EarNumber));
            // The failed transfer left the piglet sty's count untouched.
            Assert.Equal(0, DataOperation.Get<DB_PigSty>("PigSty", _farm.PigletSty).Piggys);
        }

        [Fact]
        public void HistorySaveAndDelete()
        {
            var mating = new Mating_DB { DeptID = _farm.Dept, SowEarNumber = "H1", MatingTime = new DateTime(2026, 1, 5) };
            // History records are refused until the farm has a stocktake.
            Assert.Equal("未找到期初盘点", Fault(() => _pig.Save_Mating(mating)));
            _farm.Stocktake(new DateTime(2026, 2, 1));
            _farm.Stocktake(new DateTime(2026, 5, 1));
            // getPigInventory returns the earliest stocktake, not the latest.
            Assert.Equal(new DateTime(2026, 2, 1), _pig.getPigInventory(_farm.Dept).InventoryDate);
            Assert.True(_pig.Save_Mating(mating));
            Assert.True(_pig.Save_Birth(new Birth_DB { DeptID = _farm.Dept, SowEarNumber = "H1", BirthTime = new DateTime(2026, 1, 20), Piggys = 9 }));
            Assert.True(_pig.Save_Wean(new Wean_DB { DeptID = _farm.Dept, SowEarNumber = "H1", WeanTime = new DateTime(2026, 1, 30), Amount = 8 }));
            // A record dated on the stocktake day itself is refused, so history must come strictly
            // before it.
            Assert.Contains("历史记录登记时间应小于期初盘点", Fault(() => _pig.Save_Mating(new Mating_DB { DeptID = _farm.Dept, MatingTime = new DateTime(2026, 2, 1) })));
            var ids = DataOperation.Select<Mating_DB>("select * from Mating where DeptID=" + _farm.Dept).Select(m => m.ID).ToList();
            var m1 = _pig.getMating(ids.Single());
            Assert.Equal("H1", m1.SowEarNumber);
            m1.BoarEarNumber = "B9";
            // Saving a record that already has an ID updates it rather than adding a new one.
            Assert.True(_pig.Save_Mating(m1));
            Assert.Equal("B9", _pig.getMating(m1.ID).BoarEarNumber);
            int birth = DataOperation.Select<Birth_DB>("select * from Birth where DeptID=" + _farm.Dept).Single().ID;
            int wean = DataOperation.Select<Wean_DB>("select * from Wean where DeptID=" + _farm.Dept).Single().ID;
            Assert.Equal(9, _pig.getBirth(birth).Piggys);
            Assert.Equal(8, _pig.getWean(wean).Amount);
            // && stops at the first false, so the later deletes run only if the earlier ones
            // succeed.
            Assert.True(_pig.Del_Mating(m1.ID) && _pig.Del_Birth(birth) && _pig.Del_Wean(wean));
            // Deleting a record that is already gone faults instead of returning false.
            Assert.Equal("未找到对应记录", Fault(() => _pig.Del_Mating(m1.ID)));
            Assert.Null(_pig.getBirth(birth));
        }

        [Fact]
        public void RenameEarNumber()
        {
            _pig.insertPig(_farm.Dept, 1, 1, Breeder("R1"), Intake("R1"), null);
            _pig.insertPig(_farm.Dept, 1, 1, Breeder("R2"), Intake("R2"), null);
            // Renaming onto an ear that already exists in the farm is refused.
            Assert.Equal("新耳号【R2】已经存在于该猪场", Fault(() => _pig.updatePigEarNumber(_farm.Dept, "R1", "R2")));
            _pig.updatePigEarNumber(_farm.Dept, "R1", "R9");
            Assert.Equal(new[] { "R2", "R9" }, _pig.getBreeder(_farm.Dept, "R1,R2,R9").Select(b => b.EarNumber).OrderBy(e => e));
            // The rename also carries over to the pig's intake record.
            Assert.Equal(1, DataOperation.GetRecordCount("Change", "DeptID=" + _farm.Dept + " and EarNumber='R9'"));
            Assert.Equal("耳号【R1】不存在于该猪场", Fault(() => _pig.updatePigEarNumber(_farm.Dept, "R1", "R3")));
        }
    }

    /// <summary>A farm of its own for one test: dept, corp codes, a company, sties and pens.</summary>
    public class Farm
    {
        /// <summary>
        /// The random department keeps one test's rows apart from every other test's, as long as
        /// two draws do not collide.
        /// </summary>
        public readonly int Dept = new Random().Next(100000, int.MaxValue);
        /// <summary>
        /// Filled in by the constructor from the rows it inserts.
        /// </summary>
        public readonly int SowSty, BoarSty, FatSty, PigletSty, SowPen;

        public Farm()
        {
            // One batch seeds the Dept row with CorpID 'T' plus the department, five CorpCode
            // rows, one company and four sties (the fat sty with Amount 5). It then adds a pen
            // named after its sty plus "1栏", but only for the sties of type 3 and 7, the boar and
            // sow sties.
            DataOperation.ExecuteSql("insert into Dept (ID, CorpID, DeptName) values (" + Dept + ", 'T" + Dept + "', '测试场');"
                + "insert into CorpCode (CorpID, CodeTypeCode, CodeCode, CodeName) values ('T" + Dept + "', 'Variety', '1', '长白'), ('T" + Dept + "', 'Variety', '2', '大白'),"
                + " ('T" + Dept + "', 'Source', '1', '自繁'), ('T" + Dept + "', 'InbreedDegree', '0', '无'), ('T" + Dept + "', 'Rating', '1', '特级');"
                + "insert into Company (CorpID, CompanyName) values ('T" + Dept + "', '种猪公司');"
                + "insert into PigSty (DeptID, PigstyNumber, PigTypeID, Piggys, Amount) values (" + Dept + ", '母猪舍', 7, 0, 0), (" + Dept + ", '公猪舍', 3, 0, 0),"
                + " (" + Dept + ", '育肥舍', 11, 0, 5), (" + Dept + ", '仔猪舍', 9, 0, 0);"
                + "insert into PigPaling (DeptID, PigStyID, Name) select DeptID, ID, PigstyNumber || '1栏' from PigSty where DeptID=" + Dept + " and PigTypeID in (3, 7)");
            // The sty IDs are found by name, and Single requires each name to be unique within the
            // department.
            var sties = DataOperation.Select<CmbClass>("select ID, PigstyNumber as name from PigSty where DeptID=" + Dept);
            SowSty = sties.Single(s => s.name == "母猪舍").ID;
            BoarSty = sties.Single(s => s.name == "公猪舍").ID;
            FatSty = sties.Single(s => s.name == "育肥舍").ID;
            PigletSty = sties.Single(s => s.name == "仔猪舍").ID;
            // The sow sty has exactly one pen, made by the last insert of the batch.
            SowPen = DataOperation.Select<CmbClass>("select ID, Name as name from PigPaling where PigStyID=" + SowSty).Single().ID;
        }

        public int Code(string type, string name)
        {
            // Returns the CorpCode row ID, not the code, for a type and name in this farm's corp.
            // Single throws if the name is missing or repeated.
            return DataOperation.Select<CmbClass>("select ID, CodeName as name from CorpCode where CorpID='T" + Dept + "' and CodeTypeCode='" + type + "'").Single(c => c.name == name).ID;
        }

        public void Stocktake(DateTime date)
        {
            DataOperation.Insert("PigInventory", new PigInventory_DB { DeptID = Dept, InventoryDate = date });
        }

        /// <summary>
        /// This method is static so that field initializers can use it. Each call makes a new
        /// factory and channel.
        /// </summary>
        public static T Channel<T>(string service)
        {
            // The message, buffer and reader limits are raised to their maximum so that large
            // lists and DataSets are not cut off by the binding's defaults.
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            return new ChannelFactory<T>(binding, "http://127.0.0.1:8731/WelnoRix/" + service).CreateChannel();
        }
    }
}
