/*
 * Reads and writes the email table through the MyDAOBase helpers. The methods that build SQL clear
 * the parameters, add their values and run one statement. The delflag column is 0 for the normal
 * list and 1 for the trash. The select overloads filter on delflag and sort newest first, and the
 * update helpers change delflag without removing the row, while Delete removes the row itself.
 */
using System;
using System.Data;
using KHRegistory.DAOs;

namespace 東彼コミュメールアプリ.DAOLayer
{
    /// <summary>
    /// The mail store: received and sent mails, with delflag 1 for those in the trash.
    /// </summary>
    public class EmailDAO : MyDAOBase
    {
        public EmailDAO(DAOContext con) : base(con) { }

        /// <summary>Stores a mail received now, not deleted.</summary>
        public int Insert(string subject, string body, string fromName, string toName, string uid)
        {
            // The received time is the local clock at the moment of the call, and delflag 0 puts
            // the mail in the normal list.
            return Insert(subject, body, fromName, toName, uid, DateTime.Now, 0);
        }

        public int Insert(string subject, string body, string fromName, string toName, string uid, DateTime receivedAt, int delflag)
        {
            var sql = @"insert into
                            email(
                                件名,
                                本文,
                                差出人名前,
                                宛先名前,
                                UID,
                                受信日時,
                                delflag )
                            values(
                                @psubject,
                                @pbody,
                                @pfrom,
                                @pto,
                                @puid,
                                @preceived,
                                @pdelflag )";

            ClearParameters();
            // OLE DB binds parameters by position, in the order of the placeholders.
            AddParameter("psubject", DbType.String, subject);
            AddParameter("pbody", DbType.String, body);
            AddParameter("pfrom", DbType.String, fromName);
            AddParameter("pto", DbType.String, toName);
            AddParameter("puid", DbType.String, uid);
            AddParameter("preceived", DbType.DateTime, receivedAt);
            AddParameter("pdelflag", DbType.Int32, delflag);

            return ExecuteNonQuery(sql);
        }

        /// <summary>The newest count mails with that delflag, newest first.</summary>
        public DataTable select(int count, int flag)
        {
            DataTable table = select(flag);
            // The full query is loaded first, then rows past count are removed one at a time at
            // index count. For example, 12 rows with count 10 remove index 10 twice and leave rows
            // 0..9. A count of 0 leaves an empty table, and a negative count makes RemoveAt throw.
            while (table.Rows.Count > count)
            {
                table.Rows.RemoveAt(count);
            }
            return table;
        }

        /// <summary>Every mail with that delflag, newest first.</summary>
        public DataTable select(int flag)
        {
            // ID desc breaks ties between mails with the same 受信日時, so their order is the same on
            // every call.
            var sql = @"select *
                            from email
                            where
                                delflag = @pflag
                            order by 受信日時 desc, ID desc";

            ClearParameters();
            AddParameter("pflag", DbType.Int32, flag);

            return GetTable(sql);
        }

        public DataTable selectAll()
        {
            // Unlike select, this ignores delflag, so trashed mails are included, and it sorts by
            // ID ascending.
            var sql = @"select *
                            from email
                            order by ID";

            ClearParameters();

            return GetTable(sql);
        }

        /// <summary>Moves the mail to the trash.</summary>
        public int UpdateAsDelete(int id)
        {
            return UpdateDelflag(id, 1);
        }

        /// <summary>Takes the mail back out of the trash.</summary>
        public int UpdateAsUnDelete(int id)
        {
            return UpdateDelflag(id, 0);
        }

        private int UpdateDelflag(int id, int delflag)
        {
            var sql = @"update email
                            set
                                delflag = @pdelflag
                            where
                                ID = @pid";

            ClearParameters();
            // pdelflag is added before pid because it appears first in the statement and
            // parameters bind by position.
            AddParameter("pdelflag", DbType.Int32, delflag);
            AddParameter("pid", DbType.Int32, id);

            return ExecuteNonQuery(sql);
        }

        public int Delete(int id)
        {
            // This removes the row itself, unlike UpdateAsDelete, which only sets delflag to 1.
            var sql = @"delete from email
                            where
                                ID = @pid";

            ClearParameters();
            AddParameter("pid", DbType.Int32, id);

            return ExecuteNonQuery(sql);
        }
    }
}
