using System.Collections.Generic;

namespace SharedLibrary
{
    /// <summary>
    /// The signed-in user; the client shell fills it at start.
    /// </summary>
    public static class UserAuth
    {
        public static int? deptID;
        public static int? userID;
        public static string userName;
        public static List<string> rightCodeList = new List<string>();
    }
}
