using System;
using System.Data;

namespace TreeEditor
{
    /// <summary>
    /// This class is a container for columns in a class.  It will also record settings.
    /// </summary>
    public class Column
    {
        #region Private Members
        #region Public Private Members
        /// <summary>
        /// This is the name of the column (referenced by the class itself).
        /// </summary>
        private string name;
        /// <summary>
        /// This is the actual DataColumn that is to be stored.
        /// </summary>
        private DataColumn contents;
        #endregion
        #region Protected Private Members
        /// <summary>
        /// This is the parent class type that contains this column.
        /// </summary>
        private Class container;
        /// <summary>
        /// This is the data set that holds the parent class type.
        /// </summary>
        private DataSet data;
        /// <summary>
        /// This is a flag that tells the column whether it is newly inserted or not; if so, certain commands are verboten.
        /// </summary>
        private bool isNew;
        #endregion
        #endregion
        #region Public Members
        #region Public Constructors
        /// <summary>
        /// The default constructor that takes a column name and a reference to the parent class.
        /// </summary>
        /// <param name="colName">The name of the column (in both the DB and class structure, ONLY IF NEW IS TRUE).</param>
        /// <param name="colContainer">The reference to a <seealso cref="Class">tree class</seealso>.</param>
        public Column(string colName, Class colContainer)
        {
            // Container must already have its columns list; otherwise the lookup below throws.
            this.container = colContainer;
            this.data      = container.ParentTree.Data;

            // An existing wrapper in the class is shared by reference so both objects point at the
            // same DataColumn.
            if(container.Columns[colName] != null) {
                this.Copy((Column)container.Columns[colName]);
                isNew = false;
            } else if(data.Tables[container.Name] != null && data.Tables[container.Name].Columns.IndexOf(colName) > 0) {
                this.contents = data.Tables[container.Name].Columns[colName];
                isNew = false;
            } else {
                // A new column is detached from any table until Add attaches it.
                this.contents = new DataColumn(colName);
                this.contents.Caption = colName;
                isNew = true;
            }

            this.name     = colName;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The name of the column.  WARNING!  MAY CAUSE SQL EXCEPTIONS!
        /// </summary>
        public string Name {
            get { return name; }
            set {
                // Ignored when another field already uses the name; an unadded column is keyed
                // under its new name when Add runs, and its DataColumn goes in under it too.
                if(container.Columns[value] == null) {
                    if(!isNew) {
                        // Rekeys the SortedList because the key does not follow the column name.
                        container.Columns.Remove(name);
                        container.Columns.Add(value, this);
                    }
                    contents.ColumnName = value;
                    name = value;
                }
            }
        }

        /// <summary>
        /// Whether or not the column allows the DataBase value null.
        /// </summary>
        public bool AllowNull {
            get { return contents.AllowDBNull; }
            set { contents.AllowDBNull = value; }
        }

        /// <summary>
        /// Whether or not the DataBase column will autoincrement its value upon insertion.
        /// </summary>
        public bool AutoIncrement {
            get { return contents.AutoIncrement; }
            set { contents.AutoIncrement = value; }
        }

        /// <summary>
        /// The first value in the run of auto increment values.
        /// </summary>
        public long AutoIncrementStart {
            get { return contents.AutoIncrementSeed; }
            set { contents.AutoIncrementSeed = value; }
        }

        /// <summary>
        /// The difference in each auto increment value.
        /// </summary>
        public long AutoIncrementStep {
            get { return contents.AutoIncrementStep; }
            set { contents.AutoIncrementStep = value; }
        }

        /// <summary>
        /// The column's string label.
        /// </summary>
        public string Caption {
            get { return contents.Caption; }
            set { contents.Caption = value; }
        }

        /// <summary>
        /// The data type of the column's DB values.
        /// </summary>
        public System.Type DataType {
            get { return contents.DataType; }
            set { contents.DataType = value; }
        }

        /// <summary>
        /// The default DataBase value to be inserted on creation.
        /// </summary>
        public object DefaultValue {
            get { return contents.DefaultValue; }
            set { contents.DefaultValue = value; }
        }

        /// <summary>
        /// The SQL filter for the DB.
        /// </summary>
        public string Filter {
            // Setting this makes the column computed; DataColumn then treats it as read-only.
            get { return contents.Expression; }
            set { contents.Expression = value; }
        }

        /// <summary>
        /// The ordinal index of the column.
        /// </summary>
        public int Index {
            get { return contents.Ordinal; }
        }

        /// <summary>
        /// The maximum length of the DataBase value.
        /// </summary>
        public int MaxLength {
            get { return contents.MaxLength; }
            // Only applies to string columns; for other types the set is silently ignored.
            set { if(contents.DataType == typeof(string)) contents.MaxLength = value; }
        }

        /// <summary>
        /// Whether the values can be changed by the user.
        /// </summary>
        public bool ReadOnly {
            get { return contents.ReadOnly; }
            set { contents.ReadOnly = value; }
        }

        /// <summary>
        /// This is a flag to set a column as being unique throughout the column (not really fit for most columns as other than tree descriptors).
        /// </summary>
        public bool Unique {
            get { return contents.Unique; }
            set { contents.Unique = value; }
        }

        /// <summary>
        /// Reference to the parent class containing this column.
        /// </summary>
        public Class ParentClass {
            get { return container; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// This method adds the column to the DB (to be called by the parent class).
        /// </summary>
        /// <returns>A boolean <b>true</b> if successful, <b>false</b> otherwise.</returns>
        public bool Add()
        {
            // A column already in a table returns false, so it cannot be attached twice.
            if(isNew) {
                // Throws if the class table does not exist yet, so Class.Add must create it before
                // adding columns; a column that the table refuses is not keyed in the class either.
                data.Tables[container.Name].Columns.Add(contents);
                if(container.Columns[name] == null) {
                    container.Columns.Add(name, this);
                }
                isNew = false;
                container.ParentTree.Modified = true;
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Remove the column from the DB (warning, will only work on non-primary keys).
        /// </summary>
        /// <returns>A boolean <b>true</b> if successful, <b>false</b> otherwise.</returns>
        public bool Remove()
        {
            // Unadded columns, and columns that DataColumnCollection.CanRemove refuses, such as
            // key or referenced columns, are left in place.
            if(!isNew && data.Tables[container.Name].Columns.CanRemove(contents)) {
                container.Columns.Remove(name);
                data.Tables[container.Name].Columns.Remove(name);
                container.ParentTree.Modified = true;
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// This will integrate any changes into the database.
        /// </summary>
        /// <returns>A boolean <b>true</b> if successful, <b>false</b> otherwise.</returns>
        public bool Update()
        {
            if(!isNew) {
                data.Tables[container.Name].AcceptChanges();
                container.ParentTree.Modified = true;
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// This allows a column to inherit the functionality of a previous column.
        /// </summary>
        /// <param name="proto">The prototype to inherit functionality from.</param>
        public void Inherit(Column proto)
        {
            contents.AllowDBNull          = proto.contents.AllowDBNull;
            contents.AutoIncrement        = proto.contents.AutoIncrement;
            contents.AutoIncrementSeed    = proto.contents.AutoIncrementSeed;
            contents.AutoIncrementStep    = proto.contents.AutoIncrementStep;
            contents.Caption              = proto.contents.Caption;
            // DataType is copied after AutoIncrement; if the source's type is not an integer type
            // the earlier AutoIncrement setting can make this assignment throw.
            contents.DataType             = proto.contents.DataType;
            contents.DefaultValue         = proto.contents.DefaultValue;
            contents.Expression           = proto.contents.Expression;
            // MaxLength is set after DataType so a string limit applies to the copied type.
            contents.MaxLength            = proto.contents.MaxLength;
            contents.ReadOnly             = proto.contents.ReadOnly;
            contents.Unique               = proto.contents.Unique;
        }

        /// <summary>
        /// Copy another column into this column (implements functionality by reference).
        /// </summary>
        /// <param name="proto">The column to copy from.</param>
        public void Copy(Column proto)
        {
            name      = proto.name;
            // Shares the DataColumn itself rather than copying it, so changes through either
            // wrapper affect both.
            contents  = proto.contents;
            data      = proto.data;
            container = proto.container;
            isNew     = proto.isNew;
        }
        #endregion
        #endregion
    }
}
