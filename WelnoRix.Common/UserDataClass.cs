namespace WelnoRix.Common
{
    /// <summary>
    /// Settings of the logged-in user that every screen reads.
    /// </summary>
    public static class UserDataClass
    {
        /// <summary>
        /// Rows per page of the paged lists; a screen's page-size choice sets it for all.
        /// </summary>
        public static int _PageSize = 20;
    }
}
