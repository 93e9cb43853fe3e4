/*
 * Drives a form for registering breeding pigs, either one at a time from the on-screen fields or
 * in bulk from an .xls workbook, and sends the resulting records to the pig service. On load, base
 * lists such as varieties, sources, ratings, sties and change types are fetched through asyncRead
 * and fill the combo boxes. Choosing a sex then loads matching sties, and choosing a sty loads its
 * pens; each load uses the same asyncRead object by attaching a running/after-run pair that
 * detaches itself when called. Saving validates the fields in simpleButton1_Click, stores a
 * breeder record plus at most one sty-move or change record in shared fields, and only then starts
 * asyncWrite. Batch import validates both worksheets into _pigSet with CheckData, converts them
 * into _listBatch with CheckIncomeData using the startup lookup lists, and then runs asyncImport.
 * Errors from background steps travel through PublicMethod.asyncErrMsg and are shown by
 * PublicMethod.showErrMsg in the after-run step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SharedLibrary;
using DevExpress.XtraEditors;
using System.Data.OleDb;
namespace PigInfo
{
    public partial class fmAddPig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Three helpers bound to this form. asyncRead is reused for the base-data, sty and pen
        /// loads, asyncWrite handles the single save, and asyncImport handles the batch upload.
        /// Their handlers are attached in fmAddPig_Load or just before each run.
        /// </summary>
        SharedLibrary.Async asyncRead;
        SharedLibrary.Async asyncWrite;
        SharedLibrary.Async asyncImport;
        /// <summary>
        /// Corporation id fetched in readingBaseData from the user's department. It keys the
        /// code-table queries for variety, source, inbreeding and rating.
        /// </summary>
        string _corpID = string.Empty;
        /// <summary>
        /// Pig service client created with the form and reused by the base-data reads, the save and
        /// the batch import.
        /// </summary>
        SPig.SPigClient _SPigClient = new PigInfo.SPig.SPigClient();
        SRCorpCode.SCorpCodeClient _clientCorpCode = new PigInfo.SRCorpCode.SCorpCodeClient();
        /// <summary>
        /// Holds the two cleaned worksheet tables built by CheckData. CheckIncomeData reads it
        /// afterwards, so CheckData must run first on every import.
        /// </summary>
        DataSet _pigSet = null;
       
        public fmAddPig()
        {
            InitializeComponent();
            asyncRead = new Async(this);
            asyncWrite = new Async(this);
            asyncImport = new Async(this);
        }
              
       
        private void fmAddPig_Load(object sender, EventArgs e)
        {
            // Default values are a birthday one year back and entry and event times of now.
            // dateEdit3's EditValueChanged is wired in InitializeComponent, so setting it here
            // already triggers the stock-take date check in dateEdit3_EditValueChanged.
            dateEdit1.EditValue = DateTime.Now.AddYears(-1);
            dateEdit2.EditValue = DateTime.Now;
            dateEdit3.EditValue = DateTime.Now;
            // The base-data handlers are attached once here and detach themselves when they run.
            // This leaves asyncRead free for the sty and pen loads, which attach their own pairs
            // later.
            asyncRead.running += new Async.Running(readingBaseData);
            asyncRead.afterRunning += new Async.AfterRunning(readBaseData);
            asyncWrite.running += new Async.Running(writingData);
            asyncWrite.afterRunning += new Async.AfterRunning(writedData);
            asyncImport.running += new Async.Running(ImportingData);
            asyncImport.afterRunning += new Async.AfterRunning(ImportedData);
            // Starts the base-data load. The combo boxes stay empty until readBaseData runs after
            // it.
            asyncRead.run();
           
        }

        /// <summary>
        /// Index 0 is the sow entry and index 1 the boar entry of the fixed item list set in
        /// InitializeComponent.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                // Only sows use the sow-attribute group. For boars the group is disabled, and so
                // is the sow-status combo, so its preselected item is what gets saved.
                groupControl2.Enabled = true;
            }
            else
            {
                groupControl2.Enabled = false;
                comboBoxEdit4.Enabled = false;
            }
            // Sties are filtered by sex, so each change of sex reloads the sty list and clears the
            // chosen sty.
            getPigSty();
        }

        /// <summary>
        /// Key 1 of the on-site status list enables the entry and breeding group, and any other
        /// status disables it. simpleButton1_Click uses the same key to decide whether an event
        /// record is built at all.
        /// </summary>
        private void comboBoxEdit7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((CmbInfo)comboBoxEdit7.SelectedItem)._key == 1)
            {
                groupControl3.Enabled = true;
            }
            else
            {
                groupControl3.Enabled = false;
            }
        }

       
        #region 下载基础数据

        /// <summary>
        /// Lookup lists filled by readingBaseData. Besides feeding the combos, pigChangeType,
        /// pigPriceType, pigCompany and pigOutSty are reused by the import code to check names from
        /// the workbook and map them to ids.
        /// </summary>
        List<SPig.CmbClass> pigVariety = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigSource = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigInbreedDegree = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigRating = new List<PigInfo.SPig.CmbClass>();

        /// <summary>
        /// Code tables for the corporation, with CodeName and CodeCode columns. Only the batch
        /// import uses them, to turn the names typed in the workbook into codes.
        /// </summary>
        DataTable t_tableVariety = null;
        DataTable t_tableSource = null;
        DataTable t_tableInbreedDegree = null;
        DataTable t_tableRating = null;
        List<SPig.CmbClass> pigOnlineStatus = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigPriceType = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigCompany = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigChangeType = new List<PigInfo.SPig.CmbClass>();
        List<SPig.CmbClass> pigOutSty = new List<PigInfo.SPig.CmbClass>();
        /// <summary>
        /// Running step of the base-data load. It detaches itself first so that later asyncRead
        /// runs for sties or pens do not call it again. All service calls share one try block, so
        /// the first failure skips the rest and stores its message in PublicMethod.asyncErrMsg.
        /// Success clears the message so that readBaseData goes on to fill the combos.
        /// </summary>
        void readingBaseData()
        {
            asyncRead.running -= new Async.Running(readingBaseData);
            try
            {
                pigVariety = _SPigClient.getPigVariety_new(UserAuth.deptID.Value).ToList();
                pigSource = _SPigClient.getPigSource_new(UserAuth.deptID.Value).ToList();
                pigInbreedDegree = _SPigClient.getPigInbreedDegree_new(UserAuth.deptID.Value).ToList();
                pigRating = _SPigClient.getPigRating_new(UserAuth.deptID.Value).ToList();
                // The corporation id must be known before the four getCorpCodeTable calls below,
                // which are keyed by it.
                _corpID = _clientCorpCode.GetCorpID(UserAuth.deptID.Value);
                // The second argument is a condition fragment that selects one code type. Only the
                // first table of each returned set is kept.
                t_tableVariety = _clientCorpCode.getCorpCodeTable(_corpID, " and codetypecode = 'Variety'").Tables[0];
                t_tableSource = _clientCorpCode.getCorpCodeTable(_corpID, " and codetypecode = 'Source'").Tables[0];
                t_tableInbreedDegree = _clientCorpCode.getCorpCodeTable(_corpID, " and codetypecode = 'InbreedDegree'").Tables[0];
                t_tableRating = _clientCorpCode.getCorpCodeTable(_corpID, " and codetypecode = 'Rating'").Tables[0];

                pigOnlineStatus = _SPigClient.getPigOnlineStatus().ToList();
                pigPriceType = _SPigClient.getPigPriceType().ToList();
                pigCompany = _SPigClient.getPigCompany(UserAuth.deptID.Value).ToList();
                // Change types are requested with argument 1. comboBoxEdit8 shows them after its
                // own fixed first item.
                pigChangeType = _SPigClient.getPigChangeType(1).ToList();
                // Unfiltered sty list for the department. It feeds the out-sty combo and the
                // sty-name checks in CheckData.
                pigOutSty = _SPigClient.getPigSty(UserAuth.deptID.Value, null, null, null).ToList();
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }
        /// <summary>
        /// After-run step of the base-data load. It detaches itself, then fills the combos only
        /// when PublicMethod.showErrMsg reports no stored error. Each list selects its first item
        /// when it is non-empty, so a required combo is left unselected only when the service
        /// returned nothing for it.
        /// </summary>
        void readBaseData()
        {
            asyncRead.afterRunning -= new Async.AfterRunning(readBaseData);
            if (PublicMethod.showErrMsg())
            {
                foreach (SPig.CmbClass p in pigVariety)
                {
                    comboBoxEdit2.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit2.Properties.Items.Count > 0)
                    comboBoxEdit2.SelectedIndex = 0;

                foreach (SPig.CmbClass p in pigSource)
                {
                    comboBoxEdit3.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit3.Properties.Items.Count > 0)
                    comboBoxEdit3.SelectedIndex = 0;

                foreach (SPig.CmbClass p in pigInbreedDegree)
                {
                    comboBoxEdit5.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit5.Properties.Items.Count > 0)
                    comboBoxEdit5.SelectedIndex = 0;

                foreach (SPig.CmbClass p in pigRating)
                {
                    comboBoxEdit6.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit6.Properties.Items.Count > 0)
                    comboBoxEdit6.SelectedIndex = 0;

                foreach (SPig.CmbClass p in pigOnlineStatus)
                {
                    comboBoxEdit7.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                // Selecting the first status here fires comboBoxEdit7_SelectedIndexChanged, which
                // enables or disables the entry group according to that status key.
                if (comboBoxEdit7.Properties.Items.Count > 0)
                    comboBoxEdit7.SelectedIndex = 0;

                // Sow status has a fixed list with keys 0, 1 and 2. It is preselected to the first
                // item and disabled, and nothing in this form enables it again, so saves store key
                // 0.
                comboBoxEdit4.Properties.Items.Clear();
                comboBoxEdit4.Properties.Items.Add(new CmbInfo(0, "待配种"));
                comboBoxEdit4.Properties.Items.Add(new CmbInfo(1, "待分娩"));
                comboBoxEdit4.Properties.Items.Add(new CmbInfo(2, "待断奶"));

                comboBoxEdit4.SelectedIndex = 0;
                comboBoxEdit4.Enabled = false;

                foreach (SPig.CmbClass p in pigPriceType)
                {
                    comboBoxEdit12.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit12.Properties.Items.Count > 0)
                    comboBoxEdit12.SelectedIndex = 0;


                foreach (SPig.CmbClass p in pigCompany)
                {
                    comboBoxEdit13.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit13.Properties.Items.Count > 0)
                    comboBoxEdit13.SelectedIndex = 0;


                // The event-type list always starts with a local item keyed 0 for breeding,
                // followed by the service's change types. simpleButton1_Click depends on this and
                // treats index 0 as the sty-move case. Selecting index 0 here fires
                // comboBoxEdit8_SelectedIndexChanged and applies the breeding layout.
                comboBoxEdit8.Properties.Items.Clear();
                comboBoxEdit8.Properties.Items.Add(new CmbInfo(0, "育种"));
                foreach (SPig.CmbClass p in pigChangeType)
                {
                    comboBoxEdit8.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }
                if (comboBoxEdit8.Properties.Items.Count > 0)
                    comboBoxEdit8.SelectedIndex = 0;

                // Out-sty choices come from the unfiltered sty list loaded above.
                comboBoxEdit11.Properties.Items.Clear();
                foreach (SPig.CmbClass p in pigOutSty)
                {
                    comboBoxEdit11.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }

                if (comboBoxEdit11.Properties.Items.Count > 0)
                    comboBoxEdit11.SelectedIndex = 0;

            }
        }
        #endregion

        /// <summary>
        /// Attached in InitializeComponent but has an empty body, so changing the sow status has no
        /// side effect.
        /// </summary>
        private void comboBoxEdit4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Starts a sty reload through the shared asyncRead by attaching a fresh running/after-run
        /// pair. Both handlers detach themselves when invoked. Nothing happens while no sex is
        /// chosen.
        /// </summary>
        void getPigSty()
        {
            if (comboBoxEdit1.SelectedIndex < 0)
                return;
            asyncRead.running += new Async.Running(readingPigSty);
            asyncRead.afterRunning += new Async.AfterRunning(readPigSty);
            asyncRead.run();
        }

        List<SPig.CmbClass> pigSty = new List<PigInfo.SPig.CmbClass>();
        void readingPigSty()
        {
            // Detaching this handler as its first step keeps it from running again on the next
            // asyncRead job.
            asyncRead.running -= new Async.Running(readingPigSty);
            try
            {
                // Sex index 0 (sow) asks for type 0 sties and any other index asks for type 1. The
                // second argument is passed as 1.
                int? PigType;
                PigType = null;
                if (comboBoxEdit1.SelectedIndex == 0)
                    PigType = 0;
                else
                    PigType = 1;
                pigSty = _SPigClient.getPigSty(UserAuth.deptID.Value, 1, PigType, null).ToList();
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }
        /// <summary>
        /// After-run step for sties. It replaces the sty items and leaves none selected, so the
        /// user must pick the current sty again. Resetting the index to -1 makes
        /// comboBoxEdit9_SelectedIndexChanged return early instead of loading pens.
        /// </summary>
        void readPigSty()
        {
            asyncRead.afterRunning -= new Async.AfterRunning(readPigSty);
            if (PublicMethod.showErrMsg())
            {
                comboBoxEdit9.Properties.Items.Clear();
                foreach (SPig.CmbClass p in pigSty)
                {
                    comboBoxEdit9.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }

                comboBoxEdit9.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Key 0 is the local breeding item. It enables the out-sty combo and disables price type,
        /// unit price and customer. Any other change type disables out-sty, copies the entry date
        /// into the event time and enables the pricing fields.
        /// </summary>
        private void comboBoxEdit8_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (((CmbInfo)comboBoxEdit8.SelectedItem)._key == 0)
            {
                comboBoxEdit11.Enabled = true;
                comboBoxEdit12.Enabled = false;
                textEdit18.Enabled = false;
                comboBoxEdit13.Enabled = false;
            }
            else
            {
                comboBoxEdit11.Enabled = false;
                // Copying the entry date fires dateEdit3_EditValueChanged when the value changes,
                // so the stock-take warning can appear at this point.
                dateEdit3.DateTime = dateEdit2.DateTime;
                comboBoxEdit12.Enabled = true;
                textEdit18.Enabled = true;
                comboBoxEdit13.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the pens of the selected sty. The -1 guard covers the reset done in readPigSty.
        /// </summary>
        private void comboBoxEdit9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit9.SelectedIndex < 0)
                return;
            asyncRead.running += new Async.Running(readingPigPaling);
            asyncRead.afterRunning += new Async.AfterRunning(readPigPaling);
            asyncRead.run();
        }

        List<SPigPaling.CmbClass> pigPaling = new List<PigInfo.SPigPaling.CmbClass>();
        /// <summary>
        /// Running step for pens. It opens its own pen-service client, queries the pens of the sty
        /// whose key is read from comboBoxEdit9, and closes the client. Failures go to
        /// PublicMethod.asyncErrMsg.
        /// </summary>
        void readingPigPaling()
        {
            asyncRead.running -= new Async.Running(readingPigPaling);
            try
            {
                SPigPaling.SPigPalingClient _SPigPalingClient = new PigInfo.SPigPaling.SPigPalingClient();
                pigPaling = _SPigPalingClient.getCmb(UserAuth.deptID.Value, ((CmbInfo)comboBoxEdit9.SelectedItem)._key, string.Empty).ToList();
                _SPigPalingClient.Close();
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }
        /// <summary>
        /// After-run step for pens. It refills the pen combo and leaves it unselected, and an
        /// unselected pen is saved as 0.
        /// </summary>
        void readPigPaling()
        {
            asyncRead.afterRunning -= new Async.AfterRunning(readPigPaling);
            if (PublicMethod.showErrMsg())
            {
                comboBoxEdit10.Properties.Items.Clear();
                foreach (SPigPaling.CmbClass p in pigPaling)
                {
                    comboBoxEdit10.Properties.Items.Add(new CmbInfo(p.ID, p.name));
                }

                comboBoxEdit10.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Save handler. Each check throws an Exception whose message is the text shown to the user
        /// by the catch at the end. The first failing field therefore stops the save, and nothing
        /// is sent. asyncWrite starts only when all checks pass, using what is left in
        /// insertBreeder, insertChange, insertMoveSty and insertType.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // A new breeder object is made for each save, so values from an earlier save
                // cannot carry over into this one.
                insertBreeder = new PigInfo.SPig.DB_Breeder();
                //猪只性别
                if (comboBoxEdit1.SelectedIndex < 0)
                    throw new Exception("请选择猪只性别");
                // Sex is stored as the combo index in text form: "0" for sow and "1" for boar.
                // These are the same codes the batch import produces.
                insertBreeder.DraneraCodd_Sex = comboBoxEdit1.SelectedIndex.ToString();

                //猪只耳号
                if (String.IsNullOrEmpty(textEdit1.Text))
                    throw new Exception("请输入猪只耳号");
                // Father and mother ear numbers are optional and are saved as typed, including
                // when empty.
                insertBreeder.EarNumber = textEdit1.Text;
                insertBreeder.FatherEarNumber = textEdit2.Text;
                insertBreeder.MatherEarNumber = textEdit3.Text;
                //猪只品种
                if (comboBoxEdit2.SelectedIndex < 0)
                    throw new Exception("请选择猪只品种");
                // Combo items are CmbInfo objects whose _key carries the id from the service. The
                // key is saved as a string.
                insertBreeder.DraneraCodu_Variety = ((CmbInfo)comboBoxEdit2.SelectedItem)._key.ToString();

                //猪只来源
                if (comboBoxEdit3.SelectedIndex < 0)
                    throw new Exception("请选择猪只来源");
                insertBreeder.DraneraCodu_Source = ((CmbInfo)comboBoxEdit3.SelectedItem)._key.ToString();

                //出生日期
                if (dateEdit1.EditValue == null)
                    throw new Exception("请选择出生时间");
                // DateTime is read only after the null check. The time part is kept, since the
                // editor allows editing the time.
                insertBreeder.Birthday = dateEdit1.DateTime;
                
                try
                {
                    // Parsed with decimal.Parse in the current culture. The numeric mask starts
                    // the field at 0, and any text that does not parse, including empty text, is
                    // reported as an invalid birth weight.
                    insertBreeder.BirthWeight = decimal.Parse(textEdit4.Text);
                }
                catch (Exception err)
                {
                    throw new Exception("请正确输入出生重量");
                }

                try
                {
                    insertBreeder.WeanWeight = decimal.Parse(textEdit5.Text);
                }
                catch (Exception err)
                {
                    throw new Exception("请正确输入断奶重量");
                }
                insertBreeder.Remark = textEdit6.Text;
               
                 if (comboBoxEdit4.SelectedIndex < 0)
                    throw new Exception("请选择猪只状态");
                // The sow status is set from comboBoxEdit4 for boars too, because that combo is
                // always preselected.
                insertBreeder.DraneraCodd_SowStatus = ((CmbInfo)comboBoxEdit4.SelectedItem)._key.ToString();

                //猪只近交程度
                if (comboBoxEdit5.SelectedIndex < 0)
                    throw new Exception("请选择进交程度");
                insertBreeder.DraneraCodu_InbreedDegree = ((CmbInfo)comboBoxEdit5.SelectedItem)._key.ToString();

                //猪只等级
                if (comboBoxEdit6.SelectedIndex < 0)
                    throw new Exception("请选择等级评定");
                insertBreeder.DraneraCodu_Rating = ((CmbInfo)comboBoxEdit6.SelectedItem)._key.ToString();


                //在场状态
                if (comboBoxEdit7.SelectedIndex < 0)
                    throw new Exception("请选择在场状态");


                // IsOut is decided by the displayed text. Only the item named 离场 (off site) gives
                // "1", and every other status gives "0".
                if (((CmbInfo)comboBoxEdit7.SelectedItem)._text == "离场")
                {
                    insertBreeder.DraneraCodd_IsOut = "1";

                }
                else
                {
                    insertBreeder.DraneraCodd_IsOut = "0";

                }

                // The entry date is required only for the status with key 1, and then it may not
                // be earlier than the birthday. For other statuses it is still saved whenever it
                // is filled.
                if (((CmbInfo)comboBoxEdit7.SelectedItem)._key==1)
                {
                    if (dateEdit2.EditValue == null)
                        throw new Exception("请选择进场时间");
                    if (dateEdit2.DateTime < dateEdit1.DateTime)
                        throw new Exception("进场时间不能小于出生时间");
                }
                    if (dateEdit2.EditValue == null)
                        insertBreeder.IncomeDate = null;
                    else
                        insertBreeder.IncomeDate = dateEdit2.DateTime;
               
        
                // Sty and pen default to 0 when nothing is selected. The counters below start at
                // 0. NowWeight is replaced by the entered weight when the event group applies, and
                // ConceptionTimes is recomputed for sows.
                insertBreeder.DeptID = UserAuth.deptID;
                insertBreeder.UserID = UserAuth.userID;
                insertBreeder.PigstyID = comboBoxEdit9.SelectedIndex > -1 ? ((CmbInfo)comboBoxEdit9.SelectedItem)._key : 0;
                insertBreeder.PigPalingID = comboBoxEdit10.SelectedIndex > -1 ? ((CmbInfo)comboBoxEdit10.SelectedItem)._key : 0;
                insertBreeder.NowWeight = 0;
                insertBreeder.ConceptionTimes = 0;
                insertBreeder.BirthIntervalDays = 0;
                insertBreeder.WorkDays = 0;
                insertBreeder.NotWorkDays = 0;


                ///////////////////////////////母猪属性////////////////
                if (comboBoxEdit1.SelectedIndex == 0)
                {
                    //左奶头数
                    try
                    {
                        // Each sow counter has a numeric mask but is still parsed with int.Parse.
                        // Empty text or a value outside the int range is therefore reported with
                        // that field's own message.
                        insertBreeder.LeftTeatNumber = int.Parse(textEdit7.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入左奶头数");
                    }

                    //右奶头数
                    try
                    {
                        insertBreeder.RightTeatNumber = int.Parse(textEdit8.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入右奶头数");
                    }

                    //断奶次数
                    try
                    {
                        insertBreeder.WeanTimes = int.Parse(textEdit9.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入断奶次数");
                    }

                    //配种次数
                    try
                    {
                        insertBreeder.MatingTimes = int.Parse(textEdit10.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入配种次数");
                    }

                    //流产次数
                    try
                    {
                        insertBreeder.AbortionTimes = int.Parse(textEdit11.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入流产次数");
                    }

                    //返情次数
                    try
                    {
                        insertBreeder.BackloveTimes = int.Parse(textEdit12.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入反情次数");
                    }
                    //空怀次数
                    try
                    {
                        insertBreeder.NonpregnantTimes = int.Parse(textEdit13.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入空怀次数");
                    }
                    //仔猪总数
                    try
                    {
                        insertBreeder.Piggys = int.Parse(textEdit14.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入仔猪总数");
                    }
                    //泌奶性能
                    try
                    {
                        insertBreeder.MilkPerformance = int.Parse(textEdit15.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入泌奶性能");
                    }

                    try
                    {
                        insertBreeder.BirthTimes = int.Parse(textEdit16.Text);
                    }
                    catch (Exception err)
                    {
                        throw new Exception("请正确输入分娩次数");
                    }


                    // The conception count is derived, not entered: matings minus the
                    // return-to-heat, non-pregnant and abortion counts. For example, 5 matings, 1
                    // return, 1 non-pregnant and 0 abortions give 3.
                    insertBreeder.ConceptionTimes = insertBreeder.MatingTimes - insertBreeder.BackloveTimes - insertBreeder.NonpregnantTimes - insertBreeder.AbortionTimes;
                }

                // Consistency rules are checked in this order: the derived count may not be
                // negative, births may not exceed conceptions, and weanings may not exceed births.
                // With the 3 above, 4 births fail, while 3 births with 3 weanings pass. For boars
                // these rules see ConceptionTimes 0 and whatever BirthTimes and WeanTimes the
                // fresh DB_Breeder holds.
                if (insertBreeder.ConceptionTimes < 0)
                    throw new Exception("配种次数不能小于反情、空怀、流程次数的总和");
                if (insertBreeder.BirthTimes > insertBreeder.ConceptionTimes)
                    throw new Exception("分娩次数不能大于正常受孕次数");
                if (insertBreeder.WeanTimes > insertBreeder.BirthTimes)
                    throw new Exception("断奶次数不能大于分娩次数");
                
                ////////////////////////////入场育种信息/////////

                insertChange = null;
                // Cleared together with insertChange just above, so a record from an earlier save
                // is never sent again. At most one of the two is rebuilt below.
                insertMoveSty = null;
                // The event group is validated and used only for the on-site status with key 1,
                // the same key that enables groupControl3.
                if (((CmbInfo)comboBoxEdit7.SelectedItem)._key==1)
                {
                    if (comboBoxEdit8.SelectedIndex < 0)
                        throw new Exception("请选择发生类型");
                    if (dateEdit3.EditValue == null)
                        throw new Exception("请选择发生时间");
                    if (comboBoxEdit9.SelectedIndex < 0)
                        throw new Exception("请选择所在猪舍");
                    // The current weight must parse even though it starts at 0. It becomes the
                    // breeder's NowWeight and the weight of whichever event record is built.
                    decimal weight=0;
                    try
                    {
                        weight = decimal.Parse(textEdit17.Text);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("请正确输入重量");
                    }
                    insertBreeder.NowWeight = weight;
                    // Index 0 is the local breeding item that readBaseData always adds first.
                    if (comboBoxEdit8.SelectedIndex == 0)
                    {
                        insertType = 0;
                        if (comboBoxEdit11.SelectedIndex < 0)
                            throw new Exception("请选择转出猪舍");
                        // A sty move takes the pig from the out-sty to the current sty. Amount is
                        // 1 because each record concerns one pig, and CorpID is left empty.
                        insertMoveSty = new PigInfo.SPig.DB_MoveSty();
                        insertMoveSty.Amount = 1;
                        insertMoveSty.CorpID = "";
                        insertMoveSty.DeptID = UserAuth.deptID;
                        insertMoveSty.EarNumber = textEdit1.Text;
                        insertMoveSty.InsertTime = DateTime.Now;
                        insertMoveSty.IntoPigStyID = ((CmbInfo)(comboBoxEdit9.SelectedItem))._key;
                        insertMoveSty.IsDM = 0;
                        insertMoveSty.MoveTime=dateEdit3.DateTime;
                        insertMoveSty.DraneraCodd_IsPiggy = "1";
                        insertMoveSty.PigStyID = ((CmbInfo)(comboBoxEdit11.SelectedItem))._key;
                        insertMoveSty.Remark = textEdit19.Text;
                        insertMoveSty.UserID = UserAuth.userID;
                        insertMoveSty.Weight = weight;
                    }
                    else
                    {
                        insertType = 1;
                        if (comboBoxEdit12.SelectedIndex < 0)
                            throw new Exception("请选择计价单位");

                        // Change record: the type id is the selected change type, price type and
                        // unit price come from the pricing fields, and the customer id is set only
                        // when a customer is selected.
                        insertChange = new PigInfo.SPig.DB_Change();
                        insertChange.Amount = 1;
                        insertChange.ChangeReason = "";
                        insertChange.ChangeTime = dateEdit3.DateTime;
                        insertChange.ChangeTypeID = ((CmbInfo)(comboBoxEdit8.SelectedItem))._key;
                        insertChange.CorpID = "";
                        insertChange.Defects = 0;
                        insertChange.DeptID = UserAuth.deptID;
                        insertChange.EarNumber = textEdit1.Text;
                        insertChange.InsertTime = DateTime.Now;
                        insertChange.IsDM = 0;
                        insertChange.DraneraCodd_PriceType = ((CmbInfo)comboBoxEdit12.SelectedItem)._key.ToString();
                        if(comboBoxEdit13.SelectedIndex>-1) insertChange.DraneraID_Company_CompanyName = ((CmbInfo)comboBoxEdit13.SelectedItem)._key;
                        // PigDays is the whole number of days from birth to the event.
                        // TimeSpan.Days drops the remainder, so an event 60 days and 12 hours
                        // after birth gives 60. The check below rejects a negative span before
                        // anything is stored.
                        TimeSpan pigDay=dateEdit3.DateTime-dateEdit1.DateTime;
                        if (dateEdit3.DateTime < dateEdit1.DateTime)
                            throw new Exception("变动时间不能小于出生时间");
                        insertChange.PigDays = pigDay.Days;
                        insertChange.PigStyID = ((CmbInfo)(comboBoxEdit9.SelectedItem))._key;
                        try
                        {
                            insertChange.Price = decimal.Parse(textEdit18.Text);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("请正确输入单价");
                        }
                        insertChange.Remark = textEdit19.Text;
                        insertChange.UserID = UserAuth.userID;
                        insertChange.Weight = weight;
                    }


                }


                // Starts the background save. writedData reports the outcome once the service call
                // returns.
                asyncWrite.run();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// State shared by simpleButton1_Click and writingData. The click fills these fields and
        /// writingData reads them during asyncWrite's run, so they must be complete before
        /// asyncWrite.run is called. insertType 0 means a sty-move record, 1 means a change record,
        /// and -1 is its start value.
        /// </summary>
        SPig.DB_Breeder insertBreeder = new PigInfo.SPig.DB_Breeder();
        SPig.DB_Change insertChange = new PigInfo.SPig.DB_Change();
        SPig.DB_MoveSty insertMoveSty = new PigInfo.SPig.DB_MoveSty();
        int insertType = -1;
        /// <summary>
        /// Running step of the save. It sends the department, user, insertType and all three
        /// records in one insertPig_new call; the record that was not built stays null. Unlike the
        /// asyncRead steps, it stays attached, because asyncWrite only ever runs this job.
        /// </summary>
        void writingData()
        {
            try
            {
                _SPigClient.insertPig_new(UserAuth.deptID.Value, UserAuth.userID.Value, insertType, insertBreeder, insertChange, insertMoveSty);
                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }
        /// <summary>
        /// After a successful save, OK keeps every field except the ear number, so similar pigs can
        /// be entered quickly. Cancel closes the form.
        /// </summary>
        void writedData()
        {
            if (PublicMethod.showErrMsg())
            {
                if (XtraMessageBox.Show("是否继续新增？", "保存成功", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    textEdit1.Text = "";
                }
                else
                {
                    this.Close();
                }
            }
        }

        #region 批量导入
        /// <summary>
        /// Batch import. CheckData checks the chosen workbook; if it returns any messages, they are
        /// shown in txtErrorInfo and nothing is imported. Otherwise CheckIncomeData converts the
        /// rows into _listBatch, the user confirms when some pigs lack an entry row, and
        /// asyncImport uploads the list. Exceptions raised while reading or converting are shown in
        /// a message box.
        /// </summary>
        private void btnBatchImport_Click(object sender, EventArgs e)
        {
             OpenFileDialog openDialog=  new OpenFileDialog(); 
              openDialog.Filter="xls文件(*.xls)|*.xls";
              // Only .xls workbooks are offered, matching the Excel 8.0 format that CheckData
              // opens through the Jet provider.
              if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
              {
                  if(!string.IsNullOrEmpty(openDialog.FileName))
                  {
                    
                      try
                      {
                      string t_ErrorMsg =  CheckData(openDialog.FileName);
                      if (string.IsNullOrEmpty(t_ErrorMsg))
                      {
                          bool t_IsImport = false;
                          txtErrorInfo.Visible = false;
                          // The list is cleared before each conversion so that pigs from a
                          // previous import are not sent again.
                          _listBatch.Clear();
                          // False means at least one pig has no entry row, and the user decides
                          // whether to import anyway. Declining leaves _listBatch filled but
                          // unsent.
                          if (!CheckIncomeData(ref _listBatch))
                          {
                              if (XtraMessageBox.Show("部分种猪没有入场记录，是否继续导入？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                              {
                                  t_IsImport = true;
                              }
                          }
                          else
                          {
                              t_IsImport = true;
                          }
                          if (t_IsImport)
                              asyncImport.run();
                      }
                      else
                      {
                          // Validation messages go into the red multi-line box. It stays hidden
                          // until a check fails and is hidden again by the next clean check.
                          txtErrorInfo.Text = t_ErrorMsg;
                          txtErrorInfo.Visible = true;
                          XtraMessageBox.Show("数据校验异常，请在错误信息提示栏中查看相关错误信息");
                      }
                      }
                      catch (Exception ex)
                      {
                          XtraMessageBox.Show(ex.Message);
                      }
                      
                  }

              }
        }

        #region 导入种猪信息


        /// <summary>
        /// Running step of the import. The string returned by importBreeders is stored as the error
        /// message and shown by ImportedData through PublicMethod.showErrMsg. Any exception from
        /// the call is replaced by a fixed message saying that at most 25 pigs can be imported at a
        /// time.
        /// </summary>
        private void ImportingData()
        {
            try
            {
                PublicMethod.asyncErrMsg = _SPigClient.importBreeders(_listBatch.ToArray());
            }
            catch (Exception)
            {
                PublicMethod.asyncErrMsg = "导入数据过多，每次最多导入25头！";
            }
            
        }

        /// <summary>
        /// After-run step of the import. It only reports an error through PublicMethod.showErrMsg,
        /// and on success nothing else happens.
        /// </summary>
        private void ImportedData()
        {
            if (PublicMethod.showErrMsg())
            {
                 
            }
        }
        #region 导入校验



        /// <summary>
        /// Reads the workbook through the Jet OLE DB provider and returns all validation messages
        /// joined into one string, empty when every check passed. HDR=Yes takes the first sheet row
        /// as column names, and IMEX=1 reads mixed columns as text. As a side effect, _pigSet is
        /// rebuilt with one cleaned table for each of the two recognised sheets; other sheets are
        /// ignored.
        /// </summary>
        private string CheckData(string fileFullPath_)
        {
            StringBuilder t_sb = new StringBuilder();
            _pigSet = new DataSet();
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileFullPath_ + "; Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();

                // The sheet list comes from the schema. Column 2 of each schema row holds the
                // table name, which for a worksheet ends in $.
                DataTable SheetNames = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                if (SheetNames == null || SheetNames.Rows.Count < 1)
                {
                    // A workbook without any sheets returns this single message instead of row
                    // checks.
                    return "导入的文件格式不正确";
                }

                // One adapter is reused for each sheet by changing its command text, and the
                // finally block disposes it.
                OleDbDataAdapter excelAdapter = new OleDbDataAdapter(String.Empty, conn);


                try
                {
                    // Only these two names are processed: the breeder-info sheet and the
                    // entry/breeding-info sheet.
                    string[] t_SheetNames = new string[] { "种猪信息$", "入场、育种信息$" };
                    string t_SheetName = string.Empty;
                    DataTable tablePigInfo = null;
                    DataTable t_NewtablePig = null;
                    foreach (DataRow row in SheetNames.Rows)
                    {
                        // The sheet name is trimmed and compared with the two expected names;
                        // every other sheet is skipped.
                        t_SheetName = row[2].ToString().Trim();
                        if (!t_SheetNames.Contains(t_SheetName))
                            continue;
                        excelAdapter.SelectCommand.CommandText = "select * from [" + t_SheetName + "]";

                        tablePigInfo = new DataTable(t_SheetName);
                        // Fill loads the whole sheet. The header row supplies the column names and
                        // is not included in Rows.
                        excelAdapter.Fill(tablePigInfo);
                        t_NewtablePig = new DataTable(t_SheetName);
                        switch (t_SheetName)
                        {
                            case "种猪信息$":
                                // Row counter that starts at 1 for the header row. It is
                                // incremented before each data row, so messages report the
                                // spreadsheet row number, the first data row being row 2.
                                int t_rowIndex = 1;
                                t_NewtablePig = new DataTable(t_SheetName);
                                // These 24 columns follow the template's order. Cells are copied
                                // by position, not by header name, so the template's column order
                                // must be kept, and a sheet with fewer than 24 columns throws an
                                // error that the caller shows as a message.
                                t_NewtablePig.Columns.Add("耳号");
                                t_NewtablePig.Columns.Add("性别");
                                t_NewtablePig.Columns.Add("父耳号");
                                t_NewtablePig.Columns.Add("母耳号");
                                t_NewtablePig.Columns.Add("品种");
                                t_NewtablePig.Columns.Add("来源");
                                t_NewtablePig.Columns.Add("出生日期");
                                t_NewtablePig.Columns.Add("出生重量(kg)");
                                t_NewtablePig.Columns.Add("断奶重量(kg)");
                                t_NewtablePig.Columns.Add("进场日期");
                                t_NewtablePig.Columns.Add("近交");
                                t_NewtablePig.Columns.Add("等级");
                                t_NewtablePig.Columns.Add("在栏状态(在场/离场）");
                                t_NewtablePig.Columns.Add("备注");
                                t_NewtablePig.Columns.Add("左奶头数");
                                t_NewtablePig.Columns.Add("右奶头数");
                                t_NewtablePig.Columns.Add("胎次");
                                t_NewtablePig.Columns.Add("配种次数");
                                t_NewtablePig.Columns.Add("流产次数");
                                t_NewtablePig.Columns.Add("返情次数");
                                t_NewtablePig.Columns.Add("空怀次数");
                                t_NewtablePig.Columns.Add("仔猪总数");
                                t_NewtablePig.Columns.Add("泌奶功能");
                                t_NewtablePig.Columns.Add("受胎次数");
                                foreach (DataRow row_Data in tablePigInfo.Rows)
                                {
                                    // After the row is counted, the test below skips rows whose
                                    // ear number, sex or on-site status cell is DBNull. Such rows
                                    // are dropped silently, without any message. Cells holding
                                    // only spaces pass the test and are reported by the checks
                                    // further down.
                                    t_rowIndex++;
                                    //耳号、性别或在栏状态为空，丢弃该行数据
                                    if ((row_Data[0] == DBNull.Value && string.IsNullOrEmpty(row_Data[0].ToString().Trim())) || (row_Data[1] == DBNull.Value && string.IsNullOrEmpty(row_Data[1].ToString().Trim())) || (row_Data[12] == DBNull.Value && string.IsNullOrEmpty(row_Data[12].ToString().Trim())))
                                        continue;
                                    // Only the first 24 cells are copied. The row is added before
                                    // it is validated, so rows with errors are kept in the table,
                                    // but any message stops the whole import in the caller.
                                    DataRow t_NewRow = t_NewtablePig.NewRow();
                                    for (int t_NewColIndex = 0; t_NewColIndex < 24; t_NewColIndex++)
                                    {
                                        t_NewRow[t_NewColIndex] = row_Data[t_NewColIndex];
                                    }
                                    t_NewtablePig.Rows.Add(t_NewRow);

                                    //耳号为空，扔到错误信息
                                    if (row_Data[0] == DBNull.Value || string.IsNullOrEmpty(row_Data[0].ToString().Trim()))
                                    {
                                        // Reached for an ear number that is blank but not DBNull.
                                        // The row number is reported because there is no ear
                                        // number to name.
                                        t_sb.Append("第");
                                        t_sb.Append(t_rowIndex.ToString());
                                        t_sb.Append("行存在没有耳号的种猪;");
                                    }
                                    //性别字段数据校验
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()))
                                    {
                                        // Sex must be exactly 公 or 母 after trimming.
                                        if (row_Data[1] == null || row_Data[1] == DBNull.Value || string.IsNullOrEmpty(row_Data[1].ToString().Trim()))
                                        {
                                            t_sb.Append("种猪[");
                                            t_sb.Append(row_Data[0].ToString());
                                            t_sb.Append("]性别必须填写;");
                                        }
                                        else if (!row_Data[1].ToString().Trim().Equals("公") && !row_Data[1].ToString().Trim().Equals("母"))
                                        {
                                            t_sb.Append("种猪[");
                                            t_sb.Append(row_Data[0].ToString());
                                            t_sb.Append("]性别只能是[公]或[母];");
                                        }
                                    }
                                    //在栏状态字段数据校验
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()))
                                    {
                                        // On-site status must be exactly 在场 (on site) or 离场 (off
                                        // site).
                                        if (row_Data[12] == null || row_Data[12] == DBNull.Value || string.IsNullOrEmpty(row_Data[12].ToString().Trim()))
                                        {
                                            t_sb.Append("种猪[");
                                            t_sb.Append(row_Data[0].ToString());
                                            t_sb.Append("]在栏状态必须填写;");
                                        }
                                        else if (row_Data[12].ToString().Trim() != "在场" && row_Data[12].ToString().Trim() != "离场")
                                        {
                                            t_sb.Append("种猪[");
                                            t_sb.Append(row_Data[0].ToString());
                                            t_sb.Append("]在栏状态只能是[在场]或[离场];");
                                        }
                                    }

                                    //出生日期
                                    DateTime t_DateTime = DateTime.Now;
                                    // Dates and weights are optional. Empty cells pass, and only
                                    // non-empty text that DateTime.TryParse or decimal.TryParse
                                    // rejects is reported. The parsed values are discarded here
                                    // and parsed again in CheckIncomeData.
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[6] != DBNull.Value && !string.IsNullOrEmpty(row_Data[6].ToString().Trim()) && !DateTime.TryParse(row_Data[6].ToString().Trim(), out t_DateTime))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]出生日期格式错误;");
                                    }

                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[9] != DBNull.Value && !string.IsNullOrEmpty(row_Data[9].ToString().Trim()) && !DateTime.TryParse(row_Data[9].ToString().Trim(), out t_DateTime))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]进场日期格式错误;");
                                    }
                                    decimal t_weight = 0;
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[7] != DBNull.Value && !string.IsNullOrEmpty(row_Data[7].ToString().Trim()) && !decimal.TryParse(row_Data[7].ToString().Trim(), out t_weight))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]出生重量格式错误;");
                                    }
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[8] != DBNull.Value && !string.IsNullOrEmpty(row_Data[8].ToString().Trim()) && !decimal.TryParse(row_Data[8].ToString().Trim(), out t_weight))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]断奶重量格式错误;");
                                    }
                                }
                                // The table is stored under the sheet name so that CheckIncomeData
                                // can find it by that name.
                                _pigSet.Tables.Add(t_NewtablePig);
                                break;
                            case "入场、育种信息$":
                                // Same row numbering as the breeder sheet: the first data row is
                                // reported as row 2.
                                int t_rowIndex1 = 1;
                                t_NewtablePig = new DataTable(t_SheetName);
                                t_NewtablePig.Columns.Add("耳号");
                                t_NewtablePig.Columns.Add("发生类型");
                                t_NewtablePig.Columns.Add("发生时间");
                                t_NewtablePig.Columns.Add("转出猪舍");
                                t_NewtablePig.Columns.Add("所在猪舍");
                                t_NewtablePig.Columns.Add("所在栏位");
                                t_NewtablePig.Columns.Add("当前重量");
                                t_NewtablePig.Columns.Add("计价方式");
                                t_NewtablePig.Columns.Add("单价");
                                t_NewtablePig.Columns.Add("客户名称");
                                t_NewtablePig.Columns.Add("备注");
                                // Entry rows are also copied by position, 11 columns each. Rows
                                // with DBNull in the ear number, event type, event time or current
                                // sty are skipped silently.
                                foreach (DataRow row_Data in tablePigInfo.Rows)
                                {
                                    t_rowIndex1++;
                                    //耳号、发生类型、发生时间或所在猪舍为空，丢弃该行数据
                                    if ((row_Data[0] == DBNull.Value && string.IsNullOrEmpty(row_Data[0].ToString().Trim())) || (row_Data[1] == DBNull.Value && string.IsNullOrEmpty(row_Data[1].ToString().Trim())) || (row_Data[2] == DBNull.Value && string.IsNullOrEmpty(row_Data[2].ToString().Trim())) || (row_Data[4] == DBNull.Value && string.IsNullOrEmpty(row_Data[4].ToString().Trim())))
                                        continue;
                                    DataRow t_NewRow = t_NewtablePig.NewRow();
                                    for (int t_NewColIndex = 0; t_NewColIndex < 11; t_NewColIndex++)
                                    {
                                        t_NewRow[t_NewColIndex] = row_Data[t_NewColIndex];
                                    }
                                    t_NewtablePig.Rows.Add(t_NewRow);

                                    //耳号为空，扔到错误信息
                                    if (row_Data[0] == DBNull.Value || string.IsNullOrEmpty(row_Data[0].ToString().Trim()))
                                    {
                                        t_sb.Append("第");
                                        t_sb.Append(t_rowIndex1.ToString());
                                        t_sb.Append("行存在没有耳号的种猪;");
                                    }

                                    //发生类型字段数据校验
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && (row_Data[1] == null || row_Data[1] == DBNull.Value || string.IsNullOrEmpty(row_Data[1].ToString().Trim())))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]发生类型必须填写;");
                                    }

                                    //发生日期
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && (row_Data[2] == null || row_Data[2] == DBNull.Value || string.IsNullOrEmpty(row_Data[2].ToString().Trim())))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]发生日期必须填写;");
                                    }
                                    DateTime t_DateTime = DateTime.Now;
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[2] != DBNull.Value && !string.IsNullOrEmpty(row_Data[2].ToString().Trim()) && !DateTime.TryParse(row_Data[2].ToString().Trim(), out t_DateTime))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]发生日期格式错误;");
                                    }
                                    // For the breeding type (育种), the out-sty is required and must
                                    // name an existing sty. Other types do not check column 3.
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[1] != DBNull.Value && !string.IsNullOrEmpty(row_Data[1].ToString().Trim()) && row_Data[1].ToString().Trim() == "育种" && (row_Data[3] == null || row_Data[3] == DBNull.Value || string.IsNullOrEmpty(row_Data[3].ToString().Trim())))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]转出猪舍必须填写;");
                                    }
                                    else if(!string.IsNullOrEmpty(row_Data[0].ToString().Trim())&&row_Data[1] != DBNull.Value && !string.IsNullOrEmpty(row_Data[1].ToString().Trim()) && row_Data[1].ToString().Trim() == "育种" && !string.IsNullOrEmpty(row_Data[3].ToString().Trim()))

                                    {
                                        // Sty names are matched exactly against pigOutSty from the
                                        // base-data load. The list is empty until that load
                                        // succeeds, and an empty list reports every name as
                                        // missing.
                                        if ((pigOutSty == null ? false : pigOutSty.FirstOrDefault(o => o.name == row_Data[3].ToString().Trim()) == null))
                                        {
                                            t_sb.Append("种猪[");
                                            t_sb.Append(row_Data[0].ToString());
                                            t_sb.Append("]转出猪舍不存在;");
                                        }
                                    }

                                    //所在猪舍
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && (row_Data[4] == null || row_Data[4] == DBNull.Value || string.IsNullOrEmpty(row_Data[4].ToString().Trim())))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]所在猪舍必须填写;");
                                    }
                                    else if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && !string.IsNullOrEmpty(row_Data[4].ToString().Trim()))
                                    {
                                        if ((pigOutSty == null ? false : pigOutSty.FirstOrDefault(o => o.name == row_Data[4].ToString().Trim()) == null))
                                        {
                                            t_sb.Append("种猪[");
                                            t_sb.Append(row_Data[0].ToString());
                                            t_sb.Append("]所在猪舍不存在;");
                                        }
                                    }
                                    // The pricing method is optional, but when filled it must be
                                    // 按数量 (by count) or 按重量 (by weight).
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[7] != DBNull.Value && !string.IsNullOrEmpty(row_Data[7].ToString().Trim()) && row_Data[7].ToString().Trim() != "按数量" && row_Data[7].ToString().Trim() != "按重量")
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]计价方式必须是[按数量]或[按重量];");
                                    }

                                    decimal t_weight = 0;
                                    // Same optional-number rule as on the breeder sheet, applied
                                    // to the current weight and the unit price.
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[6] != DBNull.Value && !string.IsNullOrEmpty(row_Data[6].ToString().Trim()) && !decimal.TryParse(row_Data[6].ToString().Trim(), out t_weight))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]当前重量格式错误;");
                                    }
                                    if (!string.IsNullOrEmpty(row_Data[0].ToString().Trim()) && row_Data[8] != DBNull.Value && !string.IsNullOrEmpty(row_Data[8].ToString().Trim()) && !decimal.TryParse(row_Data[8].ToString().Trim(), out t_weight))
                                    {
                                        t_sb.Append("种猪[");
                                        t_sb.Append(row_Data[0].ToString());
                                        t_sb.Append("]单价格式错误;");
                                    }

                                }
                                _pigSet.Tables.Add(t_NewtablePig);
                                break;

                        }


                    }

                }
                finally
                {
                    excelAdapter.Dispose();
                }
            }
            // An empty string is the caller's signal that the workbook passed validation.
            return t_sb.ToString();
        }

        #region 入场、育种校验

        /// <summary>
        /// Batch records built by CheckIncomeData and sent by ImportingData. The list is passed by
        /// ref, but the method only adds to it.
        /// </summary>
        IList<SPig.BatchAddBreeder> _listBatch = new List<PigInfo.SPig.BatchAddBreeder>();
        /// <summary>
        /// Converts each cleaned breeder row into a BatchAddBreeder and returns false when at least
        /// one pig has no row on the entry sheet. If _pigSet lacks either sheet, the loop is
        /// skipped and true is returned with nothing added. Names are turned into ids by exact
        /// matches against the startup lists and two lists queried here. Unmatched names fall back
        /// to 0, an empty string or a fixed default instead of failing.
        /// </summary>
        private bool CheckIncomeData(ref IList<SPig.BatchAddBreeder> listBatch_)
        {
            bool t_IsAllIncome = true;
            if (_pigSet != null && _pigSet.Tables.Contains("种猪信息$") && _pigSet.Tables.Contains("入场、育种信息$"))
            {
                // Sties and pens are fetched synchronously on the calling thread. Pens are
                // requested with 0 as the sty argument and matched by name alone.
                IList<SPig.CmbClass> t_Pigstys = _SPigClient.getPigSty(UserAuth.deptID.Value, null, null, null).ToList();


                SPigPaling.SPigPalingClient _SPigPalingClient = new PigInfo.SPigPaling.SPigPalingClient();
                IList<SPigPaling.CmbClass> t_PigPalings = _SPigPalingClient.getCmb(UserAuth.deptID.Value, 0, string.Empty).ToList();
                _SPigPalingClient.Close();

                // Working variables are declared once and reused for every row; each one is reset
                // before use.
                SPig.BatchAddBreeder t_BatchBreeder = null;
                SPig.DB_Breeder t_Breeder = null;
                DataRow[] t_rows;
                DateTime t_DateTime = DateTime.Now;
                decimal t_Decimal = 0;
                int t_Int = 0;
                SPig.DB_MoveSty t_MoveInfo = null;
                DateTime t_MoveTime = DateTime.Now;
                SPig.CmbClass cltPigsty = null;
                SPigPaling.CmbClass cltPigPaling = null;
                decimal t_Weight = 0;
                SPig.DB_Change t_ChangeInfo = null;
                SPig.CmbClass t_ChangeSty = null;
                DateTime t_ChangeTime = DateTime.Now;
                SPig.CmbClass t_PigSty = null;
                decimal t_Price = 0;
                SPig.CmbClass t_PigPrice = null;
                SPig.CmbClass t_Company = null;
                foreach (DataRow t_row in _pigSet.Tables["种猪信息$"].Rows)
                {
                    t_BatchBreeder = new PigInfo.SPig.BatchAddBreeder();
                    // The record is added to the list before it is filled, so it is sent even when
                    // the pig has no entry row.
                    listBatch_.Add(t_BatchBreeder);
                    t_Breeder = new PigInfo.SPig.DB_Breeder();
                    t_BatchBreeder.breederInfo = t_Breeder;
                    t_Breeder.DeptID = UserAuth.deptID;
                    t_Breeder.UserID = UserAuth.userID;
                    t_Breeder.EarNumber = t_row[0].ToString();
                    // Any value other than 公 becomes sow code "0". CheckData has already limited
                    // the cell to 公 or 母.
                    if (t_row[1].ToString() == "公")
                    {
                        t_Breeder.DraneraCodd_Sex = "1";
                    }
                    else
                    {
                        t_Breeder.DraneraCodd_Sex = "0";
                    }
                    t_Breeder.FatherEarNumber = t_row[2].ToString();
                    t_Breeder.MatherEarNumber = t_row[3].ToString();

                    // DataTable.Select filter. Single quotes in the name are doubled so that a
                    // name containing an apostrophe stays one string literal. The first match's
                    // CodeCode is used, and no match leaves an empty code.
                    t_rows = t_tableVariety.Select("CodeName = '" + t_row[4].ToString().Trim().Replace("'", "''") + "'");
                    if (t_rows != null && t_rows.Length > 0)
                    {
                        t_Breeder.DraneraCodu_Variety = t_rows[0]["CodeCode"].ToString();
                    }
                    else
                    {
                        t_Breeder.DraneraCodu_Variety = string.Empty;
                    }

                    t_rows = t_tableSource.Select("CodeName = '" + t_row[5].ToString().Trim().Replace("'", "''") + "'");
                    if (t_rows != null && t_rows.Length > 0)
                    {
                        t_Breeder.DraneraCodu_Source = t_rows[0]["CodeCode"].ToString();
                    }
                    else
                    {
                        t_Breeder.DraneraCodu_Source = string.Empty;
                    }
                    t_DateTime = DateTime.Now;
                    // An empty or unparsable birth date falls back to one year before now, the
                    // same default the form uses.
                    if (t_row[6] != null && t_row[6] != DBNull.Value && DateTime.TryParse(t_row[6].ToString(), out t_DateTime))
                    {
                        t_Breeder.Birthday = t_DateTime;
                    }
                    else
                    {
                        t_Breeder.Birthday = DateTime.Now.AddYears(-1);
                    }
                    t_Decimal = 0;
                    // Weights default to 0 when empty or unparsable, because TryParse leaves 0 in
                    // t_Decimal when it fails.
                    if (t_row[7] != null && t_row[7] != DBNull.Value)
                    {
                        decimal.TryParse(t_row[7].ToString(), out t_Decimal);
                    }
                    t_Breeder.BirthWeight = t_Decimal;
                    t_Decimal = 0;
                    if (t_row[8] != null && t_row[8] != DBNull.Value)
                    {
                        decimal.TryParse(t_row[8].ToString(), out t_Decimal);
                    }
                    t_Breeder.WeanWeight = t_Decimal;

                    t_DateTime = DateTime.Now;
                    // The entry date is set only when it parses; otherwise IncomeDate keeps the
                    // new record's own value.
                    if (t_row[9] != null && t_row[9] != DBNull.Value && DateTime.TryParse(t_row[9].ToString(), out t_DateTime))
                    {
                        t_Breeder.IncomeDate = t_DateTime;
                    }
                    t_rows = t_tableInbreedDegree.Select("CodeName = '" + t_row[10].ToString().Trim().Replace("'", "''") + "'");
                    if (t_rows != null && t_rows.Length > 0)
                    {
                        t_Breeder.DraneraCodu_InbreedDegree = t_rows[0]["CodeCode"].ToString();
                    }
                    else
                    {
                        t_Breeder.DraneraCodu_InbreedDegree = string.Empty;
                    }

                    t_rows = t_tableRating.Select("CodeName = '" + t_row[11].ToString().Trim().Replace("'", "''") + "'");
                    if (t_rows != null && t_rows.Length > 0)
                    {
                        t_Breeder.DraneraCodu_Rating =  t_rows[0]["CodeCode"].ToString();
                    }
                    else
                    {
                        t_Breeder.DraneraCodu_Rating = string.Empty;
                    }
                    // The exact text 在场 gives IsOut "0", and anything else gives "1". Online
                    // status "1" and sow status "0" are fixed for every imported pig.
                    if (t_row[12].ToString() == "在场")
                    {
                        t_Breeder.DraneraCodd_IsOut = "0";
                    }
                    else
                    {
                        t_Breeder.DraneraCodd_IsOut = "1";
                    }
                    t_Breeder.DraneraCodd_OnlineStatus = "1";
                    t_Breeder.DraneraCodd_SowStatus = "0";
                    t_Breeder.Remark = t_row[13].ToString();
                    
                    // Columns 14 to 23 are counters, and each is assigned only when it parses, so
                    // empty cells leave the record's own value. Column 16 (parity) goes to
                    // BirthTimes, and column 23 is taken directly as ConceptionTimes instead of
                    // being derived as in simpleButton1_Click.
                    t_Int = 0;
                    if (t_row[14] != DBNull.Value && int.TryParse(t_row[14].ToString(), out t_Int))
                    {
                        t_Breeder.LeftTeatNumber = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[15] != DBNull.Value && int.TryParse(t_row[15].ToString(), out t_Int))
                    {
                        t_Breeder.RightTeatNumber = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[16] != DBNull.Value && int.TryParse(t_row[16].ToString(), out t_Int))
                    {
                        t_Breeder.BirthTimes = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[17] != DBNull.Value && int.TryParse(t_row[17].ToString(), out t_Int))
                    {
                        t_Breeder.MatingTimes = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[18] != DBNull.Value && int.TryParse(t_row[18].ToString(), out t_Int))
                    {
                        t_Breeder.AbortionTimes = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[19] != DBNull.Value && int.TryParse(t_row[19].ToString(), out t_Int))
                    {
                        t_Breeder.BackloveTimes = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[20] != DBNull.Value && int.TryParse(t_row[20].ToString(), out t_Int))
                    {
                        t_Breeder.NonpregnantTimes = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[21] != DBNull.Value && int.TryParse(t_row[21].ToString(), out t_Int))
                    {
                        t_Breeder.Piggys = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[22] != DBNull.Value && int.TryParse(t_row[22].ToString(), out t_Int))
                    {
                        t_Breeder.MilkPerformance = t_Int;
                    }
                    t_Int = 0;
                    if (t_row[23] != DBNull.Value && int.TryParse(t_row[23].ToString(), out t_Int))
                    {
                        t_Breeder.ConceptionTimes = t_Int;
                    }

                    // The entry row is looked up by ear number in the cleaned entry table, with
                    // quotes doubled for the filter. Only the first match is used, so further rows
                    // for the same pig are ignored.
                    t_rows = _pigSet.Tables["入场、育种信息$"].Select("耳号='" + t_row[0].ToString().Replace("'", "''") + "'");

                    // With no entry row, the pig gets insertType -1, is forced to on-site, and
                    // makes the method return false so the caller asks before importing.
                    if (t_rows == null || t_rows.Length < 1)
                    {
                        t_IsAllIncome = false;
                        t_BatchBreeder.insertType = -1;
                        t_Breeder.DraneraCodd_IsOut = "0";
                        continue;
                    }
                    // The text 育种 (breeding) means a sty move (insertType 0). Any other text
                    // produces a change record (insertType 1), whose type id is looked up by name.
                    if (t_rows[0][1].ToString() == "育种")
                    {
                        t_BatchBreeder.insertType = 0;
                        t_MoveInfo = new PigInfo.SPig.DB_MoveSty();
                        t_BatchBreeder.moveStyInfo = t_MoveInfo;
                        t_MoveInfo.DeptID = UserAuth.deptID;
                        t_MoveInfo.EarNumber = t_rows[0][0].ToString();
                        // The move time is set only when the cell parses as a date.
                        if (t_rows[0][2] != null && t_rows[0][2] != DBNull.Value)
                        {
                            t_MoveTime = DateTime.Now;
                            if (DateTime.TryParse(t_rows[0][2].ToString(), out t_MoveTime))
                                t_MoveInfo.MoveTime = t_MoveTime;
                        }

                        // Out-sty (column 3) and current sty (column 4) are matched by exact name,
                        // and an unknown name leaves 0.
                        t_MoveInfo.PigStyID = 0;
                        if (t_Pigstys != null && t_rows[0][3] != null && t_rows[0][3] != DBNull.Value && !string.IsNullOrEmpty(t_rows[0][3].ToString().Trim()))
                        {
                            cltPigsty = t_Pigstys.FirstOrDefault(o => o.name == t_rows[0][3].ToString().Trim());
                            if (cltPigsty != null)
                            {
                                t_MoveInfo.PigStyID = cltPigsty.ID;
                            }
                        }
                        t_MoveInfo.IntoPigStyID = 0;
                        if (t_Pigstys != null && t_rows[0][4] != null && t_rows[0][4] != DBNull.Value && !string.IsNullOrEmpty(t_rows[0][4].ToString().Trim()))
                        {
                            cltPigsty = t_Pigstys.FirstOrDefault(o => o.name == t_rows[0][4].ToString().Trim());
                            if (cltPigsty != null)
                            {
                                t_MoveInfo.IntoPigStyID = cltPigsty.ID;
                            }
                        }

                        // The pig's own sty is the destination of the move. Its pen comes from
                        // column 5 by name, or is 0 when there is no match.
                        t_Breeder.PigstyID = t_MoveInfo.IntoPigStyID;
                        t_Breeder.PigPalingID = 0;
                        if (t_PigPalings != null && t_rows[0][5] != null && t_rows[0][5] != DBNull.Value && !string.IsNullOrEmpty(t_rows[0][5].ToString().Trim()))
                        {
                            cltPigPaling = t_PigPalings.FirstOrDefault(o => o.name == t_rows[0][5].ToString().Trim());
                            if (cltPigPaling != null)
                            {
                                t_Breeder.PigPalingID = cltPigPaling.ID;
                            }
                        }

                        // One pig per record. The weight comes from column 6 when it parses and is
                        // 0 otherwise; the remark comes from column 10.
                        t_MoveInfo.Amount = 1;
                        t_MoveInfo.Weight = 0;
                        if (t_rows[0][6] != null && t_rows[0][6] != DBNull.Value)
                        {
                            t_Weight = 0;
                            if (decimal.TryParse(t_rows[0][6].ToString(), out t_Weight))
                            {
                                t_MoveInfo.Weight = t_Weight;

                            }
                        }
                        t_MoveInfo.Remark = t_rows[0][10].ToString();
                        t_MoveInfo.DraneraCodd_IsPiggy = "0";
                        t_MoveInfo.IsDM = 0;
                    }
                    else
                    {
                        t_BatchBreeder.insertType = 1;
                        t_ChangeInfo = new PigInfo.SPig.DB_Change();
                        t_BatchBreeder.changeInfo = t_ChangeInfo;
                        t_ChangeInfo.DeptID = UserAuth.deptID;
                        t_ChangeInfo.EarNumber = t_rows[0][0].ToString();
                        // Change type 0 is used when the text matches none of the loaded change
                        // types.
                        t_ChangeInfo.ChangeTypeID = 0;
                        if (pigChangeType != null && t_rows[0][1] != null && t_rows[0][1] != DBNull.Value && !string.IsNullOrEmpty(t_rows[0][1].ToString().Trim()))
                        {
                            t_ChangeSty = pigChangeType.FirstOrDefault(o => o.name == t_rows[0][1].ToString().Trim());
                            if (t_ChangeSty != null)
                            {
                                t_ChangeInfo.ChangeTypeID = t_ChangeSty.ID;
                            }
                        }
                        if (t_rows[0][2] != null && t_rows[0][2] != DBNull.Value)
                        {
                            t_ChangeTime = DateTime.Now;
                            if (DateTime.TryParse(t_rows[0][2].ToString(), out t_ChangeTime))
                                t_ChangeInfo.ChangeTime = t_ChangeTime;
                        }

                        // A change record uses only the current sty in column 4; column 3 is not
                        // read on this path.
                        t_ChangeInfo.PigStyID = 0;
                        if (t_Pigstys != null && t_rows[0][4] != null && t_rows[0][4] != DBNull.Value && !string.IsNullOrEmpty(t_rows[0][4].ToString().Trim()))
                        {
                            t_PigSty = t_Pigstys.FirstOrDefault(o => o.name == t_rows[0][4].ToString().Trim());
                            if (t_PigSty != null)
                            {
                                t_ChangeInfo.PigStyID = t_PigSty.ID;
                            }
                        }

                        t_Breeder.PigstyID = t_ChangeInfo.PigStyID;
                        t_Breeder.PigPalingID = 0;
                        if (t_PigPalings != null && t_rows[0][5] != null && t_rows[0][5] != DBNull.Value && !string.IsNullOrEmpty(t_rows[0][5].ToString().Trim()))
                        {
                            cltPigPaling = t_PigPalings.FirstOrDefault(o => o.name == t_rows[0][5].ToString().Trim());
                            if (cltPigPaling != null)
                            {
                                t_Breeder.PigPalingID = cltPigPaling.ID;
                            }
                        }

                        t_ChangeInfo.Amount = 1;
                        t_ChangeInfo.Weight = 0;
                        if (t_rows[0][6] != null && t_rows[0][6] != DBNull.Value)
                        {
                            t_Weight = 0;
                            if (decimal.TryParse(t_rows[0][6].ToString(), out t_Weight))
                            {
                                t_ChangeInfo.Weight = t_Weight;

                            }
                        }
                        // Price type defaults to "1" and is replaced by the id of the pricing
                        // method whose name matches column 7.
                        t_ChangeInfo.DraneraCodd_PriceType = "1";
                        if (pigPriceType != null && t_rows[0][7] != null && t_rows[0][7] != DBNull.Value)
                        {
                            t_PigPrice = pigPriceType.FirstOrDefault(o => o.name == t_rows[0][7].ToString().Trim());
                            if (t_PigPrice != null)
                            {
                                t_ChangeInfo.DraneraCodd_PriceType = t_PigPrice.ID.ToString();
                            }
                        }

                        // Unit price and customer fall back to 0 when the cell is empty,
                        // unparsable or unknown.
                        t_ChangeInfo.Price = 0;
                        if (t_rows[0][8] != null && t_rows[0][8] != DBNull.Value)
                        {
                            t_Price = 0;
                            if (decimal.TryParse(t_rows[0][8].ToString(), out t_Price))
                            {
                                t_ChangeInfo.Price = t_Price;
                            }
                        }


                        t_ChangeInfo.DraneraID_Company_CompanyName = 0;
                        if (pigCompany != null && t_rows[0][9] != null && t_rows[0][9] != DBNull.Value)
                        {
                            t_Company = pigCompany.FirstOrDefault(o => o.name == t_rows[0][9].ToString().Trim());
                            if (t_Company != null)
                            {
                                t_ChangeInfo.DraneraID_Company_CompanyName = t_Company.ID;
                            }
                        }
                        t_ChangeInfo.Remark = t_rows[0][10].ToString();
                        t_ChangeInfo.IsDM = 0;
                    }
                }
            }
            // True only when every breeder row found an entry row, or when either sheet was
            // missing so nothing was converted.
            return t_IsAllIncome;
        }


        #endregion


        #endregion
        #endregion
        #endregion
        /// <summary>
        /// Opens the import template's download address with the system's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://downloads.example/down/种猪导入.xls");
        }

        /// <summary>
        /// Warns, without blocking the save, when the event time is earlier than the department's
        /// last stock-take date. Pigs added before that date are not counted in the stock after it,
        /// so sty totals and detail counts would disagree. The query runs synchronously on every
        /// change of the event time, including the value set in fmAddPig_Load and the copy made in
        /// comboBoxEdit8_SelectedIndexChanged.
        /// </summary>
        private void dateEdit3_EditValueChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(dateEdit3.Text.Trim()))
            {
                SPigPaling.SPigPalingClient _SPigPalingClient = new PigInfo.SPigPaling.SPigPalingClient();
                DataSet ds = _SPigPalingClient.GetLastPigInventoryDate(UserAuth.deptID.Value);
                // The first cell of the first row holds the last stock-take date. With no rows
                // there is nothing to compare, and no warning is shown.
                DataTable tb = ds.Tables[0];
                if (tb.Rows.Count > 0)
                {
                    // Both sides are parsed from text with DateTime.Parse, so text that does not
                    // parse as a date throws from this handler.
                    if (DateTime.Parse(dateEdit3.Text.Trim()) < DateTime.Parse(tb.Rows[0][0].ToString()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("事件时间" + dateEdit3.Text.Trim() + "小于最后盘点时间" + tb.Rows[0][0].ToString() + "!如盘点时间前新增种猪，将不会计入盘点后的存栏数，导致各猪舍存栏和存栏明细数量不一致");

                    }
                }
            }

        }

    }
}
