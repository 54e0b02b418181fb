/*
 * Loads an Oracle schema into the Database model held by the base class: tables, views, columns,
 * constraints, constraint columns, indexes, index columns, packages and users. FillSchema reads
 * the connected schema's USER_* dictionary views, while FillSchemaForUser reads the ALL_* views
 * filtered to one owner and skips packages and users. Each Get* method runs a query through
 * GetCustomDataReader and maps rows to model objects lazily, and the matching Fill* method links
 * them into the Database collections. For that reason the Fill* calls must run parents before
 * children. Most failures from queries, row mapping and linking are collected in
 * _fillSchemaException instead of stopping the load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Exceptions;
using Index = EvtaRix.NET.Base.Data.Schema.Index; // MySqlConnector brings System.Index to net48

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    /// <summary>
    /// Every lookup is keyed on the plain names read from Oracle (TABLE_NAME, CONSTRAINT_NAME,
    /// INDEX_NAME, COLUMN_NAME), with no owner part in the key. Handling two objects with the same
    /// name is left to AddIfNotContains.
    /// </summary>
    public class OracleSchemaProvider : AbstractSchemaProvider, IOracleSchemaProvider
    {
        /// <summary>
        /// Collects the errors from one fill run. FillSchema and FillSchemaForUser clear it at the
        /// start, and the catch blocks throughout add to it. Nothing in this class throws it, so a
        /// fill that hit errors still returns normally, and the collected exceptions have to be
        /// read from here.
        /// </summary>
        protected readonly AccumulatedException _fillSchemaException = new AccumulatedException();

        /// <summary>
        /// Every query, and the opening and closing of the connection, goes through dataProvider. A
        /// null value therefore fails here at construction rather than at the first fill.
        /// </summary>
        public OracleSchemaProvider(IDatabase database, IAdoNetDataProviderWithConnection dataProvider) : base(database)
        {
            if (dataProvider == null)
            {
                throw new ArgumentNullException("dataProvider");
            }

            DataProvider = dataProvider;
        }

        /// <summary>
        /// Registers each table in Database.Tables under its name, passing _fillSchemaException to
        /// TryForEach for failures. GetTables returns a deferred sequence, so the tables query's
        /// rows are actually read while this method enumerates it.
        /// </summary>
        protected virtual void FillTables(IEnumerable<ITable> tables)
        {
            tables.TryForEach((ITable table) => Database.Tables.AddIfNotContains(table.Name, table), _fillSchemaException);
        }

        /// <summary>
        /// Works the same way for Database.Views. It must run before FillColumns, which looks up
        /// views by the column's TableName.
        /// </summary>
        protected virtual void FillViews(IEnumerable<IView> views)
        {
            views.TryForEach((IView view) => Database.Views.AddIfNotContains(view.Name, view), _fillSchemaException);
        }

        /// <summary>
        /// Attaches each column to its owner by TableName, which the column queries use for both
        /// tables and views. A name found in both dictionaries links the column to both. A name
        /// found in neither leaves the column detached, and no error is recorded. Example: a row
        /// with TABLE_NAME EMP and COLUMN_NAME ID sets column.Table to Tables["EMP"] and adds the
        /// column under ID to that table's Columns.
        /// </summary>
        protected virtual void FillColumns(IEnumerable<IColumn> columns)
        {
            foreach (var column in columns)
            {
                // The try wraps a single column, so one failing column does not stop the rest.
                try
                {
                    if (Database.Tables.ContainsKey(column.TableName))
                    {
                        var table = Database.Tables[column.TableName];
                        column.Table = table;
                        table.Columns.AddIfNotContains(column.Name, column);
                    }

                    if (Database.Views.ContainsKey(column.TableName))
                    {
                        var view = Database.Views[column.TableName];
                        column.View = view;
                        view.Columns.AddIfNotContains(column.Name, column);
                    }
                }
                catch (Exception e)
                {
                    _fillSchemaException.InnerExceptions.Add(e);
                }
            }
        }

        protected virtual void FillConstraints(IEnumerable<IConstraint> constraints)
        {
            // The sequence is walked twice, so it is materialized first. GetConstraints returns a
            // deferred Select, and a second enumeration would call CreateConstraint again and
            // yield new Constraint objects. SetConstraintReferences would then link copies that
            // were never added to any table.
            var constraintArray = constraints.ToArray();

            // This first pass must finish before the second. A foreign key can point at a
            // constraint that appears later in the result, and SetConstraintReferences finds that
            // constraint only in Database.Constraints, which this pass fills.
            constraintArray.TryForEach(FillConstraint, _fillSchemaException);
            // Only constraints flagged HasReferencedConstraint get the second pass. Their
            // ReferencedConstraintName comes from R_CONSTRAINT_NAME in CreateConstraint.
            constraintArray.Where(x => x.HasReferencedConstraint).TryForEach(SetConstraintReferences, _fillSchemaException);
        }

        /// <summary>
        /// Constraints on tables that were not loaded are dropped without an error. A kept
        /// constraint is registered twice: in its table's Constraints for per-table lookups, and in
        /// the database-wide Constraints that SetConstraintReferences searches by name.
        /// </summary>
        protected virtual void FillConstraint(IConstraint constraint)
        {
            if (!Database.Tables.ContainsKey(constraint.TableName))
            {
                return;
            }

            var table = Database.Tables[constraint.TableName];
            constraint.Table = table;
            table.Constraints.AddIfNotContains(constraint.Name, constraint);
            table.Database.Constraints.AddIfNotContains(constraint.Name, constraint);
        }

        /// <summary>
        /// Builds the foreign key graph. The constraint gets its referenced constraint and table,
        /// the referenced constraint lists it in ForeignKeyConstraints, and the two tables record
        /// each other. Example: FK_A on table A with R_CONSTRAINT_NAME PK_B on table B makes A a
        /// child table of B and B a parent table of A. Any exception in these steps is swallowed
        /// and not recorded, for instance from a constraint whose table was never loaded and so has
        /// no Table. Links assigned before the exception stay in place.
        /// </summary>
        protected virtual void SetConstraintReferences(IConstraint constraint)
        {
            try
            {
                var table = constraint.Table;
                var referencedConstraint = table.Database.Constraints[constraint.ReferencedConstraintName];
                var referencedTable = referencedConstraint.Table;
                constraint.ReferencedConstraint = referencedConstraint;
                constraint.ReferencedTable = referencedTable;
                referencedConstraint.ForeignKeyConstraints.AddIfNotContains(constraint);
                referencedTable.ChildTables.AddIfNotContains(table.Name, table);
                table.ParentTables.AddIfNotContains(referencedTable.Name, referencedTable);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Relies on FillConstraints having run, because each row is matched to a constraint
        /// already attached to its table. The try sits inside FillConstraintColumn, so one failing
        /// row does not stop the loop.
        /// </summary>
        protected virtual void FillConstraintColumns(IEnumerable<IConstraintColumn> constraintColumns)
        {
            foreach (var constraintColumn in constraintColumns)
            {
                FillConstraintColumn(constraintColumn);
            }
        }

        /// <summary>
        /// Rows whose table was not loaded are skipped without an error. Entries are added to the
        /// constraint's ConstraintColumns under constraintColumn.Key. A null row, which
        /// GetAllConstraintColumns can pass on, throws at its first property access, and the catch
        /// records it.
        /// </summary>
        protected virtual void FillConstraintColumn(IConstraintColumn constraintColumn)
        {
            try
            {
                if (!Database.Tables.ContainsKey(constraintColumn.TableName))
                {
                    return;
                }

                var table = Database.Tables[constraintColumn.TableName];
                var constraint = table.Constraints[constraintColumn.ContraintName];

                if (table.Constraints.ContainsKey(constraintColumn.ContraintName))
                {
                    constraint.ConstraintColumns.AddIfNotContains(constraintColumn.Key, constraintColumn);
                }
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }
        }

        /// <summary>
        /// Needs FillTables first, and indexes whose table was not loaded are skipped. Indexes go
        /// only into their table's Indexes, not into any database-wide collection, so
        /// FillIndexColumns finds them through the table.
        /// </summary>
        protected virtual void FillIndexes(IEnumerable<IIndex> indexes)
        {
            foreach (var index in indexes)
            {
                try
                {
                    if (Database.Tables.ContainsKey(index.TableName))
                    {
                        var table = Database.Tables[index.TableName];
                        table.Indexes.AddIfNotContains(index.Name, index);
                    }
                }
                catch (Exception e)
                {
                    _fillSchemaException.InnerExceptions.Add(e);
                }
            }
        }

        /// <summary>
        /// Needs FillTables, FillColumns and FillIndexes first. Each row links both ways: the
        /// column's Indexes gets the index, and the index's Columns gets the row, both keyed by
        /// indexColumn.Key. Column and index membership are checked separately, so a row naming a
        /// column the table lacks still joins its index's Columns.
        /// </summary>
        protected virtual void FillIndexColumns(IEnumerable<IIndexColumn> indexColumns)
        {
            foreach (var indexColumn in indexColumns)
            {
                // This try covers one row. A null row, which GetIndexColumns and
                // GetAllIndexColumns pass through when CreateIndexColumn fails, throws at
                // TableName and is recorded here.
                try
                {
                    if (Database.Tables.ContainsKey(indexColumn.TableName))
                    {
                        var table = Database.Tables[indexColumn.TableName];
                        var index = table.Indexes[indexColumn.IndexName];

                        if (table.Columns.ContainsKey(indexColumn.ColumnName))
                        {
                            var column = table.Columns[indexColumn.ColumnName];
                            column.Indexes.AddIfNotContains(indexColumn.Key, index);
                        }

                        if (table.Indexes.ContainsKey(indexColumn.IndexName))
                        {
                            index.Columns.AddIfNotContains(indexColumn.Key, indexColumn);
                        }
                    }
                }
                catch (Exception e)
                {
                    _fillSchemaException.InnerExceptions.Add(e);
                }
            }
        }

        /// <summary>
        /// Adds packages to Database.Objects by name. GetDatabaseObjects applies no null filter, so
        /// a row that failed in CreateDatabaseObject arrives here as null.
        /// </summary>
        protected virtual void FillDatabaseObjects(IEnumerable<DatabaseObject> objects)
        {
            objects.TryForEach((DatabaseObject item) => Database.Objects.AddIfNotContains(item.Name, item), _fillSchemaException);
        }

        /// <summary>
        /// Adds users to Database.Users by name. Only FillSchema calls this.
        /// </summary>
        protected virtual void FillUsers(IEnumerable<IUser> users)
        {
            users.TryForEach((IUser item) => Database.Users.AddIfNotContains(item.Name, item), _fillSchemaException);
        }

        /// <summary>
        /// Runs the whole load in dependency order: tables and views before columns, constraints
        /// before their columns, and indexes before index columns. Each Get* result is a deferred
        /// sequence that its Fill* call enumerates at once, so every reader is consumed inside the
        /// try while the connection is open.
        /// </summary>
        public override void FillSchema()
        {
            // Drops the errors of an earlier run so the collection reflects this call only. The
            // Database collections are not cleared, so repeated calls add to what is already
            // loaded.
            _fillSchemaException.InnerExceptions.Clear();

            try
            {
                DataProvider.OpenConnectionIfClosed();
                FillTables(GetTables());
                FillViews(GetViews());
                FillColumns(GetColumns());
                FillConstraints(GetConstraints());
                FillConstraintColumns(GetConstraintColumns());
                FillIndexes(GetIndexes());
                FillIndexColumns(GetIndexColumns());
                FillDatabaseObjects(GetDatabaseObjects());
                FillUsers(GetUsers());
            }
            finally
            {
                // Closes the connection even when a step throws, and also when the connection was
                // already open before this call.
                DataProvider.CloseConnection();
            }
        }

        /// <summary>
        /// Loads one owner's schema from the ALL_* views in the same order as FillSchema, but
        /// without packages and users. userName is put into each WHERE clause as a string literal
        /// after EscapeSqlString. It must match the stored OWNER value exactly, and for unquoted
        /// Oracle names that value is upper case.
        /// </summary>
        public virtual void FillSchemaForUser(string userName)
        {
            _fillSchemaException.InnerExceptions.Clear();

            try
            {
                DataProvider.OpenConnectionIfClosed();
                FillTables(GetAllTables(userName));
                FillViews(GetAllViews(userName));
                FillColumns(GetAllColumns(userName));
                FillConstraints(GetAllConstraints(userName));
                FillConstraintColumns(GetAllConstraintColumns(userName));
                FillIndexes(GetAllIndexes(userName));
                FillIndexColumns(GetAllIndexColumns(userName));
            }
            finally
            {
                DataProvider.CloseConnection();
            }
        }

        /// <summary>
        /// Every query runs through this method. An OpenDatabaseConnectionEldetorException
        /// propagates and ends the fill, although the fill methods' finally still closes the
        /// connection. Any other failure is recorded and null is returned. Each Get* method turns
        /// that null into an empty array, so the fill goes on with nothing for that part.
        /// </summary>
        protected ICustomDataReader GetCustomDataReader(string sql)
        {
            try
            {
                return DataProvider.ExecuteCustomReader(sql);
            }
            catch (OpenDatabaseConnectionEldetorException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted literal; for example, A'B
        /// becomes A''B. A null value stays null, and string.Format renders it as empty, which
        /// gives OWNER=''.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Oracle's USER_* views list only the objects owned by the connected schema. That is why
        /// these queries need no owner filter, and the table and view queries select no OWNER
        /// column.
        /// </summary>
        private const string TablesSQL = "SELECT TABLE_NAME from USER_TABLES";
        private const string ViewsSQL = "SELECT VIEW_NAME from USER_VIEWS";
        /// <summary>
        /// ORDER BY COLUMN_ID returns columns in their table definition order, so FillColumns
        /// receives them in that order.
        /// </summary>
        private const string ColumnsSQL = "SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, DATA_LENGTH, DATA_PRECISION, DATA_SCALE, NULLABLE from USER_TAB_COLUMNS ORDER BY COLUMN_ID";
        private const string ConstraintsSQL = "SELECT OWNER, CONSTRAINT_NAME, CONSTRAINT_TYPE,TABLE_NAME, R_CONSTRAINT_NAME FROM USER_CONSTRAINTS";
        private const string ContraintColumnsSQL = "SELECT OWNER, CONSTRAINT_NAME, TABLE_NAME, COLUMN_NAME FROM USER_CONS_COLUMNS";
        private const string IndexSQL = "SELECT INDEX_NAME, INDEX_TYPE, TABLE_OWNER, TABLE_NAME, ITYP_OWNER, ITYP_NAME FROM USER_INDEXES";
        private const string UserIndexColumnsSQL = "SELECT INDEX_NAME, TABLE_NAME, COLUMN_NAME FROM USER_IND_COLUMNS";
        /// <summary>
        /// Reads SYS.ALL_OBJECTS rather than a USER_ view, so it loads packages of every owner
        /// visible to the session. UPPER makes the type match independent of case.
        /// </summary>
        private const string PackagesSQL = "select OBJECT_NAME, OWNER, OBJECT_TYPE from SYS.ALL_OBJECTS where UPPER(OBJECT_TYPE) = 'PACKAGE' order by OWNER, OBJECT_NAME";

        /// <summary>
        /// Returns an empty array when the query failed. Otherwise the Select is deferred and has
        /// no null filter, so CreateUser runs only when FillUsers enumerates the result.
        /// </summary>
        protected virtual IEnumerable<IUser> GetUsers()
        {
            var dataReader = GetUsersDataReader();

            if (dataReader == null)
            {
                return new User[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateUser(x));
        }

        /// <summary>
        /// Users are built from USERNAME and USER_ID. A failure here is not recorded: FillUsers
        /// builds each user while it moves to the next one, outside TryForEach's try, so the
        /// exception leaves FillSchema.
        /// </summary>
        private IUser CreateUser(INameDataRecord nameDataRecord)
        {
            var name = nameDataRecord.GetString("USERNAME");
            var id = nameDataRecord.GetInt32("USER_ID");
            return new User(id, name);
        }

        /// <summary>
        /// Uses the ALL_USERS query, so it returns every user visible to the session, ordered by
        /// name.
        /// </summary>
        protected virtual ICustomDataReader GetUsersDataReader()
        {
            return GetCustomDataReader(AllUsersSQL);
        }

        /// <summary>
        /// Returns an empty array when the query failed. Otherwise it returns a deferred sequence
        /// in which rows CreateTable could not map become null and are dropped by ExceptNull.
        /// </summary>
        protected virtual IEnumerable<ITable> GetTables()
        {
            var dataReader = GetTablesDataReader();

            if (dataReader == null)
            {
                return new Table[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateTable(x)).ExceptNull();
        }

        /// <summary>
        /// A row that cannot be read is recorded and yields null, so the sequence keeps going.
        /// </summary>
        private ITable CreateTable(INameDataRecord nameDataRecord)
        {
            try
            {
                var tableName = nameDataRecord.GetString("TABLE_NAME");
                return new OracleTable(Database, tableName);
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected virtual ICustomDataReader GetTablesDataReader()
        {
            return GetCustomDataReader(TablesSQL);
        }

        /// <summary>
        /// The ALL_* views cover every object the session can see. Each matching *DataReader method
        /// appends a WHERE on the owner column to narrow the result to one user.
        /// </summary>
        private const string AllTablesSQL = "SELECT OWNER,TABLE_NAME from ALL_TABLES";
        private const string AllViewsSQL = "SELECT OWNER,VIEW_NAME from ALL_VIEWS";
        private const string AllUsersSQL = "SELECT USERNAME, USER_ID FROM ALL_USERS ORDER BY USERNAME";
        private const string AllDependencies = "SELECT OWNER, NAME, TYPE, REFERENCED_OWNER, REFERENCED_NAME, REFERENCED_TYPE,";
        private const string AllColumnsSQL = "SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, DATA_LENGTH, DATA_PRECISION, DATA_SCALE, NULLABLE from ALL_TAB_COLUMNS";
        private const string AllConstraintsSQL = "SELECT OWNER, CONSTRAINT_NAME, CONSTRAINT_TYPE,TABLE_NAME, R_CONSTRAINT_NAME FROM ALL_CONSTRAINTS";
        private const string AllContraintColumnsSQL = "SELECT OWNER, CONSTRAINT_NAME, TABLE_NAME, COLUMN_NAME FROM ALL_CONS_COLUMNS";
        private const string AllIndexSQL = "SELECT OWNER, INDEX_NAME, INDEX_TYPE, TABLE_OWNER, TABLE_NAME, ITYP_OWNER, ITYP_NAME FROM ALL_INDEXES";
        private const string AllIndexColumnsSQL = "SELECT INDEX_OWNER, INDEX_NAME, TABLE_NAME, COLUMN_NAME FROM ALL_IND_COLUMNS";

        /// <summary>
        /// Built the same way as GetIndexes, but reads ALL_INDEXES filtered by OWNER, and
        /// CreateAllIndex also sets Owner.
        /// </summary>
        protected virtual IEnumerable<IIndex> GetAllIndexes(string userName)
        {
            var dataReader = GetAllIndexesDataReader(userName);

            if (dataReader == null)
            {
                return new Index[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateAllIndex(x)).ExceptNull();
        }

        protected virtual IEnumerable<ITable> GetAllTables(string userName)
        {
            var dataReader = GetAllTablesDataReader(userName);

            if (dataReader == null)
            {
                return new Table[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateAllTable(x)).ExceptNull();
        }

        /// <summary>
        /// Maps a row like CreateTable, but also keeps OWNER.
        /// </summary>
        private ITable CreateAllTable(INameDataRecord nameDataRecord)
        {
            try
            {
                var owner = nameDataRecord.GetString("OWNER");
                var tableName = nameDataRecord.GetString("TABLE_NAME");
                var result = new OracleTable(Database, tableName)
                               {
                                   Owner = owner
                               };
                return result;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected ICustomDataReader GetAllTablesDataReader(string userName)
        {
            // Example: userName HR gives SELECT OWNER,TABLE_NAME from ALL_TABLES WHERE OWNER='HR'.
            var query = AllTablesSQL + string.Format(" WHERE OWNER='{0}'", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }

        /// <summary>
        /// Returns an empty OracleView array when the query failed. Rows that could not be mapped
        /// are dropped by ExceptNull.
        /// </summary>
        protected virtual IEnumerable<IView> GetViews()
        {
            var dataReader = GetViewsDataReader();

            if (dataReader == null)
            {
                return new OracleView[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateView(x)).ExceptNull();
        }

        private IView CreateView(INameDataRecord nameDataRecord)
        {
            try
            {
                var viewName = nameDataRecord.GetString("VIEW_NAME");
                return new OracleView(Database, viewName);
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected virtual ICustomDataReader GetViewsDataReader()
        {
            return GetCustomDataReader(ViewsSQL);
        }

        protected virtual IEnumerable<IView> GetAllViews(string userName)
        {
            var dataReader = GetAllViewsDataReader(userName);

            if (dataReader == null)
            {
                return new OracleView[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateAllView(x)).ExceptNull();
        }

        /// <summary>
        /// Maps a row like CreateView, but also keeps OWNER.
        /// </summary>
        private IView CreateAllView(INameDataRecord nameDataRecord)
        {
            try
            {
                var owner = nameDataRecord.GetString("OWNER");
                var viewName = nameDataRecord.GetString("VIEW_NAME");
                var result = new OracleView(Database, viewName)
                               {
                                   Owner = owner
                               };
                return result;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected ICustomDataReader GetAllViewsDataReader(string userName)
        {
            var query = AllViewsSQL + string.Format(" WHERE OWNER='{0}'", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }

        protected virtual IEnumerable<IConstraint> GetConstraints()
        {
            var dataReader = GetConstraintsDataReader();

            if (dataReader == null)
            {
                return new Constraint[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateConstraint(x)).ExceptNull();
        }

        /// <summary>
        /// Shares CreateConstraint with GetConstraints, because both queries select the same
        /// columns.
        /// </summary>
        protected virtual IEnumerable<IConstraint> GetAllConstraints(string userName)
        {
            var dataReader = GetAllConstraintsDataReader(userName);

            if (dataReader == null)
            {
                return new Constraint[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateConstraint(x)).ExceptNull();
        }

        /// <summary>
        /// ReferencedConstraintName is the value FillConstraints later resolves against
        /// Database.Constraints. Any read failure is recorded, and the row becomes null.
        /// </summary>
        private IConstraint CreateConstraint(INameDataRecord nameDataRecord)
        {
            try
            {
                return new Constraint()
                {
                    Owner = nameDataRecord.GetString("OWNER"),
                    Name = nameDataRecord.GetString("CONSTRAINT_NAME"),
                    ConstraintType = nameDataRecord.GetString("CONSTRAINT_TYPE"),
                    TableName = nameDataRecord.GetString("TABLE_NAME"),
                    ReferencedConstraintName = nameDataRecord.GetString("R_CONSTRAINT_NAME"),
                };
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected virtual ICustomDataReader GetConstraintsDataReader()
        {
            return GetCustomDataReader(ConstraintsSQL);
        }

        protected virtual ICustomDataReader GetAllConstraintsDataReader(string userName)
        {
            var query = AllConstraintsSQL + string.Format(" WHERE OWNER='{0}' ", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }

        protected virtual IEnumerable<IConstraintColumn> GetConstraintColumns()
        {
            var dataReader = GetConstraintColumnsDataReader();

            if (dataReader == null)
            {
                return new ConstraintColumn[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateConstraintColumn(x)).ExceptNull();
        }

        /// <summary>
        /// Unlike GetConstraintColumns, this applies no null filter, so a row
        /// CreateConstraintColumn failed on reaches FillConstraintColumn as null.
        /// </summary>
        protected virtual IEnumerable<IConstraintColumn> GetAllConstraintColumns(string userName)
        {
            var dataReader = GetAllConstraintColumnsDataReader(userName);

            if (dataReader == null)
            {
                return new ConstraintColumn[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateConstraintColumn(x));
        }

        /// <summary>
        /// Both constraint column queries use this mapper, because they select the same four
        /// columns.
        /// </summary>
        private IConstraintColumn CreateConstraintColumn(INameDataRecord nameDataRecord)
        {
            try
            {
                return new ConstraintColumn()
                {
                    Owner = nameDataRecord.GetString("OWNER"),
                    ContraintName = nameDataRecord.GetString("CONSTRAINT_NAME"),
                    TableName = nameDataRecord.GetString("TABLE_NAME"),
                    ColumnName = nameDataRecord.GetString("COLUMN_NAME"),
                };
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected virtual ICustomDataReader GetConstraintColumnsDataReader()
        {
            return GetCustomDataReader(ContraintColumnsSQL);
        }

        protected virtual ICustomDataReader GetAllConstraintColumnsDataReader(string userName)
        {
            var query = AllContraintColumnsSQL + string.Format(" WHERE OWNER='{0}'", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }

        protected virtual IEnumerable<IColumn> GetColumns()
        {
            return GetColumns(GetColumnsDataReader());
        }

        /// <summary>
        /// Both column variants share the private GetColumns and differ only in the reader they
        /// pass to it.
        /// </summary>
        protected virtual IEnumerable<IColumn> GetAllColumns(string userName)
        {
            return GetColumns(GetAllColumnsDataReader(userName));
        }

        /// <summary>
        /// Takes the reader as a parameter, so the USER_ and ALL_ variants share the null check,
        /// the mapping and ExceptNull.
        /// </summary>
        private IEnumerable<IColumn> GetColumns(ICustomDataReader dataReader)
        {
            if (dataReader == null)
            {
                return new OracleColumn[0];
            }

            return dataReader.GetNameDataRecords().Select(x => CreateColumn(x)).ExceptNull();
        }

        /// <summary>
        /// DATA_LENGTH is read as a non-null int, while DATA_PRECISION and DATA_SCALE are read as
        /// nullable, since Oracle leaves them null for types without precision or scale.
        /// SetTypeFromDataBaseTypeName runs only after all of these fields are assigned.
        /// </summary>
        private IColumn CreateColumn(INameDataRecord nameDataRecord)
        {
            try
            {
                var column = new OracleColumn();
                column.TableName = nameDataRecord.GetString("TABLE_NAME");
                column.Name = nameDataRecord.GetString("COLUMN_NAME");
                column.DatabaseTypeName = nameDataRecord.GetString("DATA_TYPE");
                column.Length = nameDataRecord.GetInt32("DATA_LENGTH");
                column.Precision = nameDataRecord.GetNullableInt32("DATA_PRECISION");
                column.Scale = nameDataRecord.GetNullableInt32("DATA_SCALE");
                column.SetTypeFromDataBaseTypeName();

                return column;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected virtual ICustomDataReader GetColumnsDataReader()
        {
            return GetCustomDataReader(ColumnsSQL);
        }

        protected virtual ICustomDataReader GetAllColumnsDataReader(string userName)
        {
            // ORDER BY is appended after the WHERE, so the ALL_ variant keeps the same column
            // order as ColumnsSQL.
            var query = AllColumnsSQL + string.Format(" WHERE OWNER='{0}' ORDER BY COLUMN_ID", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }

        protected virtual IEnumerable<IIndex> GetIndexes()
        {
            var dataReader = GetIndexesDataReader();

            if (dataReader == null)
            {
                return new Index[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateIndex(x)).ExceptNull();
        }

        /// <summary>
        /// Maps the USER_INDEXES columns, putting ITYP_OWNER and ITYP_NAME into the domain index
        /// type fields. CreateAllIndex also builds on this method.
        /// </summary>
        private IIndex CreateIndex(INameDataRecord nameDataRecord)
        {
            try
            {
                return new Index()
                {
                    Name = nameDataRecord.GetString("INDEX_NAME"),
                    IndexType = nameDataRecord.GetString("INDEX_TYPE"),
                    TableOwner = nameDataRecord.GetString("TABLE_OWNER"),
                    TableName = nameDataRecord.GetString("TABLE_NAME"),
                    DomainIndexTypeOwner = nameDataRecord.GetString("ITYP_OWNER"),
                    DomainIndexTypeName = nameDataRecord.GetString("ITYP_NAME"),
                };
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }
            return null;
        }

        /// <summary>
        /// Builds on CreateIndex and adds OWNER. When CreateIndex fails, it records the error and
        /// returns null, and setting Owner then throws. That second exception is recorded too, so
        /// one bad row adds two entries, and null is returned for ExceptNull to drop.
        /// </summary>
        private IIndex CreateAllIndex(INameDataRecord nameDataRecord)
        {
            try
            {
                var owner = nameDataRecord.GetString("OWNER");
                var index = CreateIndex(nameDataRecord);
                index.Owner = owner;

                return index;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }
            return null;
        }

        protected virtual ICustomDataReader GetAllIndexesDataReader(string userName)
        {
            var query = AllIndexSQL + string.Format(" WHERE OWNER='{0}' ", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }
        protected virtual ICustomDataReader GetIndexesDataReader()
        {
            return GetCustomDataReader(IndexSQL);
        }

        /// <summary>
        /// No ExceptNull is applied here, so failed rows pass on as null and are handled by the
        /// per-row catch in FillIndexColumns.
        /// </summary>
        protected virtual IEnumerable<IIndexColumn> GetIndexColumns()
        {
            var dataReader = GetIndexColumnsDataReader();

            if (dataReader == null)
            {
                return new IndexColumn[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateIndexColumn(x));
        }

        protected virtual IEnumerable<IIndexColumn> GetAllIndexColumns(string userName)
        {
            var dataReader = GetAllIndexColumnsDataReader(userName);

            if (dataReader == null)
            {
                return new IndexColumn[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateAllIndexColumn(x));
        }

        /// <summary>
        /// Reads only INDEX_NAME, TABLE_NAME and COLUMN_NAME, so the same mapper serves both the
        /// USER_ and the ALL_ query.
        /// </summary>
        private IIndexColumn CreateIndexColumn(INameDataRecord nameDataRecord)
        {
            try
            {
                return new IndexColumn()
                {
                    IndexName = nameDataRecord.GetString("INDEX_NAME"),
                    TableName = nameDataRecord.GetString("TABLE_NAME"),
                    ColumnName = nameDataRecord.GetString("COLUMN_NAME")
                };
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }
            return null;
        }

        /// <summary>
        /// Adds INDEX_OWNER on top of CreateIndexColumn. If CreateIndexColumn returned null, the
        /// assignment throws, the error is recorded and null is returned.
        /// </summary>
        private IIndexColumn CreateAllIndexColumn(INameDataRecord nameDataRecord)
        {
            try
            {
                var indexColumn = CreateIndexColumn(nameDataRecord);
                indexColumn.IndexOwner = nameDataRecord.GetString("INDEX_OWNER");

                return indexColumn;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }
            return null;
        }

        protected virtual ICustomDataReader GetIndexColumnsDataReader()
        {
            return GetCustomDataReader(UserIndexColumnsSQL);
        }

        protected virtual ICustomDataReader GetAllIndexColumnsDataReader(string userName)
        {
            // Filters on INDEX_OWNER, while GetAllIndexes filters on the OWNER column of
            // ALL_INDEXES, which is also the index owner. Both therefore select the same user's
            // indexes.
            var query = AllIndexColumnsSQL + string.Format(" WHERE INDEX_OWNER='{0}'", EscapeSqlString(userName));

            return GetCustomDataReader(query);
        }

        /// <summary>
        /// Returns an empty array when the package query failed. Otherwise it returns a deferred
        /// sequence that FillDatabaseObjects enumerates.
        /// </summary>
        protected virtual IEnumerable<DatabaseObject> GetDatabaseObjects()
        {
            var dataReader = GetDatabaseObjectsDataReader();

            if (dataReader == null)
            {
                return new DatabaseObject[0];
            }

            var records = dataReader.GetNameDataRecords();
            return records.Select(x => CreateDatabaseObject(x));
        }

        /// <summary>
        /// Keeps OBJECT_NAME as Name and OBJECT_TYPE as Type. Read errors are recorded, and the row
        /// becomes null.
        /// </summary>
        private DatabaseObject CreateDatabaseObject(INameDataRecord nameDataRecord)
        {
            try
            {
                var name = nameDataRecord.GetString("OBJECT_NAME");
                var owner = nameDataRecord.GetString("OWNER");
                var type = nameDataRecord.GetString("OBJECT_TYPE");
                var result = new DatabaseObject()
                               {
                                   Name = name,
                                   Type = type
                               };

                return result;
            }
            catch (Exception e)
            {
                _fillSchemaException.InnerExceptions.Add(e);
            }

            return null;
        }

        protected virtual ICustomDataReader GetDatabaseObjectsDataReader()
        {
            // Only the FillSchema path reaches this query.
            return GetCustomDataReader(PackagesSQL);
        }
    }
}
