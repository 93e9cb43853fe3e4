using DevExpress.XtraEditors;

namespace WelnoRix.Common
{
    /// <summary>
    /// Helpers the screens share.
    /// </summary>
    public static class FunctionClass
    {
        /// <summary>
        /// Shows errMsg, if any; true when there is none, so the caller goes on.
        /// </summary>
        public static bool ShowErrMsg(string errMsg)
        {
            if (string.IsNullOrEmpty(errMsg))
                return true;
            XtraMessageBox.Show(errMsg);
            return false;
        }
    }
}
