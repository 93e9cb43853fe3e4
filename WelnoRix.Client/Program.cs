using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using SharedLibrary;

namespace WelnoRix.Client
{
    static class Program
    {
        /// <summary>
        /// 客户端入口: 用户信息取自 App.config (代码中没有登录服务)
        /// </summary>
        [STAThread]
        static void Main()
        {
            // No UI-thread SynchronizationContext: under Mono a WCF call made on the UI thread (e.g. the
            // item import) otherwise now and then hangs until its timeout, its reply posted to the blocked thread
            WindowsFormsSynchronizationContext.AutoInstall = false;
            LoadUser();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        public static void LoadUser()
        {
            UserAuth.deptID = int.Parse(ConfigurationManager.AppSettings["DeptID"]);
            UserAuth.userID = int.Parse(ConfigurationManager.AppSettings["UserID"]);
            UserAuth.userName = ConfigurationManager.AppSettings["UserName"];
            UserAuth.rightCodeList = new List<string>(ConfigurationManager.AppSettings["RightCodes"].Split(','));
        }
    }
}
