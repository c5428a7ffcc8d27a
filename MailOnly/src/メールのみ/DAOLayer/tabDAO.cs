/*
 * Queries and changes the tab table and the tabkeyword table, whose rows tie a keyword to a tab
 * through tabid. Each query method clears the parameter list, adds its values and runs one
 * statement through GetTable or ExecuteNonQuery. Tabs are found by ID or by tabname, and keywords
 * only by their text.
 */
using System.Data;
using KHRegistory.DAOs;

namespace メールのみ.DAOLayer
{
    /// <summary>
    /// The sorting tabs (振り分け): each tab with the senders (keywords) whose mails it shows.
    /// </summary>
    public class tabDAO : MyDAOBase
    {
        public tabDAO(DAOContext con) : base(con) { }

        public DataTable selectTabs()
        {
            var sql = @"select ID, tabname
                            from tab
                            order by ID";

            // This query takes no parameters, but the list is still cleared so that none left from
            // an earlier call on the same object are sent with it.
            ClearParameters();

            return GetTable(sql);
        }

        public DataTable selectTabs(string tabname)
        {
            // This is an exact match that can return zero or more rows, since nothing here stops
            // two tabs from having the same name.
            var sql = @"select ID, tabname
                            from tab
                            where
                                tabname = @ptabname";

            ClearParameters();
            AddParameter("ptabname", DbType.String, tabname);

            return GetTable(sql);
        }

        public int Insert(string tabname)
        {
            var sql = @"insert into
                            tab(
                                tabname )
                            values(
                                @ptabname )";

            ClearParameters();
            AddParameter("ptabname", DbType.String, tabname);

            return ExecuteNonQuery(sql);
        }

        /// <summary>Adds the keyword to the tab of that name.</summary>
        public int Insert(string tabname, string keyword)
        {
            // The tab ID is looked up by name inside the insert. If no tab has that name, nothing
            // is inserted. If two tabs share the name, each gets its own keyword row.
            var sql = @"insert into
                            tabkeyword(
                                tabid,
                                keyword )
                            select ID, @pkeyword
                                from tab
                                where
                                    tabname = @ptabname";

            ClearParameters();
            // OLE DB binds parameters by position, in the order of the placeholders.
            AddParameter("pkeyword", DbType.String, keyword);
            AddParameter("ptabname", DbType.String, tabname);

            return ExecuteNonQuery(sql);
        }

        public DataTable selectKeywords(int tabID)
        {
            var sql = @"select keyword
                            from tabkeyword
                            where
                                tabid = @ptabid";

            ClearParameters();
            AddParameter("ptabid", DbType.Int32, tabID);

            return GetTable(sql);
        }

        public DataTable selectTabidFromKeyword(string keyword)
        {
            // One keyword can belong to several tabs, in which case this returns one row per tab.
            var sql = @"select tabid
                            from tabkeyword
                            where
                                keyword = @pkeyword";

            ClearParameters();
            AddParameter("pkeyword", DbType.String, keyword);

            return GetTable(sql);
        }

        public int deleteKeyword(string keyword)
        {
            // This removes the keyword from every tab that has it, not from just one.
            var sql = @"delete from tabkeyword
                            where
                                keyword = @pkeyword";

            ClearParameters();
            AddParameter("pkeyword", DbType.String, keyword);

            return ExecuteNonQuery(sql);
        }

        public int deleteTab(int tabID)
        {
            // This statement changes only the tab table.
            var sql = @"delete from tab
                            where
                                ID = @ptabid";

            ClearParameters();
            AddParameter("ptabid", DbType.Int32, tabID);

            return ExecuteNonQuery(sql);
        }
    }
}
