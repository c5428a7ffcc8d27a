/*
 * Holds the OLE DB connection string for the Access database and the shared encryption key.
 */
namespace KHRegistory.DAOs
{
    class AccessConstring
    {
        public static string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\App_Data\r1.mdb";

        public const string cryptKeyStr = "CRYPT_KEY_PLACEHOLDER";
    }
}
