using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace TreeEditor
{
    /// <summary>
    /// The class that defines a class of nodes within a <seealso cref="Tree">tree</seealso>.
    /// </summary>
    public class Class
    {
        #region Private Members
        #region Public Private Members
        private string name;
        private uint   id;
        private SortedList columns;
        #endregion
        #region Protected Private Members
        private Tree tree;
        private DataSet data;
        private bool renamed;
        private string oldName;
        #endregion
        #endregion

        #region Public Methods
        #region Public Constructors
        /// <summary>
        /// The basic constructor to initialize the class.
        /// </summary>
        /// <param name="name">The string name of the class to load into the container.</param>
        /// <param name="tree">The parent tree being discussed.</param>
        public Class(string name, Tree tree)
        {
            // Empty, null or reserved names, or a null tree, leave every field unset, so data and
            // columns stay null and any later call on this instance throws.
            if(name != null && tree != null && name != "" && name != "te__nodes" && name != "te__classes") {
                this.name= name;
                this.tree = tree;
                renamed   = false;
                data      = tree.Data;

                // When a table with this name already exists the class is taken as stored, its id
                // is read from te__classes and its fields are rebuilt from the table's columns.
                if(data.Tables.IndexOf(name) >= 0) {
                    // Assumes a matching row in te__classes; if none exists the [0] index throws.
                    id = uint.Parse(data.Tables["te__classes"].Select("name = '" + EscapeFilterValue(name) + "'")[0]["id"].ToString());
                    columns = new SortedList();

                    // Starts at 1 because column 0 is the te__nid key that Add creates first,
                    // which is not a user field.
                    for(int i = 1; i < data.Tables[name].Columns.Count; ++ i) {
                        columns.Add(data.Tables[name].Columns[i].ColumnName, new Column(data.Tables[name].Columns[i].ColumnName, this));
                    }
                } else {
                    // An id of zero marks a class that is not yet stored; Add only proceeds and
                    // Remove only refuses on this value.
                    id = 0;
                    columns = new SortedList();
                }
            }
        }

        /// <summary>
        /// This is a constructor to initialize the class (when loaded from the DB).  WARNING:
        /// this constructor is strictly for loading new values from the DB!
        /// </summary>
        /// <param name="id">The id of the class to load (primary key).</param>
        /// <param name="tree">The parent tree.</param>
        public Class(uint id, Tree tree)
        {
            this.tree = tree;
            data      = tree.Data;
            renamed   = false;

            DataRow[] classRows = data.Tables["te__classes"].Select("id = " + id);
            // Any count other than exactly one row leaves name and columns null.
            if(classRows.Length == 1) {
                this.id   = id;
                this.name = classRows[0]["name"].ToString();
                this.columns   = new SortedList();

                // Skips column 0, the te__nid key, as the other constructor does.
                for(int i = 1; i < data.Tables[name].Columns.Count; ++ i) {
                    this.columns.Add(data.Tables[name].Columns[i].ColumnName, new Column(data.Tables[name].Columns[i].ColumnName, this));
                }
            }
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// The name of the class (also the name of the table in the DB that houses the actual nodes).
        /// </summary>
        public string Name {
            get { return name; }
            set {
                // The new name must not already appear in te__classes and must not be one of the
                // two reserved table names; otherwise the set is silently ignored.
                DataRow[] checkForRows = data.Tables["te__classes"].Select("name = '" + EscapeFilterValue(value) + "'");
                if(checkForRows.Length == 0 && value != "te__classes" && value != "te__nodes") {
                    // The table keeps its old name until Update, which renames it by the name
                    // stored in te__classes and uses oldName to rekey tree.Classes; a second
                    // rename before Update keeps the stored name in oldName.
                    if(!renamed) this.oldName = name; // don't want to break the relational database.
                    this.name    = value;
                    renamed      = true;
                }
            }
        }

        /// <summary>
        /// The id of the class in the parent tree.
        /// </summary>
        public uint Id {
            get { return id; }
        }

        /// <summary>
        /// The columns that make up the default class.
        /// </summary>
        public SortedList Columns {
            get { return columns; }
            set { columns = value; }
        }

        /// <summary>
        /// The parent tree.
        /// </summary>
        public Tree ParentTree {
            get { return tree; }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Add the current data as a new class definition with the given columns.
        /// </summary>
        /// <returns>A boolean <b>true</b> if the addition was successful, <b>false</b> otherwise.</returns>
        public bool Add()
        {
            // Only an unstored class (id zero) can be added; a second call returns false.
            if(id == 0) {
                bool success = true;
                // Throws if a table of this name already exists in the data set.
                data.Tables.Add(name);
                DataColumn nid = new DataColumn();

                nid.DataType    = typeof(uint);
                nid.Caption     = "Node Id";
                // The key column must be added before the fields so it has ordinal 0, which both
                // constructors rely on when skipping it.
                nid.ColumnName  = "te__nid";
                nid.ReadOnly    = true;
                nid.AllowDBNull = false;
                nid.Unique      = true;

                data.Tables[name].Columns.Add(nid);

                for(int i = 0; i < columns.Count; ++ i) {
                    // Short-circuits, so once one column fails the rest are not added.
                    success = success && ((Column)(columns.GetByIndex(i))).Add();
                }
                // A class whose columns did not all go in is not stored: its table goes again.
                if(!success) {
                    data.Tables.Remove(name);
                    return false;
                }

                DataColumn[] keys = new DataColumn[1];
                keys[0] = data.Tables[name].Columns["te__nid"];
                data.Tables[name].PrimaryKey = keys;

                DataRow classRow = this.data.Tables["te__classes"].NewRow();
                // The id is taken from the new row's default or auto-increment value in
                // te__classes before the row is added.
                this.id = uint.Parse(classRow["id"].ToString());
                classRow["name"] = this.name;
                this.data.Tables["te__classes"].Rows.Add(classRow);
                this.data.AcceptChanges();
                this.renamed = false;
                this.tree.Modified = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Remove the class from the tree and class listing.
        /// </summary>
        /// <param name="withNodes">The flag sent if the nodes (of this class type) should be deleted or converted to generic later.</param>
        /// <returns>A boolean <b>true</b> if the addition was successful, <b>false</b> otherwise.</returns>
        public bool Remove(bool withNodes)
        {
            if(id != 0) {
                // Nodes are handled first; with withNodes false they are reassigned to cid 0 and
                // their change accepted at once, and so is the root (pid 0), which is never deleted.
                DataRow[] sources = data.Tables["te__nodes"].Select("cid=" + id);

                for(int i = 0; i < sources.Length; ++ i) {
                    if(withNodes && uint.Parse(sources[i]["pid"].ToString()) > 0) {
                        // A node whose load yields id 0 is skipped rather than deleted.
                        Node node = new Node(tree, uint.Parse(sources[i]["id"].ToString()));
                        if(node.Id != 0) {
                            node.Delete();
                        }
                    } else {
                        sources[i]["cid"] = 0;
                        sources[i].AcceptChanges();
                    }
                }

                // The table and the tree.Classes key keep the stored name until Update applies a
                // rename.
                string storedName = renamed ? oldName : name;
                if(data.Tables.CanRemove(data.Tables[storedName])) {
                    data.Tables.Remove(storedName);
                    // The te__classes row is deleted only after the class table is gone, so a
                    // failed table removal leaves the listing intact.
                    sources = data.Tables["te__classes"].Select("id=" + id); // wait until the table is removed to remove the forign key...
                    if(sources.Length == 1) {
                        sources[0].Delete();
                        data.AcceptChanges();
                        tree.Classes.Remove(storedName);
                        tree.Modified = true;
                        return true;
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        }

        /// <summary>
        /// This integrates any header changes to the class (such as class name changes).
        /// </summary>
        /// <returns>A boolean <b>true</b> if the update was successful, <b>false</b> otherwise.</returns>
        public bool Update()
        {
            if(renamed) {
                DataRow[] sources = data.Tables["te__classes"].Select("id = " + id);
                if(sources.Length == 1) {
                    // The table is looked up by the name still stored in te__classes, then that
                    // row is changed to match.
                    this.data.Tables[sources[0]["name"].ToString()].TableName = this.name;
                    sources[0]["name"] = this.name;
                    tree.Classes.Remove(oldName);
                    tree.Classes.Add(name, this);
                    renamed = false;
                } else {
                    return false;
                }
            }
            this.data.AcceptChanges();
            this.tree.Modified = true;
            return true;
        }

        /// <summary>
        /// This is used to make the class' field inherit the column information and records of some previous columns.
        /// </summary>
        /// <param name="ancestor">The ancestor being inherited from.</param>
        public void Inherit(Class ancestor)
        {
            for(int i = 0; i < ancestor.Columns.Count; ++ i) {
                string columnName = ((Column)ancestor.Columns.GetByIndex(i)).Name;
                Column column = new Column(columnName, this);
                column.Inherit((Column)(ancestor.Columns.GetByIndex(i)));
                column.Add();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Escapes a value for use inside a quoted string in a data table filter expression.
        /// </summary>
        /// <param name="value">The raw value.</param>
        /// <returns>The escaped value.</returns>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
