// MyDAOBase.cs

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace KHRegistory.DAOs
{
    /// <summary>
    /// Base for the table classes: it owns one parameter list that the overloads without a
    /// parameter argument send, so a caller clears it, adds parameters, then executes.
    /// </summary>
    public class MyDAOBase
    {
        public DAOContext Context { get; private set; }
        public IList<DbParameter> Parameters { get { return this.parameters; } }
        /// <summary>
        /// Parameters accumulate here until ClearParameters; adding the same name twice sends it
        /// twice.
        /// </summary>
        private readonly List<DbParameter> parameters = new List<DbParameter>();

        public MyDAOBase( DAOContext context )
        {
            // A null context is rejected at once, so every later member can use Context without
            // checks.
            if ( context == null )
            {
                throw new ArgumentNullException( "context" );
            }

            this.Context = context;
        }

        public void AddParameter( string parameterName, DbType dbType, object value )
        {
            // Creating the parameter from the context's factory keeps it of the same provider type
            // as the commands built in ExecuteCommand.
            var parameter = this.Context.Factory.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.DbType = dbType;
            parameter.Value = value;

            this.parameters.Add( parameter );
        }

        public void ClearParameters()
        {
            this.parameters.Clear();
        }

        /// <summary>
        /// Builds a command on the context's connection and current transaction, adds the given
        /// parameters, hands it to the action and disposes it.
        /// </summary>
        protected void ExecuteCommand( string commandText, IEnumerable<DbParameter> parameters, Action<DbCommand> action )
        {
            using ( var command = this.Context.Factory.CreateCommand() )
            {
                command.CommandText = commandText;
                command.Connection = this.Context.Connection;
                // Setting the transaction makes the command run inside whatever transaction the
                // context currently holds.
                command.Transaction = this.Context.Transaction;

                foreach ( DbParameter parameter in parameters )
                {
                    command.Parameters.Add( parameter );
                }

                action.Invoke( command );
            }
        }

        protected int ExecuteNonQuery( string commandText, IEnumerable<DbParameter> parameters )
        {
            // The lambda cannot return a value, so the affected-row count is captured in this
            // local.
            int count = 0;
            this.ExecuteCommand( commandText, parameters, command =>
            {
                count = command.ExecuteNonQuery();
            } );

            return count;
        }

        protected int ExecuteNonQuery( string commandText )
        {
            return this.ExecuteNonQuery( commandText, this.parameters );
        }

        protected DataTable GetTable( string commandText, IEnumerable<DbParameter> parameters )
        {
            var table = new DataTable();

            this.ExecuteCommand( commandText, parameters, command =>
            {
                // The reader is disposed inside the action, before ExecuteCommand disposes the
                // command; Load reads all rows first.
                using ( var reader = command.ExecuteReader() )
                {
                    table.Load( reader );
                }
            } );

            return table;
        }

        protected DataTable GetTable( string commandText )
        {
            return this.GetTable( commandText, this.Parameters );
        }
    }
}
