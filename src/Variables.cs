namespace POS
{
    /// <summary>
    /// The logged-in user's session, filled by the login and read by every screen.
    /// </summary>
    public static class Variables
    {
        public static string userID = "";
        public static string userName = "";
        public static string roleID = "";
        public static string machineID = "";
        public static string branchID = "";
        public static string branchName = "";
        public static string address = "";
        public static string workperioudID = "";
    }
}
