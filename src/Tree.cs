/*
 * Keeps a tree of named nodes in a DataSet with a node registry table (id, name, parent id, depth,
 * left, right, path, leaf flag, class id), a class registry table, and a sorted list of Class
 * objects keyed by class name. A tree is built either empty, through Init plus a new root Node, or
 * from a .tree XML file through Load. SaveAs writes the DataSet with its schema, and Load reads
 * that schema back. Every assignment to Modified is passed to subscribers of ModifiedStateChanged.
 * Clear rebuilds empty tables and a new root, and Search filters the table named after a class by
 * equality on one column.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace TreeEditor
{
    public class Tree
    {
        /// <summary>
        /// Table names used as keys into data.Tables; a loaded file must contain tables with these
        /// names, since Load and Size look them up.
        /// </summary>
        public const string NODE_REGISTRY = "te__nodes";
        public const string CLASS_REGISTRY = "te__classes";
        public const string NODE_ID = "te__nid";
        public const string ROOT_NAME = "Root";
        public const string ROOT_NAME_RU = "Корень";

        public delegate void ModifiedStateHandler(bool state);

        //
        // private members of the structure or class
        //

        private DataSet data;
        private string name;
        private string fileName;
        private Node root;
        private bool modified;
        /// <summary>
        /// Keyed by class name; SortedList.Add throws on a duplicate key, so Load throws if two
        /// class rows share a name.
        /// </summary>
        private SortedList classes;
        /// <summary>
        /// Only the exact value "ru" makes Clear name the new root in Russian; no constructor sets
        /// it.
        /// </summary>
        private string culture;
        private ModifiedStateHandler ModifiedState;

        //
        // public properties interface
        //

        internal DataSet Data
        {
            get { return this.data; }
        }

        public string Name
        {
            get { return name; }
            // Renames the DataSet as well, so a saved file carries the new name and Load reads it
            // back into name; data must already exist.
            set
            {
                data.DataSetName = value;
                this.name = value;
            }
        }

        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        internal string Culture
        {
            get { return this.culture; }
            set { this.culture = value; }
        }

        internal bool Modified
        {
            get { return modified; }
            set
            {
                this.modified = value;
                // Listeners are called on every assignment, even when the value does not change.
                if (this.ModifiedState != null) this.ModifiedState(value);
            }
        }

        public Node Root
        {
            get { return root; }
        }

        public int Size
        {
            // Counts every node row, the root included.
            get { return data.Tables[NODE_REGISTRY].Rows.Count; }
        }

        public SortedList Classes
        {
            get { return classes; }
        }

        //
        // public constructors directed towards the instantiation of the class
        // or structure.
        //

        public Tree()
        {
        }

        /// <summary>
        /// An empty or null treeName makes Init return false, which leaves data and root null.
        /// </summary>
        public Tree(string treeName, bool cultureRussian)
        {
            this.classes = new SortedList();
            this.name = treeName;

            if (this.Init() == true) {
                string rootName = (cultureRussian) ? Tree.ROOT_NAME_RU : Tree.ROOT_NAME;
                this.root = new Node(this, rootName);
                root.Add();
            }
        }

        public Tree(string treeName, string fileName)
        {
            this.classes = new SortedList();
            this.name = treeName;
            // Load returns false for a missing file or a non-.tree extension, which leaves no tree
            // to build, so the constructor refuses the file.
            if (!this.Load(fileName)) throw new ArgumentException("Not a .tree file: " + fileName, "fileName");
        }

        /// <summary>
        /// Forwards subscriptions to the private delegate that the Modified setter invokes.
        /// </summary>
        public event ModifiedStateHandler ModifiedStateChanged
        {
            add
            {
                ModifiedState += value;
            }

            remove
            {
                ModifiedState -= value;
            }
        }

        /// <summary>
        /// Returns false without touching data when the tree has no name; otherwise replaces data
        /// with a new DataSet named after the tree and creates both tables with no rows.
        /// </summary>
        protected bool Init()
        {
            if (this.name == "" || this.name == null) {
                return false;
            }

            data = new DataSet(this.name);

            #region create node registry table

            data.Tables.Add(NODE_REGISTRY);

            DataColumn col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Id";
            col.ColumnName = "id";
            col.ReadOnly = true;
            col.AllowDBNull = false;
            col.Unique = true;
            col.AutoIncrement = true;
            // Ids start at 1 and rise by 1, so no node ever gets id 0 and a pid of 0 refers to no
            // node.
            col.AutoIncrementSeed = 1;
            col.AutoIncrementStep = 1;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(string);
            col.Caption = "Name";
            col.ColumnName = "name";
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Parent";
            col.ColumnName = "pid";
            col.AllowDBNull = false;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Depth";
            col.ColumnName = "depth";
            col.AllowDBNull = false;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Left";
            col.ColumnName = "left";
            col.AllowDBNull = false;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Right";
            col.ColumnName = "right";
            col.AllowDBNull = false;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(string);
            col.Caption = "Path";
            col.ColumnName = "path";
            col.AllowDBNull = false;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(bool);
            col.Caption = "Is Leaf";
            col.ColumnName = "leaf";
            col.AllowDBNull = false;
            // New rows count as leaves unless the leaf column is set otherwise.
            col.DefaultValue = true;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Class Id";
            col.ColumnName = "cid";
            col.AllowDBNull = false;
            // Class ids also start at 1, so the default cid of 0 matches no class row.
            col.DefaultValue = 0;
            data.Tables[NODE_REGISTRY].Columns.Add(col);

            DataColumn[] keys = new DataColumn[1];
            keys[0] = data.Tables[NODE_REGISTRY].Columns["id"];
            // The primary key on id lets a row be looked up directly by its id.
            data.Tables[NODE_REGISTRY].PrimaryKey = keys;
            
            #endregion create node registry table

            #region create class registry table

            data.Tables.Add(CLASS_REGISTRY);

            col = new DataColumn();
            col.DataType = typeof(uint);
            col.Caption = "Id";
            col.ColumnName = "id";
            col.ReadOnly = true;
            col.AllowDBNull = false;
            col.Unique = true;
            col.AutoIncrement = true;
            col.AutoIncrementSeed = 1;
            col.AutoIncrementStep = 1;
            data.Tables[CLASS_REGISTRY].Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(string);
            col.Caption = "Name";
            col.ColumnName = "name";
            data.Tables[CLASS_REGISTRY].Columns.Add(col);

            keys = new DataColumn[1];
            keys[0] = data.Tables[CLASS_REGISTRY].Columns["id"];
            data.Tables[CLASS_REGISTRY].PrimaryKey = keys;

            #endregion create class registry table

            return true;
        }

        public bool Load(string fileName)
        {
            // An existing file with another extension still replaces fileName before false is
            // returned.
            if (File.Exists(fileName) == false) return false;
            this.fileName = fileName;
            // Takes the text after the last dot, upper-cased: "a/b.Tree" gives "TREE". With no
            // dot, LastIndexOf gives -1, so "tree" gives Substring(0, 4) = "TREE" and passes too.
            string fileType = fileName.Substring(fileName.LastIndexOf(".") + 1,
              fileName.Length - fileName.LastIndexOf(".") - 1).ToUpper();
            
            if (fileType == "TREE") {
                if (data != null) {
                    data.Dispose();
                }

                data = new DataSet();
                // ReadSchema restores column types, keys, autoincrement settings and the DataSet
                // name from the schema that SaveAs writes inline.
                data.ReadXml(fileName, XmlReadMode.ReadSchema);
                name = data.DataSetName;

                // The root is the row whose parent id is 0. With no such row, row[0] throws; with
                // several, the first is used.
                DataRow[] row = data.Tables[NODE_REGISTRY].Select("pid=0");

                root = new Node(this, uint.Parse(row[0]["id"].ToString()));

                // A new list, so no class of earlier data stays when a tree is loaded again.
                classes = new SortedList();
                for (int i = 0; i < data.Tables[CLASS_REGISTRY].Rows.Count; i++) {
                    string clName = data.Tables[CLASS_REGISTRY].Rows[i]["name"].ToString();
                    classes.Add(clName, new Class(clName, this));
                }

                // Assigns the field, not the property, so listeners are not notified after a load.
                modified = false;
                return true;
            } else {
                return false;
            }
        }

        public bool Save()
        {
            // Needs a file name from Load, SaveAs or FileName first; otherwise nothing is written.
            if (this.fileName == "" || this.fileName == null) return false;
            return this.SaveAs(this.fileName);
        }

        public bool SaveAs(string fileName)
        {
            string fileType = fileName.Substring(fileName.LastIndexOf(".") + 1,
              fileName.Length - fileName.LastIndexOf(".") - 1).ToUpper();

            // A name without a .tree extension writes nothing and leaves Modified and fileName
            // unchanged.
            if (fileType == "TREE") {
                this.fileName = fileName;
                // Marks every row unchanged before writing; WriteSchema embeds the schema that
                // Load's ReadSchema expects.
                data.AcceptChanges();
                data.WriteXml(fileName, XmlWriteMode.WriteSchema);
                // Uses the property, so listeners are told the tree is now unmodified.
                this.Modified = false;
                return true;
            } else {
                return false;
            }
        }

        public void Clear() {
            // Rows are removed first, then the tables themselves, so that Init can add fresh
            // tables under the same names with ids restarting at 1.
            data.Clear();
            data.Tables.Clear();
            classes.Clear();
            this.Init();
            string rootName = (this.culture == "ru") ? Tree.ROOT_NAME_RU : Tree.ROOT_NAME;
            root = new Node(this, rootName);
            root.Add();
            // Uses the property, so listeners learn the tree has changed.
            this.Modified = true;
        }

        public DataView Search(Class filterClass, Column filterColumn,
          object targetValue, bool caseSensitive) {
            // The view follows its table's case sensitivity whenever it filters, so the table keeps
            // the requested setting for as long as the view is used.
            data.Tables[filterClass.Name].CaseSensitive = caseSensitive;
            // Reads a table named after the class, not the class registry; the returned view stays
            // bound to that live table.
            DataView result = new DataView(data.Tables[filterClass.Name]);
            // Backticks quote the column name, and single quotes in the value are doubled: O'Neil
            // becomes `col` = 'O''Neil'.
            result.RowFilter = "`" + filterColumn.Name + "` = '" +
              targetValue.ToString().Replace("'", "''") + "'";
            return result;
        }
    }
}
