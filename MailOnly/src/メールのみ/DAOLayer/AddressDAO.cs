/*
 * Reads and changes rows of the address table through the MyDAOBase helpers. Each method builds
 * its SQL and calls ClearParameters before adding its own values, so one statement's parameters
 * never reach the next. It then runs GetTable for the read or ExecuteNonQuery for the writes.
 */
using System.Data;
using KHRegistory.DAOs;

namespace メールのみ.DAOLayer
{
    /// <summary>The address book (住所録).</summary>
    public class AddressDAO : MyDAOBase
    {
        public AddressDAO(DAOContext con) : base(con) { }

        /// <summary>
        /// Returns every row, with ID, Email and 名前, sorted by ID, and takes no parameters.
        /// </summary>
        public DataTable selectAll()
        {
            var sql = @"select ID, Email, 名前
                            from address
                            order by ID";

            ClearParameters();

            return GetTable(sql);
        }

        /// <summary>
        /// No ID is passed, so the table must supply it. The method returns what ExecuteNonQuery
        /// returns.
        /// </summary>
        public int Insert(string email, string name)
        {
            var sql = @"insert into
                            address(
                                Email,
                                名前 )
                            values(
                                @pemail,
                                @pname )";

            ClearParameters();
            AddParameter("pemail", DbType.String, email);
            AddParameter("pname", DbType.String, name);

            return ExecuteNonQuery(sql);
        }

        public int Update(int id, string email, string name)
        {
            var sql = @"update address
                            set
                                Email = @pemail,
                                名前 = @pname
                            where
                                ID = @pid";

            ClearParameters();
            // OLE DB binds parameters by position, in the order of the placeholders.
            AddParameter("pemail", DbType.String, email);
            AddParameter("pname", DbType.String, name);
            // pid is added last because @pid comes last in the SQL; added first, its id would be
            // bound to Email.
            AddParameter("pid", DbType.Int32, id);

            return ExecuteNonQuery(sql);
        }

        /// <summary>
        /// An id with no row deletes nothing and raises no error here.
        /// </summary>
        public int Delete(int id)
        {
            var sql = @"delete from address
                            where
                                ID = @pid";

            ClearParameters();
            AddParameter("pid", DbType.Int32, id);

            return ExecuteNonQuery(sql);
        }
    }
}
