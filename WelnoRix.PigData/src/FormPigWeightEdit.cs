/*
 * A dialog that adds or edits one pig weighing record through the feed conversion service. The
 * constructor fills the house combo, and when it is given a record it copies that record into the
 * save object and the editors. For a new record it selects the first house, which raises the
 * combo's change handler; that handler starts the init job, which looks up the house's pig group,
 * and its after-step fills the pig count. Save validates the editors, copies them into
 * _dbPigWeight and starts the save job, which inserts or updates. Both jobs report through the
 * shared _asyncErrMsg, which their after-steps read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using WelnoRix.PigData.SFeedConversion;

namespace WelnoRix.PigData
{
    public partial class FormPigWeightEdit : XtraForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplied by the caller and used for the group lookup, the insert and the update; it is
        /// never created here.
        /// </summary>
        SFeedConversionClient _clientFeedConversion = null;      //料肉比服务端
        /// <summary>
        /// Set in the constructor in edit mode; for a new record it is created on the first valid
        /// save click and reused on later clicks.
        /// </summary>
        DB_PigWeighing _dbPigWeight = null;
        /// <summary>
        /// Set by the combo handler; 0 makes AsyncInitData build an empty group instead of calling
        /// the service.
        /// </summary>
        int _pigStyID = 0;                 //猪舍ID
        /// <summary>
        /// Cleared only when the constructor gets a record; it chooses update over insert and stops
        /// AsyncAfterInitData from overwriting the loaded count.
        /// </summary>
        bool _isNew = true;                //是否为新增记录
        SharedLibrary.Async _asyncInitData = null;
        SharedLibrary.Async _asyncSave = null;
        /// <summary>
        /// Written by both jobs; it stays empty on success and holds the error text on failure.
        /// </summary>
        string _asyncErrMsg = string.Empty;
        System.Collections.Generic.IList<CmbClass> _listPigSty = null;           //猪舍列表
        /// <summary>
        /// Seeded from the edited record or replaced by each lookup; its PigGroupID is what the
        /// save writes.
        /// </summary>
        private V_PigWeighing _vPigGroup = null;  //进猪数据

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clientFeedConversion_">料肉比服务端</param>
        /// <param name="vPigWeight_">选中的记录:若为空说明是新增加的记录</param>
        /// <param name="listPigSty_">猪舍列表</param>
        public FormPigWeightEdit(SFeedConversionClient clientFeedConversion_, V_PigWeighing vPigWeight_,
            System.Collections.Generic.IList<CmbClass> listPigSty_)
        {
            InitializeComponent();
            // InitEvent must run before any combo selection below, because the selection handler
            // calls _asyncInitData.run().
            InitEvent();

            // Edit mode overwrites this with the record's own time.
            dateOptTime.DateTime = System.DateTime.Now;
            _clientFeedConversion = clientFeedConversion_;
            _listPigSty = listPigSty_;
            //绑定猪舍
            if (_listPigSty != null)
            {
                comboPigSty.Properties.Items.Clear();

                if (_listPigSty != null && _listPigSty.Count > 0)
                {
                    foreach (CmbClass cmb in _listPigSty)
                    {
                        // Both handlers cast SelectedItem back to CmbInfo and read its _key as the
                        // house ID.
                        comboPigSty.Properties.Items.Add(new SharedLibrary.CmbInfo(cmb.ID, cmb.name));
                    }
                }
            }
            
            //如果不为空说明是修改
            if (vPigWeight_ != null)
            {
                _isNew = false;
                // The house is fixed while editing; only count, weight, time and remark can
                // change.
                comboPigSty.Enabled = false;

                _dbPigWeight = new DB_PigWeighing();
                _dbPigWeight.ID = vPigWeight_.ID;
                _dbPigWeight.DeptID = vPigWeight_.DeptID;
                _dbPigWeight.PigGroupID = vPigWeight_.PigGroupID;
                _dbPigWeight.PigStyID = vPigWeight_.PigStyID;
                _dbPigWeight.Amount = vPigWeight_.Amount;
                _dbPigWeight.Weight = vPigWeight_.Weight;
                _dbPigWeight.OptTime = vPigWeight_.OptTime;
                _dbPigWeight.Remark = vPigWeight_.Remark;
                // The creator fields take the current user and time instead of the record's;
                // buttonSave_Click sets them again anyway.
                _dbPigWeight.CreateTime = DateTime.Now;
                _dbPigWeight.CreateUser = SharedLibrary.UserAuth.userName;
                _dbPigWeight.CreateUserID = SharedLibrary.UserAuth.userID;
                _dbPigWeight.State = vPigWeight_.State;

                // Edit mode requires PigStyID, PigGroupID, Amount, Weight and OptTime to have
                // values, since .Value throws on a null.
                _pigStyID = _dbPigWeight.PigStyID.Value;
                comboPigSty.SelectedItem = new SharedLibrary.CmbInfo(vPigWeight_.PigStyID.Value, vPigWeight_.PigstyNumber);

                // Seeding the group from the record keeps its PigGroupID on save even if no lookup
                // replaces it.
                _vPigGroup = new V_PigWeighing();
                _vPigGroup.PigGroupID = vPigWeight_.PigGroupID.Value;
                _vPigGroup.PigGroupNumber = vPigWeight_.PigGroupNumber;
                _vPigGroup.PigStyID = vPigWeight_.PigStyID.Value;
                _vPigGroup.PigstyNumber = vPigWeight_.PigstyNumber;
                _vPigGroup.Amount = vPigWeight_.Amount.Value;

                spinPigCount.Value = vPigWeight_.Amount.Value;
                spinWeightTotal.Value = vPigWeight_.Weight.Value;
                dateOptTime.DateTime = vPigWeight_.OptTime.Value;
                textRemark.Text = vPigWeight_.Remark;
            }
            else
            {
                // Selecting the first house raises comboPigSty_SelectedIndexChanged, which starts
                // the group lookup for it.
                comboPigSty.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 初始化异步事件
        /// </summary>
        private void InitEvent()
        {
            _asyncInitData = new SharedLibrary.Async(this);
            _asyncInitData.running += new SharedLibrary.Async.Running(AsyncInitData);
            _asyncInitData.afterRunning += new SharedLibrary.Async.AfterRunning(AsyncAfterInitData);

            _asyncSave = new SharedLibrary.Async(this);
            _asyncSave.running += new SharedLibrary.Async.Running(AsyncSave);
            _asyncSave.afterRunning += new SharedLibrary.Async.AfterRunning(AsyncAfterSave);
        }

        /// <summary>
        /// 异步加载初始化数据
        /// </summary>
        private void AsyncInitData()
        {
            try
            {
                if (_pigStyID > 0)
                {
                    // The lookup uses the current user's department together with the chosen
                    // house.
                    _vPigGroup = _clientFeedConversion.GetPigGroupBySty(SharedLibrary.UserAuth.deptID.Value, _pigStyID);
                }
                else
                {
                    // Placeholder group with ID 0 and amount 0, so a save then writes PigGroupID
                    // 0.
                    _vPigGroup = new V_PigWeighing();
                    _vPigGroup.PigGroupID = 0;
                    _vPigGroup.PigGroupNumber = string.Empty;
                    _vPigGroup.PigStyID = 0;
                    _vPigGroup.PigstyNumber = string.Empty;
                    _vPigGroup.Amount = 0;
                }
                
                // Reached only when the lookup did not throw; the catch stores the exception text
                // instead.
                _asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 加载完成初始化
        /// </summary>
        private void AsyncAfterInitData()
        {
            // The fields are refreshed only when there is no error and the record is new; the
            // weight is reset and the count comes from the group.
            if (WelnoRix.Common.FunctionClass.ShowErrMsg(_asyncErrMsg) && _isNew)
            {
                // Both editors reset first; if the group has no Amount the count stays 0, and save
                // validation blocks it. Example: a group with Amount 25 gives count 25 and weight
                // 0.
                spinPigCount.Value = 0;
                spinWeightTotal.Value = 0;
                if (_vPigGroup != null)
                {
                    if (_vPigGroup.Amount.HasValue)
                    {
                        spinPigCount.Value = _vPigGroup.Amount.Value;
                    }
                }

            }
        }

        /// <summary>
        /// 异步保存
        /// </summary>
        private void AsyncSave()
        {
            try
            {
                // If the service returns 0 or false, the message is the failure text. It is set
                // only once the call has answered: the house lookup's after-step reads the same
                // message, and a save still running must not show there as failed.
                if (_isNew)
                {
                    // The insert result is taken as success only when greater than 0; the update
                    // reports success as a bool.
                    if (_clientFeedConversion.InserWeighing(_dbPigWeight) > 0)
                    {
                        _asyncErrMsg = string.Empty;
                    }
                    else
                    {
                        _asyncErrMsg = "保存失败";
                    }
                }
                else
                {
                    if (_clientFeedConversion.UpdateWeighing(_dbPigWeight))
                    {
                        _asyncErrMsg = string.Empty;
                    }
                    else
                    {
                        _asyncErrMsg = "保存失败";
                    }
                }
            }
            catch (Exception ex)
            {
                _asyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 保存完成
        /// </summary>
        private void AsyncAfterSave()
        {
            // On success the message shows and DialogResult OK closes the modal dialog; on failure
            // the form stays open with its values for another try.
            if (WelnoRix.Common.FunctionClass.ShowErrMsg(_asyncErrMsg))
            {
                XtraMessageBox.Show("保存成功");
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 点击保存按钮
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件</param>
        private void buttonSave_Click(object sender, EventArgs e)
        {

            // Checks run in order: house, count, weight; the first failure shows its message,
            // focuses that editor and stops.
            if (comboPigSty.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择猪舍");
                comboPigSty.Focus();
                return;
            }
            
            if (spinPigCount.Value <= 0)
            {
                XtraMessageBox.Show("猪只数量必须大于0");
                spinPigCount.Focus();
                return;
            }

            if (spinWeightTotal.Value <= 0)
            {
                XtraMessageBox.Show("猪只重量必须大于0");
                spinWeightTotal.Focus();
                return;
            }

            if (_dbPigWeight == null) _dbPigWeight = new DB_PigWeighing();
            // The department always comes from the current user, even in edit mode.
            _dbPigWeight.DeptID = SharedLibrary.UserAuth.deptID.Value;

            SharedLibrary.CmbInfo cmb =(SharedLibrary.CmbInfo) comboPigSty.SelectedItem;

            _dbPigWeight.PigStyID = cmb._key;
            // Falls back to 0 when there is no group or its ID has no value.
            _dbPigWeight.PigGroupID = 0;
            if (_vPigGroup != null)
            {
                if (_vPigGroup.PigGroupID.HasValue)
                {
                    _dbPigWeight.PigGroupID = _vPigGroup.PigGroupID.Value;
                }
            }

            // The count editor accepts only whole numbers, so the conversion keeps its value.
            _dbPigWeight.Amount = Convert.ToInt32(spinPigCount.Value);
            _dbPigWeight.Weight = spinWeightTotal.Value;
            _dbPigWeight.OptTime = dateOptTime.DateTime;
            _dbPigWeight.Remark = textRemark.Text.Trim();
            // Every save, including an edit, writes state 0 over the copied state.
            _dbPigWeight.State = 0;
            _dbPigWeight.CreateTime = DateTime.Now;
            _dbPigWeight.CreateUserID = SharedLibrary.UserAuth.userID.Value;
            _dbPigWeight.CreateUser = SharedLibrary.UserAuth.userName;

            _asyncSave.run();
        }

        /// <summary>
        /// 猪舍事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件参数</param>
        private void comboPigSty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection only shows the prompt; _pigStyID keeps its previous house.
            if (comboPigSty.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择猪舍");
                return;
            }

            SharedLibrary.CmbInfo cmb = (SharedLibrary.CmbInfo)comboPigSty.SelectedItem;
            // The ID must be stored before run(), since AsyncInitData reads _pigStyID.
            _pigStyID = cmb._key; 
            _asyncInitData.run();
        }
    }
}
