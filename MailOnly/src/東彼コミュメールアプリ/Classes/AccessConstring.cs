namespace 東彼コミュメールアプリ.Classes
{
    /// <summary>
    /// Connection strings: conString for the mails, address book, tabs and account;
    /// mainConString for the keyboard's history, the user dictionary and the settings.
    /// </summary>
    public class AccessConstring
    {
        public static string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\App_Data\mail.mdb";

        public static string mainConString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\App_Data\main.mdb";
    }
}
