/*
 * Wraps one row of the "te__nodes" table in the tree's DataSet as an editable node, together with
 * its optional class data row, which lives in a table named after the class and is linked by
 * "te__nid". The constructors either load an existing row by id or prepare a new node with isNew
 * set, which Add then stores. Each structural change (Add, Delete, Move) commits the DataSet and
 * renumbers the nested-set left/right values from the tree root. Descendant queries rely on those
 * values: a node's descendants are the rows whose left is greater than its left and whose right is
 * less than its right.
 */
using System.Data;
using System.Collections ;

namespace TreeEditor
{
	public class Node
	{
		// Private fields.
		
		private const string PATH_DELIMITER = "/" ;
		
		private uint id ;
		private uint pid ;
		/// <summary>
		/// Nested-set bounds copied from the row at load or Refresh; they go stale after another
		/// node's change until Refresh runs.
		/// </summary>
		private uint left ;
		private uint right ;
		private uint depth ;
		private uint cid ;
		private string name ;
		/// <summary>
		/// Slash-separated chain of ids from the top-level ancestor down to this node, e.g.
		/// "/1/5/9".
		/// </summary>
		private string path ;
		private bool leaf ;
		private Tree tree;
		private DataSet data ;
		private Class parentClass ;
		/// <summary>
		/// Class column name mapped to this node's value; keys follow the class columns, and values
		/// are null until set or loaded.
		/// </summary>
		private SortedList fields ;
		/// <summary>
		/// True only for nodes built by the name constructors and not yet stored by Add.
		/// </summary>
		private bool isNew ;
		
		
		
		// Constructors.
		public Node (Tree tree) 
		{
			this.tree = tree;
			data = tree.Data ;
			fields = new SortedList() ;
			
		}
		
		/// <summary>
		/// Loads an existing node. When the id does not match exactly one row, id stays 0 and the
		/// other fields keep their defaults.
		/// </summary>
		public Node(Tree tree, uint id)
		{
			
			
			fields = new SortedList() ;
			this.tree = tree;
			data = tree.Data ; 
			DataRow[] nodes = data.Tables ["te__nodes"].Select ("id=" + id.ToString()) ; 
			if (nodes.Length == 1){
				this.id = id ;
				pid = uint.Parse (nodes [0]["pid"].ToString()) ;
				left = uint.Parse (nodes [0]["left"].ToString()) ;
				right = uint.Parse (nodes [0]["right"].ToString()) ;
				depth = uint.Parse (nodes [0]["depth"].ToString()) ;
				cid = uint.Parse (nodes [0]["cid"].ToString()) ;
				name = nodes [0]["name"].ToString() ;
				path = nodes [0]["path"].ToString() ;
				leaf = bool.Parse (nodes [0]["leaf"].ToString()) ;
				if (cid > 0){
					parentClass = new Class (cid, tree);
					// The class row is found through the "te__nid" link column; field values are
					// copied only when exactly one such row exists.
					nodes = data.Tables [parentClass.Name].Select ("te__nid=" + id.ToString()) ;
					if (nodes.Length == 1){
						for (int i = 0 ; i < parentClass.Columns.Count ; i++){
							string fieldName = ((Column)parentClass.Columns.GetByIndex (i)).Name ;
							fields.Add (fieldName, (nodes[0])[fieldName]) ;
						}
					}	
				}
			}else {
				this.id = 0 ;
			}
		}
		
		/// <summary>
		/// The name constructors build an unsaved node with id 0; it gets an id, depth, path and
		/// row only when Add is called.
		/// </summary>
		public Node (Tree tree, string name) {
			this.name = name ; 
			leaf = true ; 
			this.tree = tree;
			data = tree.Data ; 
			pid = 0 ;
			cid = 0 ;
			fields = new SortedList() ;
			isNew = true ;
		}
		
		public Node (Tree tree, string name, uint pid) {
			
			this.pid = pid ; 
			this.name = name ;
			this.tree = tree;
			data = tree.Data ; 
			leaf = true ;
			cid= 0 ;
			fields = new SortedList() ;
			isNew = true ;
			
		}
		
		/// <summary>
		/// Prepares empty field slots for each column of the class, so Add can write a class row
		/// for every column.
		/// </summary>
		public Node (Tree tree, string name, uint pid, uint cid) {
		
		
			this.pid = pid ;
			this.name = name ; 
			this.tree = tree;
			data = tree.Data ; 
			leaf = true ;
			this.cid = cid ; 
			if (cid>0){
				parentClass = new Class (cid, tree) ;
				fields = new SortedList () ;
				for (int i = 0 ; i < parentClass.Columns.Count ; i++){
					string fieldName = ((Column) parentClass.Columns.GetByIndex (i)).Name ;
					fields.Add (fieldName, null);
				}	
			}
			isNew = true ;
			
		}
		
		/// <summary>
		/// Same as the class-id constructor, but it takes an already loaded Class instead of
		/// building one from cid.
		/// </summary>
		public Node (Tree tree, string name, uint pid, Class nodeClass){
			
			this.pid = pid ;
			this.name = name ; 
			this.tree = tree;
			data = tree.Data ;
			leaf = true ;
			if (nodeClass != null) {
				cid = nodeClass.Id ;
				parentClass = nodeClass ;
				fields = new SortedList () ;
				for (int i = 0 ; i < parentClass.Columns.Count ; i++){
					string fieldName = ((Column) parentClass.Columns.GetByIndex (i)).Name ;
					fields.Add (fieldName, null);
				}	
			}
			isNew = true ;
		}
		
		
		
		/**
		* Getters.
		*/
		
		public uint Id {
			get{ 
				return id ; 
			}
		}
		
		public string Name {
			get {
				return name ;
			}set {
				name = value ; 
			}
		}
		
		public uint ClassId {
			get {
				return cid ; 
			}
		}
		
		/// <summary>
		/// Builds a fresh Node from the table on each access, so changes to the returned object do
		/// not carry over to later calls; a pid of 0 means a top-level node.
		/// </summary>
		public Node Parent {
			get {
				if (pid == 0){
					return null ;
				} 
				return new Node (tree, pid) ;
			}
		}
		
		public Class ParentClass {
			get {
				return parentClass ; 
			}set {
				// Changing from one class to another keeps a field value only when the new class
				// has a column with the same name and the old column has the same data type; all
				// other fields start null, and their columns keep the new row's default.
				if (id > 0 && cid > 0 && value != null && cid != value.Id){
					Class oldClass = new Class (cid, tree) ;
					SortedList newFields = new SortedList() ;
					for (int i = 0 ; i < value.Columns.Count ; i++){
						Column c = (Column) value.Columns.GetByIndex (i);
						if (fields.ContainsKey (c.Name) && c.DataType == ((Column) oldClass.Columns [c.Name]).DataType){
							newFields.Add (c.Name, fields [c.Name]) ; 
						}else {
							newFields.Add (c.Name, null);
						}
					}
					fields = newFields ; 
					// Remove data from old class.
					DataRow[]  classdata = data.Tables [oldClass.Name].Select ("te__nid=" +id.ToString()) ; 
					if (classdata.Length == 1) {
						classdata [0].Delete() ;
					}
					DataRow newdata = data.Tables [value.Name].NewRow() ;
					newdata ["te__nid"] = id ; 
					for (int i = 0 ; i < fields.Count ; i++){
						if (fields.GetByIndex(i) != null){
							newdata [fields.GetKey(i).ToString()] = fields.GetByIndex(i) ; 
						}
					}	
					data.Tables [value.Name].Rows.Add (newdata) ;
					data.AcceptChanges() ; 
				}else if (id == 0 && value != null){
					// update field list.
					fields = new SortedList () ;
					for (int i = 0 ; i < value.Columns.Count ; i++){
						string fieldName = ((Column) value.Columns.GetByIndex (i)).Name ;
						fields.Add (fieldName, null);
					}	
					
				}else if (id > 0 && cid == 0 && value != null) {
					fields = new SortedList () ;
					for (int i = 0 ; i < value.Columns.Count ; i++){
						string fieldName = ((Column) value.Columns.GetByIndex (i)).Name ;
						fields.Add (fieldName, null);
					}
					DataRow newdata = data.Tables [value.Name].NewRow() ;
					newdata ["te__nid"] = id ;
					data.Tables [value.Name].Rows.Add (newdata) ;
					data.AcceptChanges() ; 
				}else if (id > 0 && cid > 0 && value == null){
					// delete current class data.
					fields = null ; 
					DataRow[] classdata = data.Tables [parentClass.Name].Select ("te__nid=" + id.ToString()) ; 
					if (classdata.Length == 1){
						classdata [0].Delete() ; 
					}
					data.AcceptChanges();
				}
				
				parentClass = value ; 
				cid = (value==null)?0:parentClass.Id ; 
			}
		}
		
		public Tree ParentTree{
			get {
				return tree ; 
			}
		}
		
		/// <summary>
		/// Returns only direct children, found by pid, and loads each one fully, including its
		/// class fields.
		/// </summary>
		public Node[] Children {
			get {
				DataRow[] rows = data.Tables ["te__nodes"].Select ("pid=" + id.ToString()) ;
				Node[] val = new Node [rows.Length];
				for (uint i = 0 ; i < rows.Length ; i++){
					val[i] = new Node (tree, uint.Parse(rows[i]["id"].ToString())) ;
				}
				return val ; 
			}
		}
		
		public uint Left{
			get {
				return left;
			}
		}
		
		public uint Right{
			get {
				return right ;  
			}
		}
		
		public uint Depth {
			get {
				return depth ; 
			}
		}
		
		public string Path {
			get{ 
				return path ; 
			}
		}
		
		public bool Leaf {
			get {
				return leaf ; 
			}set {
				leaf = value ; 
			}
		}
		
		/// <summary>
		/// Counts direct children only, read live from the table rather than from cached state.
		/// </summary>
		public uint ChildCount {
			get {
				DataRow[] rows = data.Tables ["te__nodes"].Select ("pid=" + id.ToString()) ;
				return (uint)rows.Length ; 
			}
		}
		
		public SortedList Fields {
			get {return fields ;}
		}
		
		
		
		
		/**
		* CRUD methods.
		*/
		public bool Add(){
			// If node is not new do nothing.
			if (!isNew){
				return false ; 
			}
			// Insert into nodes table.
			DataRow newRow = data.Tables ["te__nodes"].NewRow() ; 
			// The id is read from the new row before any column is set, so it comes from the
			// table's default for that column.
			id = uint.Parse (newRow["id"].ToString()) ; 
			newRow ["name"] = name ; 
			newRow ["pid"] = pid ; 
			newRow ["leaf"] = leaf ; 
			newRow ["left"] = 0 ; 
			newRow ["right"] = 0 ; 
			if (pid == 0){
				newRow ["depth"] = 0 ; 
				// A top-level node's path is just its own id, e.g. "/7"; a child of "/1/5" with id
				// 9 gets "/1/5/9" and the parent's depth plus one.
				newRow ["path"] = PATH_DELIMITER + id.ToString() ;  
			}else {
				Node parent = Parent ; 
				newRow ["depth"] = parent.depth + 1 ; 
				newRow ["path"] = parent.path + PATH_DELIMITER + id.ToString();
				// Adding a first child turns the parent into an inner node and saves that at once.
				if (parent.Leaf) {
					parent.Leaf = false ;
					parent.Update() ; 
				} 
			}
			newRow ["cid"] = cid ; 
			
			data.Tables ["te__nodes"].Rows.Add (newRow);
		
			// If the node has a class, add its data row.
			if (cid > 0){
				// The class row mirrors every entry in fields, including null values, and is
				// linked back through "te__nid".
				newRow = data.Tables [parentClass.Name].NewRow() ; 
				newRow ["te__nid"] = id ; 
				for (int i = 0 ; i < fields.Count ; i++){
					newRow[fields.GetKey(i).ToString()] = fields.GetByIndex (i);
				}
				data.Tables [parentClass.Name].Rows.Add(newRow);
			}
			data.AcceptChanges() ; 
			if (pid > 0){
				tree.Modified = true ; 
			}
			isNew = false ;  
			// Left and right are 0 in the new row until this renumbering runs over the whole tree.
			return RecalcIndeces () ;
			
		}
		
		/// <summary>
		/// Returns how many node rows were removed: this node plus every descendant in its
		/// left/right range, or 0 when the id has no row.
		/// </summary>
		public uint Delete(){
			uint val = 0 ; 
			DataRow[] myNode = data.Tables ["te__nodes"].Select ("id=" + id.ToString()); 
			if (myNode.Length == 1){
				val++ ; 
				myNode[0].Delete() ; 
				// The range uses this object's left and right as loaded, so they must be current
				// for the right subtree to be removed.
				DataRow[] delRows = data.Tables ["te__nodes"].Select ("left > "+left.ToString() + " AND right < " + right.ToString()); 
				for (uint i = 0 ; i < delRows.Length ; i++){
					// A descendant's class row goes with it, as this node's own does below.
					uint rowCid = uint.Parse (delRows[i]["cid"].ToString()) ;
					if (rowCid > 0){
						DataRow[] classRows = data.Tables [new Class (rowCid, tree).Name].Select ("te__nid=" + delRows[i]["id"].ToString()) ;
						if (classRows.Length > 0){
							classRows[0].Delete() ;
						}
					}
					delRows[i].Delete() ; 
					val++; 
				}
				Node parent = Parent ; 
				// The count is taken after this row is deleted; the parent is marked as a leaf
				// only when no other child row is left. A top-level node has no parent.
				if (parent != null && parent.ChildCount == 0){
					parent.Leaf = true ; 
					parent.Update() ; 
				}
				if (cid > 0){
					delRows = data.Tables [parentClass.Name].Select ("te__nid=" + id.ToString()); 
					if (delRows.Length > 0){
						delRows[0].Delete();
					}
				}
				data.AcceptChanges() ; 
				tree.Modified = true ;
				RecalcIndeces () ;
			}
			return val ;
		}
		
		/// <summary>
		/// Writes back every cached column except left and right, which only the renumbering sets,
		/// then commits at once.
		/// </summary>
		public bool Update(){
			DataRow[] rows = data.Tables ["te__nodes"].Select ("id=" + id.ToString()); 
			if (rows.Length == 1){
				rows[0] ["pid"] = pid ; 
				rows[0] ["depth"] = depth ; 
				rows[0] ["path"] = path ; 
				rows[0] ["name"] = name ; 
				rows[0] ["leaf"] = leaf ; 
				rows[0] ["cid"] = cid ; 
				rows[0].AcceptChanges() ; 
				data.AcceptChanges() ; 
				tree.Modified = true ;
				return true ;
			}
			return false ; 
		}
		
		public bool Move(uint newPid){
			bool val ;  
			Node parentNode = new Node (tree, newPid) ; 
			// A node cannot be moved under itself or one of its own descendants; this range test
			// rejects that, which would otherwise cut the subtree off from the root.
			if (parentNode.Left >= Left && parentNode.Right <= Right){
				return false ;  
			} 
			// The old parent is read before pid changes, since Parent is rebuilt from pid on every
			// access. It stays an inner node when the move is onto it.
			Node oldParent = Parent ;
			if (oldParent.ChildCount == 1 && oldParent.Id != newPid){
				oldParent.Leaf = true ; 
				oldParent.Update() ;
			}
			pid = newPid ;  
			if (parentNode.Leaf){
				parentNode.Leaf = false ; 
				parentNode.Update() ; 
			}
			val = RecalcPath() ;
			tree.Modified = true ;
			RecalcIndeces () ;
			return val ; 
		}
		
		/// <summary>
		/// Depth and path are rebuilt top-down: each child reads the parent's freshly saved path
		/// through Parent, so the parent must be updated before it recurses.
		/// </summary>
		protected bool RecalcPath(){
			// Recalculates path; a top-level node gets depth 0 and its own id, as Add gives it.
			Node parent  = Parent ;
			depth= (parent == null) ? 0 : parent.Depth + 1 ;   
			path =  ((parent == null) ? "" : parent.Path) + PATH_DELIMITER + id.ToString() ;  
			bool val = Update() ; 
			// Recalculates children's paths.
			Node[] children = Children ; 
			for (uint i = 0 ; i < children.Length ; i++){
				children[i].RecalcPath() ;
			}
			return val ; 
		} 
		
		
		/// <summary>
		/// Re-reads the cached node columns and class field values from the tables; cid and the
		/// loaded class are kept as they were.
		/// </summary>
		public bool Refresh () 
		{
			DataRow[] rows = data.Tables ["te__nodes"].Select ("id=" + id.ToString()) ; 
			if (rows.Length == 1){
				pid = uint.Parse(rows [0]["pid"].ToString()) ;
				depth = uint.Parse (rows [0]["depth"].ToString()) ; 
				path = rows [0]["path"].ToString() ; 
				name = rows [0]["name"].ToString() ; 
				leaf = bool.Parse (rows [0]["leaf"].ToString()) ; 
				left = uint.Parse (rows[0]["left"].ToString()) ;
				right = uint.Parse (rows [0]["right"].ToString()) ;
				if (cid > 0){
					rows = data.Tables [parentClass.Name].Select ("te__nid=" + id.ToString()) ;
					if (rows.Length == 1){
						for (int i = 0 ; i < fields.Count ; i++){
							// Only keys already in fields are refreshed, by position, so the field
							// list must match the class's columns.
							fields.SetByIndex (i, rows[0][fields.GetKey(i).ToString()]) ;
						}
					}
				}
				return true ;
			}
			return false ; 
		}
		
		/**
		*	Reecalculates indeces after 
		*	a delete, move or insert operation category.
		*/
		private bool RecalcIndeces (uint startNodeId, ref uint index){
			bool val = true ; 
			DataRow[] rows = data.Tables ["te__nodes"].Select ("id=" + startNodeId.ToString()) ;
			DataRow crt ;
			if (rows.Length == 1){
				crt = rows [0] ; 
			} else {
				return false ;  
			}
			// Depth-first numbering: a node takes the next index on entry and another after all
			// its children. For a root with two leaf children this gives root 1..6, first child
			// 2..3 and second child 4..5.
			crt ["left"] = index ;
			index ++ ;
			// Children are visited in the order Select returns them, which sets their left/right
			// order among siblings.
			rows = data.Tables ["te__nodes"].Select ("pid=" + crt ["id"].ToString()) ; 
			for (uint i = 0 ;i < rows.Length ; i++){
				val = val && RecalcIndeces (uint.Parse (rows[i] ["id"].ToString()), ref index) ; 
			}
			crt ["right"] = index ; 
			index ++ ;
			data.Tables ["te__nodes"].AcceptChanges() ;
			// This refreshes the node whose method started the renumbering, not crt, so its own
			// left and right pick up the new values.
			Refresh() ; 
			return val ; 
		}
		
		/// <summary>
		/// Numbering always starts at 1 from tree.Root, so the whole tree is renumbered after each
		/// change.
		/// </summary>
		private bool RecalcIndeces () {
			uint index = 1 ;  
			return RecalcIndeces (tree.Root.Id, ref  index) ; 			
		}
		
		/**
		*	View methods
		*/
		
		
		public DataView View () {
			// A node without a class has no data row to show, so null is returned instead of an
			// empty view.
			if (cid == 0){
				return null ; 
			} 
			DataView val = new DataView (data.Tables [ParentClass.Name]) ; 
			val.RowFilter ="te__nid="+Id.ToString() ;  
			return val ; 
		}
		
		public DataView ViewInfo(){
			DataView val = new DataView (data.Tables ["te__nodes"]); 
			val.RowFilter = "id=" + id.ToString() ;
			return val ; 						 
		}
		
		/// <summary>
		/// Shows the class rows of all descendants at any depth that use filterClass, not only
		/// direct children; returns null when there are none.
		/// </summary>
		public DataView ViewChildren (Class filterClass) {
			if (filterClass == null) {
				return null ; 
			}
			string fil = "" ;
			DataRow[] rows = data.Tables ["te__nodes"].Select ("cid = " + filterClass.Id.ToString() + " AND left > " 
			                                                          + left.ToString() + " AND right < " +right.ToString()) ;
			for (int i = 0 ; i < rows.Length ; i++){
				if (i == 0) {
					// Builds an OR filter over the matching node ids, e.g. ids 4 and 7 give
					// "te__nid = 4 OR te__nid = 7".
					fil = "te__nid = " + rows[i]["id"].ToString() ; 
				}else {
					fil += " OR te__nid = " + rows[i]["id"].ToString() ; 
				}
			}
			if (fil != ""){
				DataView view = new DataView (data.Tables [filterClass.Name]);
				view.RowFilter = fil ; 
				return view ; 
			}
			
			return null ; 
		}
		
		
		/* Parameter method. */
		public DataView ViewChildrenInfo () {
			return ViewChildrenInfo (null);  
		}
		
		/// <summary>
		/// Shows the node rows of all descendants through the nested-set range, optionally limited
		/// to one class id; a null class means no class filter.
		/// </summary>
		public DataView ViewChildrenInfo(Class filterClass){
			DataView val = new DataView (data.Tables ["te__nodes"]);
			if (filterClass == null) {  
				val.RowFilter = "left > " + left.ToString() + " AND right < " +right.ToString() ;
			} else {
				val.RowFilter = "cid = " + filterClass.Id.ToString() + " AND left > " 
				                                                          + left.ToString() + " AND right < " +right.ToString() ;
			}
			return val ; 						 
		}
		
	}
}
