/*
 * Lets the user view and change one disease item record, or create a new one, through the
 * SObjectOp service client. The constructor stores the ID. The Load event then runs a fetch
 * through _AsyncLoad, and its after-running step fills the category combo and the text boxes. The
 * confirm button checks that a category is chosen and then runs the save through _Async. The save
 * updates the record if the fetched object has an ID above 0 and inserts one otherwise. The
 * service's reply string is shown, and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace DiseaseObjectOp
{
    public partial class EditOrAddObject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One client serves the fetch, the update and the insert.
        /// </summary>
        private DiseaseObjectOp.SObjectOp.ObjectOpClient _ObjectOpClient = new DiseaseObjectOp.SObjectOp.ObjectOpClient();
        /// <summary>
        /// Stays the empty placeholder when no record is fetched; its ID later decides between the
        /// update and the insert.
        /// </summary>
        private DiseaseObjectOp.SObjectOp.DB_DiseaseObject _DB_DiseaseObject = new DiseaseObjectOp.SObjectOp.DB_DiseaseObject();
        /// <summary>
        /// Each key is what gets stored as ObjType, and list order is combo order, so combo index i
        /// corresponds to _typeList[i].
        /// </summary>
        private SharedLibrary.CmbInfo[] _typeList = new SharedLibrary.CmbInfo[] { 
            new SharedLibrary.CmbInfo(0, "处方"),
            new SharedLibrary.CmbInfo(1, "疾病"),
            new SharedLibrary.CmbInfo(2, "消毒"),
            new SharedLibrary.CmbInfo(3, "驱虫"),
            new SharedLibrary.CmbInfo(4, "保健"),
            new SharedLibrary.CmbInfo(5, "检疫"),
            new SharedLibrary.CmbInfo(6, "体检")
            };
        private int _id = 0;

        /// <summary>
        /// Separate instances keep the load handlers and the save handlers from being attached to
        /// the same object.
        /// </summary>
        private SharedLibrary.Async _Async;
        private SharedLibrary.Async _AsyncLoad;
        /// <summary>
        /// Carries the service reply from the save step to the after-running step that displays it.
        /// </summary>
        string actResult = "";


        public EditOrAddObject(int ID)
        {
            InitializeComponent();
            _Async = new SharedLibrary.Async(this);
            _AsyncLoad = new SharedLibrary.Async(this);
            _id = ID;
        }

        private void EditOrAddObject_Load(object sender, EventArgs e)
        {
            // Both handlers are attached only here and detach themselves when called, so the load
            // runs once per form load.
            _AsyncLoad.running += new SharedLibrary.Async.Running(_AsyncLoad_running_Query);
            _AsyncLoad.afterRunning += new SharedLibrary.Async.AfterRunning(_AsyncLoad_afterRunning_Query);
            _AsyncLoad.run();
        }

        private void _AsyncLoad_running_Query()
        {
            _AsyncLoad.running -= new SharedLibrary.Async.Running(_AsyncLoad_running_Query);
            // _id is the ID passed to the constructor. A found record replaces the empty placeholder
            // object that the field starts with (the reply is null for 0 or an unknown ID).
            _DB_DiseaseObject = _ObjectOpClient.GetObjectByID(_id) ?? _DB_DiseaseObject;
        }

        /// <summary>
        /// Fills the type combo and the text boxes after the fetch. It selects the entry whose key
        /// matches the stored ObjType.
        /// </summary>
        private void _AsyncLoad_afterRunning_Query()
        {
            _AsyncLoad.afterRunning -= new SharedLibrary.Async.AfterRunning(_AsyncLoad_afterRunning_Query);

            combo_ObjType.Properties.Items.Clear();

            // For a new item, or when no key matches the stored ObjType, this stays -1, so the
            // combo starts empty and the user must pick before saving. Example: stored ObjType 2
            // selects index 2.
            int selectIndex = -1;
            for (int i = 0; i < _typeList.Length; i++)
            {
                if (_DB_DiseaseObject.ID > 0)
                {
                    if (_typeList[i]._key == _DB_DiseaseObject.ObjType)
                    {
                        selectIndex = i;
                    }
                }

                combo_ObjType.Properties.Items.Add(_typeList[i]);
            }

            combo_ObjType.SelectedIndex = selectIndex;

            // New items leave every text field blank.
            if (_DB_DiseaseObject.ID > 0)
            {
                textEdit_ObjSubType.Text = _DB_DiseaseObject.ObjSubType;
                textEdit_ObjName.Text = _DB_DiseaseObject.ObjName;
                memoEdit1.Text = _DB_DiseaseObject.ObjDescribe;
                textEdit_ObjResults.Text = _DB_DiseaseObject.ObjResults;
                textEdit_ObjRemark.Text = _DB_DiseaseObject.ObjRemark;
            }
        }

        /// <summary>
        /// Each click attaches the handlers again. Both handlers detach themselves after firing, so
        /// each click saves once. An item needs its category.
        /// </summary>
        private void simpleButton_sure_Click(object sender, EventArgs e)
        {
            if (combo_ObjType.SelectedIndex < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择项目类别");
                return;
            }
            _Async.running += new SharedLibrary.Async.Running(_Async_running_Query);
            _Async.afterRunning += new SharedLibrary.Async.AfterRunning(_Async_afterRunning_Query);
            _Async.run();
        }

        private void _Async_running_Query()
        {
            _Async.running -= new SharedLibrary.Async.Running(_Async_running_Query);

            DiseaseObjectOp.SObjectOp.DB_DiseaseObject param = new DiseaseObjectOp.SObjectOp.DB_DiseaseObject();

            // An ID above 0 means a record was fetched, so the update keeps that record's ID and
            // DeptID and takes all other fields from the form.
            if (_DB_DiseaseObject.ID > 0)
            {
                param.ID = _DB_DiseaseObject.ID;
                param.DeptID = _DB_DiseaseObject.DeptID;
                // This cast holds because load added only CmbInfo objects to the combo, and the
                // click handler has already ruled out index -1.
                param.ObjType = ((SharedLibrary.CmbInfo)combo_ObjType.SelectedItem)._key;
                param.ObjSubType = textEdit_ObjSubType.Text;
                param.ObjName = textEdit_ObjName.Text;
                param.ObjDescribe = memoEdit1.Text;
                param.ObjResults = textEdit_ObjResults.Text;
                param.ObjRemark = textEdit_ObjRemark.Text;

                actResult = _ObjectOpClient.UpdateObject(param);
            }
            else
            {
                // New items take the department of the logged-in user rather than a stored one.
                param.DeptID = SharedLibrary.UserAuth.deptID.Value;
                param.ObjType = ((SharedLibrary.CmbInfo)combo_ObjType.SelectedItem)._key;
                param.ObjSubType = textEdit_ObjSubType.Text;
                param.ObjName = textEdit_ObjName.Text;
                param.ObjDescribe = memoEdit1.Text;
                param.ObjResults = textEdit_ObjResults.Text;
                param.ObjRemark = textEdit_ObjRemark.Text;

                actResult = _ObjectOpClient.InsertObject(param);
            }
        }

        private void _Async_afterRunning_Query()
        {
            _Async.afterRunning -= new SharedLibrary.Async.AfterRunning(_Async_afterRunning_Query);

            DevExpress.XtraEditors.XtraMessageBox.Show(actResult);

            // The form closes with OK whatever text the service returned.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
