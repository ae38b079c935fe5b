/*
 * Feeds the cube from an IDbCommand. Open executes the command into the shared reader, opening the
 * connection first if needed and remembering that it did, so Close shuts only a connection it
 * opened. Schema lookups use a separate SchemaOnly reader.
 */
using FastReport.Olap.Utils;
using System;
using System.ComponentModel;
using System.Data;

namespace FastReport.Olap.Cube
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public class DBDataSet: BaseDataReaderDataSet, IDbCommandOwner
    {
        private IDbCommand dbCommand;
        /// <summary>
        /// True only when Open itself opened the connection; Close resets it.
        /// </summary>
        private bool connectionWasOpened;

        public override void Close()
        {
            // The reader is closed before its connection.
            base.Close();
            if (connectionWasOpened)
            {
                dbCommand.Connection.Close();
            }
            connectionWasOpened = false;
        }

        public override bool Open()
        {
            if (base.Open())
                return true;

            if (!(dbCommand == null || dbCommand.Connection == null))
            {
                if (dbCommand.Connection.State != ConnectionState.Open)
                {
                    dbCommand.Connection.Open();
                    connectionWasOpened = true;
                }
                dataReader = dbCommand.ExecuteReader();
                return (dataReader != null);
            }
            return false;
        }

        public override bool AssignedSource()
        {
            return (dbCommand != null);
        }

        [Category("Data")]
        public IDbCommand DbCommand {
            get { return dbCommand; }
            set { dbCommand = value; NotifyPropertyChanged("DbCommand"); }
        }

        protected override IDataReader createInternalDataReader()
        {
            IDataReader result = null;
            if (!(dbCommand == null || dbCommand.Connection == null))
            {
                bool canExecute = true;
                // SchemaOnly returns column metadata without rows. CloseConnection is added only
                // when this method opens the connection, so closing the temporary reader returns
                // the connection to its closed state.
                CommandBehavior commandBehavior = CommandBehavior.SchemaOnly;
                try
                {
                    if (dbCommand.Connection.State == ConnectionState.Closed)
                    {
                        commandBehavior |= CommandBehavior.CloseConnection;
                        dbCommand.Connection.Open();
                    }
                }
                catch (Exception)
                {
                    // A failure to open leaves the result null, and the base schema methods fall
                    // back to their defaults.
                    canExecute = false;
                }

                if (canExecute)
                {
                    try
                    {
                        result = dbCommand.ExecuteReader(commandBehavior);
                    }
                    catch (Exception)
                    {
                        // Closes the connection this method opened before passing the error on.
                        if ((commandBehavior & CommandBehavior.CloseConnection) != 0)
                            dbCommand.Connection.Close();
                        throw;
                    }
                }
            }
            return result;
        }
    }
}
