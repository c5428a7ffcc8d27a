/*
 * Keeps a count of how often each word was chosen after input ending in a given character. The
 * count is keyed by that character and the word. frm50 first reads the pair with
 * selectLastAndTransed. It then calls insertNew, which starts the count at 1, or calls updateCnt
 * with the old count plus one. selectByLastTop10 offers the most frequent words as follow-ups.
 * Each method resets the parameters and adds them in placeholder order before running.
 */
using System.Data;
using KHRegistory.DAOs;

namespace SYMEDOR.DAOs
{
    /// <summary>
    /// How often each word was chosen after input ending in a given character.
    /// </summary>
    public class lastStringDAO : MyDAOBase
    {
        public lastStringDAO(DAOContext con) : base(con) { }

        /// <summary>The ten words chosen most often after the character.</summary>
        public DataTable selectByLastTop10(string last)
        {
            // The most frequent words come first. Words with equal cnt have no second sort key, so
            // their order among themselves is not fixed.
            var sql = @"select top 10 変換後文字列
                            from laststring
                            where
                                最後の文字 = @plast
                            order by cnt desc";

            ClearParameters();
            AddParameter("plast", DbType.String, last);

            return GetTable(sql);
        }

        /// <summary>
        /// frm50 reads cnt from the first returned row, so this lookup also supplies the current
        /// count.
        /// </summary>
        public DataTable selectLastAndTransed(string last, string transed)
        {
            var sql = @"select *
                            from laststring
                            where
                                最後の文字 = @plast
                                and 変換後文字列 = @ptransed";

            ClearParameters();
            AddParameter("plast", DbType.String, last);
            AddParameter("ptransed", DbType.String, transed);

            return GetTable(sql);
        }

        /// <summary>
        /// cnt is written exactly as given rather than incremented in SQL, so the caller must pass
        /// the new total. For example, a stored 4 is passed back as 5.
        /// </summary>
        public int updateCnt(long cnt, string last, string transed)
        {
            var sql = @"update laststring
                            set
                                cnt = @pcnt
                            where
                                最後の文字 = @plast
                                and 変換後文字列 = @ptransed";

            ClearParameters();
            // pcnt is added first because its placeholder in the set clause comes before the two
            // in the where clause.
            AddParameter("pcnt", DbType.Int64, cnt);
            AddParameter("plast", DbType.String, last);
            AddParameter("ptransed", DbType.String, transed);

            return ExecuteNonQuery(sql);
        }

        public int insertNew(string last, string transed)
        {
            var sql = @"insert into
                            laststring(
                                最後の文字,
                                変換後文字列,
                                cnt )
                            values(
                                @plast,
                                @ptransed,
                                1 )";

            // The starting count of 1 is written into the SQL as a literal, so only two parameters
            // are bound.
            ClearParameters();
            AddParameter("plast", DbType.String, last);
            AddParameter("ptransed", DbType.String, transed);

            return ExecuteNonQuery(sql);
        }
    }
}
