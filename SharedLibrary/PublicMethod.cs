/*
 * Shared UI helpers: a static error-message slot that other code fills and showErrMsg reports in a
 * DevExpress message box, plus a lookup that turns stock movement type codes into Chinese display
 * labels.
 */
using DevExpress.XtraEditors;
namespace SharedLibrary
{
    public static class PublicMethod
    {
        /// <summary>
        /// Process-wide state shared by every caller; empty or null means no error is pending.
        /// </summary>
        public static string asyncErrMsg = "";

        /// <summary>
        /// Returns true when nothing is pending; otherwise shows the message and returns false,
        /// leaving asyncErrMsg set, so it shows again on the next call unless the caller clears it.
        /// </summary>
        public static bool showErrMsg()
        {
            if (string.IsNullOrEmpty(asyncErrMsg))
            {
                return true;
            }

            XtraMessageBox.Show(asyncErrMsg);
            return false;
        }

        //出入库状态
        public static string createType(int type, int parentID)
        {
            // parentID matters only for code 0, so createType(1, 7) and createType(1, 0) both
            // return the purchase label.
            switch (type)
            {
                case 0:
                    {
                        // Type 0 with no parent is the opening balance; with a parent it is a
                        // non-consumable use.
                        return parentID == 0 ? "期初" : "非消耗使用";
                    }
                case 1:
                    {
                        return "购买";
                    }
                case -1:
                    {
                        return "销售";
                    }
                case 2:
                    {
                        return "制作";
                    }
                case -2:
                    {
                        return "使用";
                    }
                case 3:
                    {
                        return "转入";
                    }
                case -3:
                    {
                        return "转出";
                    }
                case -4:
                    {
                        return "淘汰";
                    }
                case 4:
                    {
                        return "初期导入";
                    }
                case 5:
                    {
                        return "其它";
                    }
                case 6:
                    {
                        return "自配料";
                    }
                default:
                    {
                        // Unknown codes fall through to an error label instead of throwing, so one
                        // bad row never stops the list from loading.
                        return "错误类型";
                    }
            }

        }
    }

}
