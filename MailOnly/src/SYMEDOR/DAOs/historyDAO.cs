/*
 * Reads and writes the history table for frm50. It can fetch the latest words chosen for a
 * reading, and check whether a reading/word pair exists. frm50 uses that check to choose between
 * refreshing the pair's timestamp and inserting the pair. Each method clears the inherited
 * parameter list, then adds parameters in the order their placeholders appear in the SQL, then
 * runs the SQL through MyDAOBase on the DAOContext passed in. The caller opens and closes that
 * connection around the calls.
 */
using System;
using System.Data;
using KHRegistory.DAOs;

namespace SYMEDOR.DAOs
{
    /// <summary>
    /// The keyboard's conversion history: each reading with the word chosen for it and when.
    /// </summary>
    public class historyDAO : MyDAOBase
    {
        public historyDAO(DAOContext con) : base(con) { }

        /// <summary>The five words last chosen for the reading, newest first.</summary>
        public DataTable selectByKanaTop5(string kana)
        {
            // Sorting by 更新日時 descending puts the most recently chosen word first, so a word
            // picked again moves back to the top after updateDate.
            var sql = @"select top 5 変換後文字列
                            from history
                            where
                                読み = @pkana
                            order by 更新日時 desc";

            // Each call starts from an empty parameter list, because the same DAO object may run
            // several statements in turn.
            ClearParameters();
            AddParameter("pkana", DbType.String, kana);

            return GetTable(sql);
        }

        public DataTable selectKanaAndTransed(string kana, string transed)
        {
            // frm50 only counts the returned rows to decide between updateDate and insertNew, so
            // the selected columns do not matter there.
            var sql = @"select *
                            from history
                            where
                                読み = @pkana
                                and 変換後文字列 = @ptransed";

            ClearParameters();
            AddParameter("pkana", DbType.String, kana);
            AddParameter("ptransed", DbType.String, transed);

            return GetTable(sql);
        }

        /// <summary>
        /// Returns the number of rows changed, which is 0 when the pair is not stored; nothing is
        /// inserted in that case.
        /// </summary>
        public int updateDate(string kana, string transed)
        {
            var sql = @"update history
                            set
                                更新日時 = @pdate
                            where
                                読み = @pkana
                                and 変換後文字列 = @ptransed";

            ClearParameters();
            // OLE DB binds parameters by position, in the order of the placeholders.
            AddParameter("pdate", DbType.DateTime, DateTime.Now);
            AddParameter("pkana", DbType.String, kana);
            AddParameter("ptransed", DbType.String, transed);

            return ExecuteNonQuery(sql);
        }

        public int insertNew(string kana, string transed)
        {
            var sql = @"insert into
                            history(
                                読み,
                                変換後文字列,
                                更新日時 )
                            values(
                                @pkana,
                                @ptransed,
                                @pdate )";

            ClearParameters();
            AddParameter("pkana", DbType.String, kana);
            AddParameter("ptransed", DbType.String, transed);
            // Here pdate is added last because its placeholder comes last in values(...). In
            // updateDate, by contrast, it is added first.
            AddParameter("pdate", DbType.DateTime, DateTime.Now);

            return ExecuteNonQuery(sql);
        }
    }
}
