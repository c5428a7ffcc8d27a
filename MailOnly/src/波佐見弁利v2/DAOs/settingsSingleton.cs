/*
 * Reads and writes program settings as text values in the settings table, one row per key. Each
 * getValue or setValue opens its own connection on the main connection string, runs one statement
 * through the private DAO and closes it again, so calls need no setup and share no state. The int
 * overloads only convert to and from the text overloads.
 */
using System.Data;
using KHRegistory.DAOs;
using 東彼コミュメールアプリ.Classes;

namespace 波佐見弁利v2.DAOs
{
    /// <summary>
    /// The program's settings: a text value per key in the settings table of the main database,
    /// saved as soon as it is set. A missing key reads as 0 or an empty text.
    /// </summary>
    public static class settingsSingleton
    {
        private class settingsDAO : MyDAOBase
        {
            public settingsDAO(DAOContext con) : base(con) { }

            public DataTable select(string key)
            {
                var sql = @"select 値
                                from settings
                                where
                                    キー = @pkey";

                ClearParameters();
                AddParameter("pkey", DbType.String, key);

                return GetTable(sql);
            }

            public int merge(string key, string value)
            {
                // The existence check and the write are two statements: zero rows selects the
                // insert, and one or more selects the update.
                var sql = select(key).Rows.Count == 0
                    ? @"insert into
                                settings(
                                    値,
                                    キー )
                                values(
                                    @pvalue,
                                    @pkey )"
                    : @"update settings
                                set
                                    値 = @pvalue
                                where
                                    キー = @pkey";

                // select(key) has already added pkey, so the parameters are cleared first. pvalue
                // is then added before pkey, which matches the order the placeholders appear in
                // both statements.
                ClearParameters();
                AddParameter("pvalue", DbType.String, value);
                AddParameter("pkey", DbType.String, key);

                return ExecuteNonQuery(sql);
            }
        }

        public static void getValue(string key, out int value)
        {
            string text;
            getValue(key, out text);
            // A stored text that is not a number also gives 0, for example "abc" gives 0, while
            // "42" gives 42.
            int.TryParse(text, out value);
        }

        public static void getValue(string key, out string value)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.mainConString))
            {
                context.OpenConnection();
                DataTable dt = new settingsDAO(context).select(key);
                // The DataTable already holds the rows, so closing before reading them is fine.
                context.CloseConnection();

                // If a key has several rows, only the first is used.
                value = dt.Rows.Count > 0 ? dt.Rows[0]["値"].ToString() : string.Empty;
            }
        }

        public static void setValue(string key, int value)
        {
            setValue(key, value.ToString());
        }

        public static void setValue(string key, string value)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.mainConString))
            {
                context.OpenConnection();
                new settingsDAO(context).merge(key, value);
                context.CloseConnection();
            }
        }
    }
}
