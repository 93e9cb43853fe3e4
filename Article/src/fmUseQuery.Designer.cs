namespace Article
{
    partial class fmUseQuery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textModel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textUnitPriceEnd = new DevExpress.XtraEditors.TextEdit();
            this.textUnitPriceBegin = new DevExpress.XtraEditors.TextEdit();
            this.textRemainCountEnd = new DevExpress.XtraEditors.TextEdit();
            this.textRemainCountBegin = new DevExpress.XtraEditors.TextEdit();
            this.textUseCountEnd = new DevExpress.XtraEditors.TextEdit();
            this.textUseCountBegin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pictureCountUnit = new System.Windows.Forms.PictureBox();
            this.pictureSupply = new System.Windows.Forms.PictureBox();
            this.comboIsAddit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textRemark = new DevExpress.XtraEditors.TextEdit();
            this.textUseTo = new DevExpress.XtraEditors.TextEdit();
            this.textCountUnit = new DevExpress.XtraEditors.TextEdit();
            this.dateUseEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateUseBegin = new DevExpress.XtraEditors.DateEdit();
            this.dateProduceEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateProduceBegin = new DevExpress.XtraEditors.DateEdit();
            this.textSupply = new DevExpress.XtraEditors.TextEdit();
            this.textArticleBatch = new DevExpress.XtraEditors.TextEdit();
            this.comboArticleType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.textArticleName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.combo_creaType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUnitPriceEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUnitPriceBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRemainCountEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRemainCountBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUseCountEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUseCountBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCountUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsAddit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUseTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArticleBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArticleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_creaType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 459);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(412, 52);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(232, 17);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确  定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(319, 17);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "取  消";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.combo_creaType);
            this.panelMain.Controls.Add(this.labelControl20);
            this.panelMain.Controls.Add(this.textModel);
            this.panelMain.Controls.Add(this.labelControl19);
            this.panelMain.Controls.Add(this.textUnitPriceEnd);
            this.panelMain.Controls.Add(this.textUnitPriceBegin);
            this.panelMain.Controls.Add(this.textRemainCountEnd);
            this.panelMain.Controls.Add(this.textRemainCountBegin);
            this.panelMain.Controls.Add(this.textUseCountEnd);
            this.panelMain.Controls.Add(this.textUseCountBegin);
            this.panelMain.Controls.Add(this.labelControl18);
            this.panelMain.Controls.Add(this.pictureCountUnit);
            this.panelMain.Controls.Add(this.pictureSupply);
            this.panelMain.Controls.Add(this.comboIsAddit);
            this.panelMain.Controls.Add(this.textRemark);
            this.panelMain.Controls.Add(this.textUseTo);
            this.panelMain.Controls.Add(this.textCountUnit);
            this.panelMain.Controls.Add(this.dateUseEnd);
            this.panelMain.Controls.Add(this.dateUseBegin);
            this.panelMain.Controls.Add(this.dateProduceEnd);
            this.panelMain.Controls.Add(this.dateProduceBegin);
            this.panelMain.Controls.Add(this.textSupply);
            this.panelMain.Controls.Add(this.textArticleBatch);
            this.panelMain.Controls.Add(this.comboArticleType);
            this.panelMain.Controls.Add(this.textArticleName);
            this.panelMain.Controls.Add(this.labelControl17);
            this.panelMain.Controls.Add(this.labelControl16);
            this.panelMain.Controls.Add(this.labelControl15);
            this.panelMain.Controls.Add(this.labelControl14);
            this.panelMain.Controls.Add(this.labelControl13);
            this.panelMain.Controls.Add(this.labelControl12);
            this.panelMain.Controls.Add(this.labelControl11);
            this.panelMain.Controls.Add(this.labelControl10);
            this.panelMain.Controls.Add(this.labelControl9);
            this.panelMain.Controls.Add(this.labelControl8);
            this.panelMain.Controls.Add(this.labelControl7);
            this.panelMain.Controls.Add(this.labelControl6);
            this.panelMain.Controls.Add(this.labelControl5);
            this.panelMain.Controls.Add(this.labelControl4);
            this.panelMain.Controls.Add(this.labelControl3);
            this.panelMain.Controls.Add(this.labelControl2);
            this.panelMain.Controls.Add(this.labelControl1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(412, 459);
            this.panelMain.TabIndex = 1;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(12, 165);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 87;
            this.labelControl20.Text = "使用类型";
            // 
            // textModel
            // 
            this.textModel.Location = new System.Drawing.Point(81, 78);
            this.textModel.Name = "textModel";
            this.textModel.Size = new System.Drawing.Size(311, 20);
            this.textModel.TabIndex = 7;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 81);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 86;
            this.labelControl19.Text = "物品规格";
            // 
            // textUnitPriceEnd
            // 
            this.textUnitPriceEnd.Location = new System.Drawing.Point(249, 336);
            this.textUnitPriceEnd.Name = "textUnitPriceEnd";
            this.textUnitPriceEnd.Properties.Mask.EditMask = "f2";
            this.textUnitPriceEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textUnitPriceEnd.Size = new System.Drawing.Size(144, 20);
            this.textUnitPriceEnd.TabIndex = 70;
            // 
            // textUnitPriceBegin
            // 
            this.textUnitPriceBegin.Location = new System.Drawing.Point(82, 336);
            this.textUnitPriceBegin.Name = "textUnitPriceBegin";
            this.textUnitPriceBegin.Properties.Mask.EditMask = "f2";
            this.textUnitPriceBegin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textUnitPriceBegin.Size = new System.Drawing.Size(144, 20);
            this.textUnitPriceBegin.TabIndex = 65;
            // 
            // textRemainCountEnd
            // 
            this.textRemainCountEnd.Location = new System.Drawing.Point(249, 276);
            this.textRemainCountEnd.Name = "textRemainCountEnd";
            this.textRemainCountEnd.Properties.Mask.EditMask = "f2";
            this.textRemainCountEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textRemainCountEnd.Size = new System.Drawing.Size(144, 20);
            this.textRemainCountEnd.TabIndex = 55;
            // 
            // textRemainCountBegin
            // 
            this.textRemainCountBegin.Location = new System.Drawing.Point(82, 276);
            this.textRemainCountBegin.Name = "textRemainCountBegin";
            this.textRemainCountBegin.Properties.Mask.EditMask = "f2";
            this.textRemainCountBegin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textRemainCountBegin.Size = new System.Drawing.Size(144, 20);
            this.textRemainCountBegin.TabIndex = 50;
            // 
            // textUseCountEnd
            // 
            this.textUseCountEnd.Location = new System.Drawing.Point(249, 246);
            this.textUseCountEnd.Name = "textUseCountEnd";
            this.textUseCountEnd.Properties.Mask.EditMask = "f2";
            this.textUseCountEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textUseCountEnd.Size = new System.Drawing.Size(144, 20);
            this.textUseCountEnd.TabIndex = 45;
            // 
            // textUseCountBegin
            // 
            this.textUseCountBegin.Location = new System.Drawing.Point(82, 246);
            this.textUseCountBegin.Name = "textUseCountBegin";
            this.textUseCountBegin.Properties.Mask.EditMask = "f2";
            this.textUseCountBegin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textUseCountBegin.Size = new System.Drawing.Size(144, 20);
            this.textUseCountBegin.TabIndex = 40;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(232, 339);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(12, 14);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "到";
            // 
            // pictureCountUnit
            // 
            this.pictureCountUnit.BackgroundImage = global::Article.Properties.Resources.select;
            this.pictureCountUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureCountUnit.Location = new System.Drawing.Point(366, 306);
            this.pictureCountUnit.Name = "pictureCountUnit";
            this.pictureCountUnit.Size = new System.Drawing.Size(28, 20);
            this.pictureCountUnit.TabIndex = 41;
            this.pictureCountUnit.TabStop = false;
            this.pictureCountUnit.Click += new System.EventHandler(this.pictureCountUnit_Click);
            // 
            // pictureSupply
            // 
            this.pictureSupply.BackgroundImage = global::Article.Properties.Resources.select;
            this.pictureSupply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureSupply.Location = new System.Drawing.Point(366, 137);
            this.pictureSupply.Name = "pictureSupply";
            this.pictureSupply.Size = new System.Drawing.Size(28, 20);
            this.pictureSupply.TabIndex = 40;
            this.pictureSupply.TabStop = false;
            this.pictureSupply.Click += new System.EventHandler(this.pictureSupply_Click);
            // 
            // comboIsAddit
            // 
            this.comboIsAddit.Location = new System.Drawing.Point(82, 426);
            this.comboIsAddit.Name = "comboIsAddit";
            this.comboIsAddit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIsAddit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIsAddit.Size = new System.Drawing.Size(311, 20);
            this.comboIsAddit.TabIndex = 85;
            // 
            // textRemark
            // 
            this.textRemark.Location = new System.Drawing.Point(82, 396);
            this.textRemark.Name = "textRemark";
            this.textRemark.Size = new System.Drawing.Size(311, 20);
            this.textRemark.TabIndex = 80;
            // 
            // textUseTo
            // 
            this.textUseTo.Location = new System.Drawing.Point(82, 366);
            this.textUseTo.Name = "textUseTo";
            this.textUseTo.Size = new System.Drawing.Size(312, 20);
            this.textUseTo.TabIndex = 75;
            // 
            // textCountUnit
            // 
            this.textCountUnit.Enabled = false;
            this.textCountUnit.Location = new System.Drawing.Point(82, 306);
            this.textCountUnit.Name = "textCountUnit";
            this.textCountUnit.Size = new System.Drawing.Size(283, 20);
            this.textCountUnit.TabIndex = 60;
            // 
            // dateUseEnd
            // 
            this.dateUseEnd.EditValue = null;
            this.dateUseEnd.Location = new System.Drawing.Point(249, 216);
            this.dateUseEnd.Name = "dateUseEnd";
            this.dateUseEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUseEnd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateUseEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUseEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateUseEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateUseEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateUseEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateUseEnd.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateUseEnd.Size = new System.Drawing.Size(144, 20);
            this.dateUseEnd.TabIndex = 35;
            // 
            // dateUseBegin
            // 
            this.dateUseBegin.EditValue = null;
            this.dateUseBegin.Location = new System.Drawing.Point(82, 216);
            this.dateUseBegin.Name = "dateUseBegin";
            this.dateUseBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUseBegin.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateUseBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUseBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateUseBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateUseBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateUseBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateUseBegin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateUseBegin.Size = new System.Drawing.Size(144, 20);
            this.dateUseBegin.TabIndex = 30;
            // 
            // dateProduceEnd
            // 
            this.dateProduceEnd.EditValue = null;
            this.dateProduceEnd.Location = new System.Drawing.Point(249, 186);
            this.dateProduceEnd.Name = "dateProduceEnd";
            this.dateProduceEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProduceEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProduceEnd.Size = new System.Drawing.Size(144, 20);
            this.dateProduceEnd.TabIndex = 25;
            // 
            // dateProduceBegin
            // 
            this.dateProduceBegin.EditValue = null;
            this.dateProduceBegin.Location = new System.Drawing.Point(82, 186);
            this.dateProduceBegin.Name = "dateProduceBegin";
            this.dateProduceBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProduceBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProduceBegin.Size = new System.Drawing.Size(144, 20);
            this.dateProduceBegin.TabIndex = 20;
            // 
            // textSupply
            // 
            this.textSupply.Enabled = false;
            this.textSupply.Location = new System.Drawing.Point(82, 137);
            this.textSupply.Name = "textSupply";
            this.textSupply.Size = new System.Drawing.Size(283, 20);
            this.textSupply.TabIndex = 15;
            // 
            // textArticleBatch
            // 
            this.textArticleBatch.Location = new System.Drawing.Point(82, 107);
            this.textArticleBatch.Name = "textArticleBatch";
            this.textArticleBatch.Size = new System.Drawing.Size(311, 20);
            this.textArticleBatch.TabIndex = 10;
            // 
            // comboArticleType
            // 
            this.comboArticleType.EditValue = "";
            this.comboArticleType.Location = new System.Drawing.Point(82, 19);
            this.comboArticleType.Name = "comboArticleType";
            this.comboArticleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboArticleType.Size = new System.Drawing.Size(312, 20);
            this.comboArticleType.TabIndex = 0;
            // 
            // textArticleName
            // 
            this.textArticleName.Location = new System.Drawing.Point(81, 49);
            this.textArticleName.Name = "textArticleName";
            this.textArticleName.Size = new System.Drawing.Size(312, 20);
            this.textArticleName.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 429);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "是否补录";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 399);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 14);
            this.labelControl16.TabIndex = 15;
            this.labelControl16.Text = "备注";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 369);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 14);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "用处";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 339);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 14);
            this.labelControl14.TabIndex = 13;
            this.labelControl14.Text = "单价 从";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(232, 279);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(12, 14);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "到";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 279);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(64, 14);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "剩余数量 从";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 309);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "数量单位";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(232, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "到";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 249);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "使用数量 从";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(232, 219);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "到";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 219);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "使用时间 从";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(232, 189);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "到";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 189);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "生产日期 从";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 140);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "供应商";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "入库批次";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "物品类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "物品名称";
            // 
            // combo_creaType
            // 
            this.combo_creaType.Location = new System.Drawing.Point(82, 162);
            this.combo_creaType.Name = "combo_creaType";
            this.combo_creaType.Properties.AutoComplete = false;
            this.combo_creaType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_creaType.Size = new System.Drawing.Size(310, 20);
            this.combo_creaType.TabIndex = 88;
            // 
            // fmUseQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 511);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmUseQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物品出入库高级查询";
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUnitPriceEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUnitPriceBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRemainCountEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRemainCountBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUseCountEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUseCountBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCountUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIsAddit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUseTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUseBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduceBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArticleBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArticleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_creaType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.PictureBox pictureCountUnit;
        private System.Windows.Forms.PictureBox pictureSupply;
        internal DevExpress.XtraEditors.CheckedComboBoxEdit comboArticleType;
        internal DevExpress.XtraEditors.TextEdit textArticleName;
        internal DevExpress.XtraEditors.DateEdit dateProduceEnd;
        internal DevExpress.XtraEditors.DateEdit dateProduceBegin;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        internal DevExpress.XtraEditors.DateEdit dateUseEnd;
        internal DevExpress.XtraEditors.DateEdit dateUseBegin;
        internal DevExpress.XtraEditors.ComboBoxEdit comboIsAddit;
        internal DevExpress.XtraEditors.TextEdit textRemark;
        internal DevExpress.XtraEditors.TextEdit textUseTo;
        internal DevExpress.XtraEditors.TextEdit textUnitPriceEnd;
        internal DevExpress.XtraEditors.TextEdit textUnitPriceBegin;
        internal DevExpress.XtraEditors.TextEdit textRemainCountEnd;
        internal DevExpress.XtraEditors.TextEdit textRemainCountBegin;
        internal DevExpress.XtraEditors.TextEdit textUseCountEnd;
        internal DevExpress.XtraEditors.TextEdit textUseCountBegin;
        internal DevExpress.XtraEditors.TextEdit textSupply;
        internal DevExpress.XtraEditors.TextEdit textArticleBatch;
        internal DevExpress.XtraEditors.TextEdit textCountUnit;
        internal DevExpress.XtraEditors.TextEdit textModel;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit combo_creaType;
    }
}
