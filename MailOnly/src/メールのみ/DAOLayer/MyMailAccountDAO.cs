/*
 * Reads and saves the single account row, ID 1. The table form of selectAccount returns that row
 * as it is stored. The out form turns its first row into a MyAccount and decrypts both passwords
 * with Crypt.DecryptString and cryptKeyStr. Update writes every column of row 1 but does not
 * encrypt, so callers must pass passwords already encrypted. A password read through
 * selectAccount(out) cannot be handed back to Update unchanged.
 */
using System.Data;
using KHRegistory;
using KHRegistory.DAOs;

namespace メールのみ.DAOLayer
{
    /// <summary>
    /// The one mail account (row ID 1, shipped empty). The passwords are stored encrypted, as the
    /// account form saves them, and are given back decrypted.
    /// </summary>
    public class MyMailAccountDAO : MyDAOBase
    {
        private const string cryptKeyStr = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// A plain holder. After selectAccount(out), Password and SMTPPass hold decrypted text.
        /// </summary>
        public class MyAccount
        {
            public string Email;
            public string UserName;
            public string Password;
            public string Hostname;
            public int PopPort;
            public string SMTPUserID;
            public string SMTPPass;
            public int SMTPPort;
            public bool IsSMTPAuth;
        }

        public MyMailAccountDAO(DAOContext con) : base(con) { }

        /// <summary>
        /// Only row 1 is read, so the table holds one row or none.
        /// </summary>
        public DataTable selectAccount()
        {
            var sql = @"select *
                            from account
                            where
                                ID = 1";

            ClearParameters();

            return GetTable(sql);
        }

        /// <summary>The account, or null when there is none.</summary>
        public void selectAccount(out MyAccount account)
        {
            DataTable table = selectAccount();
            account = null;
            // With no row 1 the caller gets null, not an empty account.
            if (table.Rows.Count == 0)
            {
                return;
            }

            // PopPort, SMTPPort and IsSMTPAuth are cast directly, so a DBNull in any of them
            // throws InvalidCastException.
            DataRow row = table.Rows[0];
            account = new MyAccount
            {
                Email = row["Email"].ToString(),
                UserName = row["UserName"].ToString(),
                Password = Crypt.DecryptString(row["Password"].ToString(), cryptKeyStr),
                Hostname = row["Hostname"].ToString(),
                PopPort = (int)row["PopPort"],
                SMTPUserID = row["SMTPUserID"].ToString(),
                SMTPPass = Crypt.DecryptString(row["SMTPPass"].ToString(), cryptKeyStr),
                SMTPPort = (int)row["SMTPPort"],
                IsSMTPAuth = (bool)row["IsSMTPAuth"]
            };
        }

        /// <summary>Saves the account; the passwords arrive encrypted.</summary>
        public int Update(string email, string userName, string password, string hostname, int smtpPort, bool isSMTPAuth, string smtpUserID, string smtpPass, int popPort)
        {
            // Password is bracketed so the SQL reads it as a column name.
            var sql = @"update account
                            set
                                Email = @pemail,
                                UserName = @pusername,
                                [Password] = @ppassword,
                                Hostname = @phostname,
                                SMTPPort = @psmtpport,
                                IsSMTPAuth = @pissmtpauth,
                                SMTPUserID = @psmtpuserid,
                                SMTPPass = @psmtppass,
                                PopPort = @ppopport
                            where
                                ID = 1";

            ClearParameters();
            // OLE DB binds parameters by position, in the order of the placeholders.
            AddParameter("pemail", DbType.String, email);
            AddParameter("pusername", DbType.String, userName);
            AddParameter("ppassword", DbType.String, password);
            AddParameter("phostname", DbType.String, hostname);
            AddParameter("psmtpport", DbType.Int32, smtpPort);
            AddParameter("pissmtpauth", DbType.Boolean, isSMTPAuth);
            AddParameter("psmtpuserid", DbType.String, smtpUserID);
            AddParameter("psmtppass", DbType.String, smtpPass);
            // Values are added in placeholder order, not in the method's argument order. smtpPort
            // therefore comes fifth and popPort last. Following the signature would swap them.
            AddParameter("ppopport", DbType.Int32, popPort);

            // If row 1 is missing, nothing is written, because Update never inserts the row.
            return ExecuteNonQuery(sql);
        }
    }
}
