/*
 * Connects to a SQL Server instance with a typed server name, user and password, then lists its
 * databases, the base tables of the chosen database and the columns of the chosen table with type,
 * length, nullability and default. The user checks columns and command boxes; Generate and Stored
 * Procedure then write T-SQL text into two labels, leaving the markers "--WHERE <Conditions>" and
 * "--ORDER BY <Conditions>" in it. The WHERE and ORDER BY buttons fill colNames, show the frmWhere
 * or frmSort dialog, and have AddWhere or AddSort swap a marker for the chosen clause;
 * ClearAllArrays then empties the shared lists. The expected order is Connect, pick database, pick
 * table, check columns and commands, generate, then optionally WHERE or ORDER BY. The generated
 * text is only displayed; the queries this form runs are catalog lookups and the UPDATE in
 * ResetDatabaseActivity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace SQL_Elite
{
    /// <summary>
    /// GUI for creating Non Query and Transact-SQL statements
    /// </summary>
    public class frmMain : Form
	{
		#region [ frmMain Controls ]

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.ListView listViewColumns;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.LinkLabel linkLabelCopySp;
        private System.Windows.Forms.LinkLabel linkLabelCopyQuery;
        private System.Windows.Forms.LinkLabel linkLabelResetStoredProc;
        private System.Windows.Forms.LinkLabel linkLabelResetQuery;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpLoginInfo;
        private System.Windows.Forms.Button buttonNewQuery;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelConnectionStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelNetAddress;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.RadioButton radioButtonNetwork;
        private System.Windows.Forms.RadioButton radioButtonLocalhost;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.Label lblUID;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Label lblPWD;
        private System.Windows.Forms.ListView listViewDbTables;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox grpSQLOptions;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button buttonWhere;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonStoredProc;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxUpdate;
        private System.Windows.Forms.CheckBox checkBoxSetSQLVaraible;
        private System.Windows.Forms.CheckBox checkBoxSQLVariable;
        private System.Windows.Forms.CheckBox checkBoxInsert;
        private System.Windows.Forms.CheckBox checkBoxSelect;
        private System.Windows.Forms.CheckBox checkBoxDelete;
        private System.Windows.Forms.ListView listViewDatabases;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAboutSQLElite;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemContact;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFaq;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxSelectClearAll;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonSort;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labelStoredProc;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label labelQueryResult;

		#endregion

		/// <summary>
		/// Created along with the form so that frmMain_Load can read its CONNSTR2. Inside
		/// buttonSort_Click a local frmSort variable, also named s, hides this field.
		/// </summary>
		frmSplash s = new frmSplash();
		frmSort   sort = new frmSort();

        // DB Connection Strings 
        string CONNSTR1 = string.Empty;
        /// <summary>
        /// Copied from the splash instance in frmMain_Load. ResetDatabaseActivity uses it as its
        /// connection string.
        /// </summary>
        string CONNSTR2 = string.Empty;
        string CONNSTR3 = string.Empty;
        /// <summary>
        /// Holds the built WHERE text only while AddWhere runs. It is reset to empty right after
        /// both panels are updated.
        /// </summary>
        string addWhereClause   = string.Empty;

        // Computer Serial Number and System Generated Registration Number
        // Passed by frmMain during instansiation to validate user and DB persistance. 
        string Comp_Gen_Code;
        /// <summary>
        /// Stored together with Comp_Gen_Code by the two-string constructor. Comp_Gen_Code selects
        /// the row that ResetDatabaseActivity updates.
        /// </summary>
        string Unlock_Key;

        // SQL Statement Variables
		string alias = string.Empty;
        string lastDbSelected = string.Empty;
        /// <summary>
        /// Set when a table is clicked and placed unchanged after FROM, INSERT INTO, UPDATE and
        /// DELETE FROM by both generators. It keeps the last table name even after the lists are
        /// cleared.
        /// </summary>
        string sSelectedTable = string.Empty;
        /// <summary>
        /// Filled from the sort dialog in buttonSort_Click and read by AddSort right after.
        /// </summary>
        string sortName       = string.Empty;
        string sortOrder      = string.Empty;
        /// <summary>
        /// Assigned only by the single-string constructor.
        /// </summary>
        string cpuSerial;

        // Arrays 
		ArrayList colNames = new ArrayList();
		/// <summary>
		/// Column names picked for the WHERE clause. buttonWhere_Click replaces this reference with
		/// the dialog's list, and the ArrayList constructor replaces it with the caller's list.
		/// ClearAllArrays then empties that same list object, so any other holder of it sees it
		/// empty too.
		/// </summary>
		ArrayList checkedNames = new ArrayList();
		ArrayList getParams = new ArrayList();
		ArrayList allSelectedTables = new ArrayList();
		ArrayList multiTables = new ArrayList();
		ArrayList aliasList = new ArrayList();
		ArrayList allSelectedTableColumns = new ArrayList();
		ArrayList allColumnEntrys = new ArrayList();
		ArrayList allCleanColumnEntrys = new ArrayList();
		ArrayList allCols = new ArrayList();
		ArrayList joinCols = new ArrayList();

        /// <summary>
        /// False until the four extra column headings (type, length, nullable, default) have been
        /// added to listViewColumns. The database handler resets it, so the headings are added once
        /// after each database selection.
        /// </summary>
        bool bSelectFields;
        
        // Control to keep a second attemt by win32_logoff
        // from re-fireing the FormClose event. 
        bool alreadyClosing = false;

		#region [ frmMain Methods ]

		/// <summary>
		/// Dispose of all resources consumed by this class 
		/// </summary>
		/// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			// The null test skips the call when no container exists, and InitializeComponent above
			// never assigns components. After that, the base class disposes the controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region [ InitalizeComponents ]

		/// <summary>
		/// Required method for Designer support - Contains the entire UI design of frmMain
		/// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelStoredProc = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelQueryResult = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.grpSQLOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectClearAll = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonSort = new System.Windows.Forms.Button();
            this.buttonWhere = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonStoredProc = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxUpdate = new System.Windows.Forms.CheckBox();
            this.checkBoxSetSQLVaraible = new System.Windows.Forms.CheckBox();
            this.checkBoxSQLVariable = new System.Windows.Forms.CheckBox();
            this.checkBoxInsert = new System.Windows.Forms.CheckBox();
            this.checkBoxSelect = new System.Windows.Forms.CheckBox();
            this.checkBoxDelete = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.listViewColumns = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.labelTitle = new System.Windows.Forms.Label();
            this.linkLabelCopySp = new System.Windows.Forms.LinkLabel();
            this.linkLabelCopyQuery = new System.Windows.Forms.LinkLabel();
            this.linkLabelResetStoredProc = new System.Windows.Forms.LinkLabel();
            this.linkLabelResetQuery = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.grpLoginInfo = new System.Windows.Forms.GroupBox();
            this.buttonNewQuery = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelConnectionStatus = new System.Windows.Forms.Label();
            this.labelNetAddress = new System.Windows.Forms.Label();
            this.buttonReset = new System.Windows.Forms.Button();
            this.radioButtonNetwork = new System.Windows.Forms.RadioButton();
            this.radioButtonLocalhost = new System.Windows.Forms.RadioButton();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.lblUID = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.lblPWD = new System.Windows.Forms.Label();
            this.listViewDbTables = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.listViewDatabases = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAboutSQLElite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemContact = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFaq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.grpSQLOptions.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel5.SuspendLayout();
            this.grpLoginInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.buttonExit);
            this.panel1.Controls.Add(this.grpSQLOptions);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.listViewColumns);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.linkLabelCopySp);
            this.panel1.Controls.Add(this.linkLabelCopyQuery);
            this.panel1.Controls.Add(this.linkLabelResetStoredProc);
            this.panel1.Controls.Add(this.linkLabelResetQuery);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.grpLoginInfo);
            this.panel1.Controls.Add(this.listViewDbTables);
            this.panel1.Controls.Add(this.listViewDatabases);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Location = new System.Drawing.Point(1, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 700);
            this.panel1.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Orange;
            this.label16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(201, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 23);
            this.label16.TabIndex = 54;
            this.label16.Text = "Demo Version";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.labelStoredProc);
            this.panel10.Location = new System.Drawing.Point(504, 330);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(488, 361);
            this.panel10.TabIndex = 58;
            // 
            // labelStoredProc
            // 
            this.labelStoredProc.AutoSize = true;
            this.labelStoredProc.BackColor = System.Drawing.Color.White;
            this.labelStoredProc.Location = new System.Drawing.Point(3, 10);
            this.labelStoredProc.Name = "labelStoredProc";
            this.labelStoredProc.Size = new System.Drawing.Size(0, 13);
            this.labelStoredProc.TabIndex = 54;
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.labelQueryResult);
            this.panel9.Location = new System.Drawing.Point(5, 330);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(494, 362);
            this.panel9.TabIndex = 57;
            // 
            // labelQueryResult
            // 
            this.labelQueryResult.AutoSize = true;
            this.labelQueryResult.BackColor = System.Drawing.Color.White;
            this.labelQueryResult.Location = new System.Drawing.Point(3, 0);
            this.labelQueryResult.Name = "labelQueryResult";
            this.labelQueryResult.Size = new System.Drawing.Size(0, 13);
            this.labelQueryResult.TabIndex = 53;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Firebrick;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(609, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(367, 18);
            this.label10.TabIndex = 54;
            this.label10.Text = "Table Columns";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Location = new System.Drawing.Point(928, 2);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(68, 25);
            this.buttonExit.TabIndex = 8;
            this.buttonExit.TabStop = false;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.MouseLeave += new System.EventHandler(this.buttonExit_MouseLeave);
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.buttonExit.MouseHover += new System.EventHandler(this.buttonExit_MouseHover);
            // 
            // grpSQLOptions
            // 
            this.grpSQLOptions.Controls.Add(this.checkBoxSelectClearAll);
            this.grpSQLOptions.Controls.Add(this.label14);
            this.grpSQLOptions.Controls.Add(this.panel8);
            this.grpSQLOptions.Controls.Add(this.panel7);
            this.grpSQLOptions.Controls.Add(this.panel6);
            this.grpSQLOptions.Controls.Add(this.label8);
            this.grpSQLOptions.Controls.Add(this.buttonStoredProc);
            this.grpSQLOptions.Controls.Add(this.panel4);
            this.grpSQLOptions.Controls.Add(this.panel3);
            this.grpSQLOptions.Controls.Add(this.label4);
            this.grpSQLOptions.Controls.Add(this.buttonGenerate);
            this.grpSQLOptions.Controls.Add(this.label3);
            this.grpSQLOptions.Controls.Add(this.checkBoxUpdate);
            this.grpSQLOptions.Controls.Add(this.checkBoxSetSQLVaraible);
            this.grpSQLOptions.Controls.Add(this.checkBoxSQLVariable);
            this.grpSQLOptions.Controls.Add(this.checkBoxInsert);
            this.grpSQLOptions.Controls.Add(this.checkBoxSelect);
            this.grpSQLOptions.Controls.Add(this.checkBoxDelete);
            this.grpSQLOptions.Location = new System.Drawing.Point(225, 55);
            this.grpSQLOptions.Name = "grpSQLOptions";
            this.grpSQLOptions.Size = new System.Drawing.Size(770, 73);
            this.grpSQLOptions.TabIndex = 21;
            this.grpSQLOptions.TabStop = false;
            // 
            // checkBoxSelectClearAll
            // 
            this.checkBoxSelectClearAll.AutoSize = true;
            this.checkBoxSelectClearAll.Location = new System.Drawing.Point(319, 37);
            this.checkBoxSelectClearAll.Name = "checkBoxSelectClearAll";
            this.checkBoxSelectClearAll.Size = new System.Drawing.Size(107, 17);
            this.checkBoxSelectClearAll.TabIndex = 41;
            this.checkBoxSelectClearAll.Text = "Select/Clear ALL";
            this.checkBoxSelectClearAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectClearAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectClearAll_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Firebrick;
            this.label14.Location = new System.Drawing.Point(331, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 40;
            this.label14.Text = "Multi-Select";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Firebrick;
            this.panel8.Location = new System.Drawing.Point(305, 12);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(3, 55);
            this.panel8.TabIndex = 39;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.buttonSort);
            this.panel7.Controls.Add(this.buttonWhere);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Location = new System.Drawing.Point(447, 10);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(169, 58);
            this.panel7.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Firebrick;
            this.label15.Location = new System.Drawing.Point(45, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 39;
            this.label15.Text = "Sort";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSort
            // 
            this.buttonSort.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonSort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSort.ForeColor = System.Drawing.Color.White;
            this.buttonSort.Location = new System.Drawing.Point(85, 2);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new System.Drawing.Size(78, 25);
            this.buttonSort.TabIndex = 38;
            this.buttonSort.TabStop = false;
            this.buttonSort.Text = "ORDER BY";
            this.buttonSort.UseVisualStyleBackColor = false;
            this.buttonSort.MouseLeave += new System.EventHandler(this.buttonSort_MouseLeave);
            this.buttonSort.Click += new System.EventHandler(this.buttonSort_Click);
            this.buttonSort.MouseHover += new System.EventHandler(this.buttonSort_MouseHover);
            // 
            // buttonWhere
            // 
            this.buttonWhere.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonWhere.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWhere.ForeColor = System.Drawing.Color.White;
            this.buttonWhere.Location = new System.Drawing.Point(85, 31);
            this.buttonWhere.Name = "buttonWhere";
            this.buttonWhere.Size = new System.Drawing.Size(78, 25);
            this.buttonWhere.TabIndex = 37;
            this.buttonWhere.TabStop = false;
            this.buttonWhere.Text = "WHERE";
            this.buttonWhere.UseVisualStyleBackColor = false;
            this.buttonWhere.MouseLeave += new System.EventHandler(this.buttonWhere_MouseLeave);
            this.buttonWhere.Click += new System.EventHandler(this.buttonWhere_Click);
            this.buttonWhere.MouseHover += new System.EventHandler(this.buttonWhere_MouseHover);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Firebrick;
            this.label13.Location = new System.Drawing.Point(11, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 36;
            this.label13.Text = "Condition";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Firebrick;
            this.panel6.Location = new System.Drawing.Point(437, 10);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 55);
            this.panel6.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(235, -11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(169, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Pick variables if desired-----";
            // 
            // buttonStoredProc
            // 
            this.buttonStoredProc.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonStoredProc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStoredProc.ForeColor = System.Drawing.Color.White;
            this.buttonStoredProc.Location = new System.Drawing.Point(629, 41);
            this.buttonStoredProc.Name = "buttonStoredProc";
            this.buttonStoredProc.Size = new System.Drawing.Size(135, 25);
            this.buttonStoredProc.TabIndex = 34;
            this.buttonStoredProc.TabStop = false;
            this.buttonStoredProc.Text = "Stored Procedure";
            this.buttonStoredProc.UseVisualStyleBackColor = false;
            this.buttonStoredProc.MouseLeave += new System.EventHandler(this.buttonStoredProc_MouseLeave);
            this.buttonStoredProc.Click += new System.EventHandler(this.buttonStoredProc_Click);
            this.buttonStoredProc.MouseHover += new System.EventHandler(this.buttonStoredProc_MouseHover);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Firebrick;
            this.panel4.Location = new System.Drawing.Point(619, 11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(3, 55);
            this.panel4.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Firebrick;
            this.panel3.Location = new System.Drawing.Point(149, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(3, 55);
            this.panel3.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Firebrick;
            this.label4.Location = new System.Drawing.Point(186, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Variables";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonGenerate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerate.ForeColor = System.Drawing.Color.White;
            this.buttonGenerate.Location = new System.Drawing.Point(629, 12);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(135, 25);
            this.buttonGenerate.TabIndex = 6;
            this.buttonGenerate.TabStop = false;
            this.buttonGenerate.Text = "SQL Statement";
            this.buttonGenerate.UseVisualStyleBackColor = false;
            this.buttonGenerate.MouseLeave += new System.EventHandler(this.buttonGenerate_MouseLeave);
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            this.buttonGenerate.MouseHover += new System.EventHandler(this.buttonGenerate_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Firebrick;
            this.label3.Location = new System.Drawing.Point(35, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Commands";
            // 
            // checkBoxUpdate
            // 
            this.checkBoxUpdate.Location = new System.Drawing.Point(82, 26);
            this.checkBoxUpdate.Name = "checkBoxUpdate";
            this.checkBoxUpdate.Size = new System.Drawing.Size(71, 24);
            this.checkBoxUpdate.TabIndex = 2;
            this.checkBoxUpdate.TabStop = false;
            this.checkBoxUpdate.Text = "Update";
            // 
            // checkBoxSetSQLVaraible
            // 
            this.checkBoxSetSQLVaraible.Location = new System.Drawing.Point(166, 50);
            this.checkBoxSetSQLVaraible.Name = "checkBoxSetSQLVaraible";
            this.checkBoxSetSQLVaraible.Size = new System.Drawing.Size(133, 18);
            this.checkBoxSetSQLVaraible.TabIndex = 10;
            this.checkBoxSetSQLVaraible.TabStop = false;
            this.checkBoxSetSQLVaraible.Text = "Set Parameter Values";
            // 
            // checkBoxSQLVariable
            // 
            this.checkBoxSQLVariable.Location = new System.Drawing.Point(166, 29);
            this.checkBoxSQLVariable.Name = "checkBoxSQLVariable";
            this.checkBoxSQLVariable.Size = new System.Drawing.Size(133, 18);
            this.checkBoxSQLVariable.TabIndex = 7;
            this.checkBoxSQLVariable.TabStop = false;
            this.checkBoxSQLVariable.Text = "Declare Parameters";
            // 
            // checkBoxInsert
            // 
            this.checkBoxInsert.Enabled = false;
            this.checkBoxInsert.Location = new System.Drawing.Point(16, 47);
            this.checkBoxInsert.Name = "checkBoxInsert";
            this.checkBoxInsert.Size = new System.Drawing.Size(60, 24);
            this.checkBoxInsert.TabIndex = 1;
            this.checkBoxInsert.TabStop = false;
            this.checkBoxInsert.Text = "Insert";
            this.checkBoxInsert.CheckedChanged += new System.EventHandler(this.checkBoxInsert_CheckedChanged);
            // 
            // checkBoxSelect
            // 
            this.checkBoxSelect.Location = new System.Drawing.Point(16, 26);
            this.checkBoxSelect.Name = "checkBoxSelect";
            this.checkBoxSelect.Size = new System.Drawing.Size(60, 24);
            this.checkBoxSelect.TabIndex = 4;
            this.checkBoxSelect.TabStop = false;
            this.checkBoxSelect.Text = "Select";
            // 
            // checkBoxDelete
            // 
            this.checkBoxDelete.Location = new System.Drawing.Point(82, 47);
            this.checkBoxDelete.Name = "checkBoxDelete";
            this.checkBoxDelete.Size = new System.Drawing.Size(70, 24);
            this.checkBoxDelete.TabIndex = 3;
            this.checkBoxDelete.TabStop = false;
            this.checkBoxDelete.Text = "Delete";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Firebrick;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(411, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 18);
            this.label2.TabIndex = 53;
            this.label2.Text = "Database Tables";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Firebrick;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(226, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 18);
            this.label1.TabIndex = 52;
            this.label1.Text = "Databases";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Firebrick;
            this.label9.Location = new System.Drawing.Point(662, -2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 26);
            this.label9.TabIndex = 51;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Image = global::SQL_Elite.Properties.Resources.sqlElite11;
            this.pictureBox3.Location = new System.Drawing.Point(5, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pictureBox3.Size = new System.Drawing.Size(107, 55);
            this.pictureBox3.TabIndex = 49;
            this.pictureBox3.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Firebrick;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(338, 26);
            this.label7.TabIndex = 50;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewColumns
            // 
            this.listViewColumns.AllowColumnReorder = true;
            this.listViewColumns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewColumns.CausesValidation = false;
            this.listViewColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listViewColumns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewColumns.LabelWrap = false;
            this.listViewColumns.Location = new System.Drawing.Point(609, 133);
            this.listViewColumns.MultiSelect = false;
            this.listViewColumns.Name = "listViewColumns";
            this.listViewColumns.Size = new System.Drawing.Size(384, 170);
            this.listViewColumns.TabIndex = 48;
            this.listViewColumns.TabStop = false;
            this.listViewColumns.UseCompatibleStateImageBehavior = false;
            this.listViewColumns.View = System.Windows.Forms.View.Details;
            this.listViewColumns.SelectedIndexChanged += new System.EventHandler(this.listViewColumns_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Table Columns";
            this.columnHeader3.Width = 403;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.Firebrick;
            this.labelTitle.Location = new System.Drawing.Point(325, -1);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(348, 26);
            this.labelTitle.TabIndex = 31;
            this.labelTitle.Text = "SQL Elite for MS SQL 2000/2005/2008";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // linkLabelCopySp
            // 
            this.linkLabelCopySp.AutoSize = true;
            this.linkLabelCopySp.BackColor = System.Drawing.Color.Firebrick;
            this.linkLabelCopySp.ForeColor = System.Drawing.Color.White;
            this.linkLabelCopySp.LinkColor = System.Drawing.Color.Yellow;
            this.linkLabelCopySp.Location = new System.Drawing.Point(918, 309);
            this.linkLabelCopySp.Name = "linkLabelCopySp";
            this.linkLabelCopySp.Size = new System.Drawing.Size(30, 13);
            this.linkLabelCopySp.TabIndex = 47;
            this.linkLabelCopySp.TabStop = true;
            this.linkLabelCopySp.Text = "copy";
            this.linkLabelCopySp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCopySp_LinkClicked);
            // 
            // linkLabelCopyQuery
            // 
            this.linkLabelCopyQuery.AutoSize = true;
            this.linkLabelCopyQuery.BackColor = System.Drawing.Color.Firebrick;
            this.linkLabelCopyQuery.ForeColor = System.Drawing.Color.White;
            this.linkLabelCopyQuery.LinkColor = System.Drawing.Color.Yellow;
            this.linkLabelCopyQuery.Location = new System.Drawing.Point(427, 310);
            this.linkLabelCopyQuery.Name = "linkLabelCopyQuery";
            this.linkLabelCopyQuery.Size = new System.Drawing.Size(30, 13);
            this.linkLabelCopyQuery.TabIndex = 46;
            this.linkLabelCopyQuery.TabStop = true;
            this.linkLabelCopyQuery.Text = "copy";
            this.linkLabelCopyQuery.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCopyQuery_LinkClicked);
            // 
            // linkLabelResetStoredProc
            // 
            this.linkLabelResetStoredProc.AutoSize = true;
            this.linkLabelResetStoredProc.BackColor = System.Drawing.Color.Firebrick;
            this.linkLabelResetStoredProc.LinkColor = System.Drawing.Color.Yellow;
            this.linkLabelResetStoredProc.Location = new System.Drawing.Point(954, 309);
            this.linkLabelResetStoredProc.Name = "linkLabelResetStoredProc";
            this.linkLabelResetStoredProc.Size = new System.Drawing.Size(30, 13);
            this.linkLabelResetStoredProc.TabIndex = 45;
            this.linkLabelResetStoredProc.TabStop = true;
            this.linkLabelResetStoredProc.Text = "reset";
            this.linkLabelResetStoredProc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelResetStoredProc_LinkClicked);
            // 
            // linkLabelResetQuery
            // 
            this.linkLabelResetQuery.AutoSize = true;
            this.linkLabelResetQuery.BackColor = System.Drawing.Color.Firebrick;
            this.linkLabelResetQuery.ForeColor = System.Drawing.Color.White;
            this.linkLabelResetQuery.LinkColor = System.Drawing.Color.Yellow;
            this.linkLabelResetQuery.Location = new System.Drawing.Point(463, 310);
            this.linkLabelResetQuery.Name = "linkLabelResetQuery";
            this.linkLabelResetQuery.Size = new System.Drawing.Size(30, 13);
            this.linkLabelResetQuery.TabIndex = 44;
            this.linkLabelResetQuery.TabStop = true;
            this.linkLabelResetQuery.Text = "reset";
            this.linkLabelResetQuery.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelResetQuery_LinkClicked);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Firebrick;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(503, 305);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(490, 20);
            this.label12.TabIndex = 41;
            this.label12.Text = "Stored Procedure";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Firebrick;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(5, 305);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(494, 20);
            this.label11.TabIndex = 40;
            this.label11.Text = "SQL Query / Non Query Statement";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label6);
            this.panel5.Location = new System.Drawing.Point(118, 32);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(886, 23);
            this.panel5.TabIndex = 38;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(7, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(867, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Enter a Connection String...choose a Command...pick Variables...pick a Table...select Columns...CREATE!";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpLoginInfo
            // 
            this.grpLoginInfo.Controls.Add(this.buttonNewQuery);
            this.grpLoginInfo.Controls.Add(this.label5);
            this.grpLoginInfo.Controls.Add(this.panel2);
            this.grpLoginInfo.Controls.Add(this.labelNetAddress);
            this.grpLoginInfo.Controls.Add(this.buttonReset);
            this.grpLoginInfo.Controls.Add(this.radioButtonNetwork);
            this.grpLoginInfo.Controls.Add(this.radioButtonLocalhost);
            this.grpLoginInfo.Controls.Add(this.buttonConnect);
            this.grpLoginInfo.Controls.Add(this.txtServerName);
            this.grpLoginInfo.Controls.Add(this.lblServer);
            this.grpLoginInfo.Controls.Add(this.txtUID);
            this.grpLoginInfo.Controls.Add(this.lblUID);
            this.grpLoginInfo.Controls.Add(this.txtPWD);
            this.grpLoginInfo.Controls.Add(this.lblPWD);
            this.grpLoginInfo.Location = new System.Drawing.Point(5, 54);
            this.grpLoginInfo.Name = "grpLoginInfo";
            this.grpLoginInfo.Size = new System.Drawing.Size(216, 249);
            this.grpLoginInfo.TabIndex = 18;
            this.grpLoginInfo.TabStop = false;
            // 
            // buttonNewQuery
            // 
            this.buttonNewQuery.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonNewQuery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewQuery.ForeColor = System.Drawing.Color.White;
            this.buttonNewQuery.Location = new System.Drawing.Point(53, 216);
            this.buttonNewQuery.Name = "buttonNewQuery";
            this.buttonNewQuery.Size = new System.Drawing.Size(111, 25);
            this.buttonNewQuery.TabIndex = 33;
            this.buttonNewQuery.TabStop = false;
            this.buttonNewQuery.Text = "&New Query";
            this.buttonNewQuery.UseVisualStyleBackColor = false;
            this.buttonNewQuery.MouseLeave += new System.EventHandler(this.buttonNewQuery_MouseLeave);
            this.buttonNewQuery.Click += new System.EventHandler(this.buttonNewQuery_Click);
            this.buttonNewQuery.MouseHover += new System.EventHandler(this.buttonNewQuery_MouseHover);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Firebrick;
            this.label5.Location = new System.Drawing.Point(36, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "SQL Connection String";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Firebrick;
            this.panel2.Controls.Add(this.labelConnectionStatus);
            this.panel2.Location = new System.Drawing.Point(11, 190);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 20);
            this.panel2.TabIndex = 30;
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.BackColor = System.Drawing.Color.Firebrick;
            this.labelConnectionStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectionStatus.ForeColor = System.Drawing.Color.White;
            this.labelConnectionStatus.Location = new System.Drawing.Point(8, 4);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Size = new System.Drawing.Size(178, 13);
            this.labelConnectionStatus.TabIndex = 31;
            this.labelConnectionStatus.Text = "No Database Connection !";
            this.labelConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNetAddress
            // 
            this.labelNetAddress.AutoSize = true;
            this.labelNetAddress.ForeColor = System.Drawing.Color.Firebrick;
            this.labelNetAddress.Location = new System.Drawing.Point(82, 59);
            this.labelNetAddress.Name = "labelNetAddress";
            this.labelNetAddress.Size = new System.Drawing.Size(113, 13);
            this.labelNetAddress.TabIndex = 29;
            this.labelNetAddress.Text = "Enter network address";
            this.labelNetAddress.Visible = false;
            // 
            // buttonReset
            // 
            this.buttonReset.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReset.ForeColor = System.Drawing.Color.White;
            this.buttonReset.Location = new System.Drawing.Point(118, 159);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(87, 25);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.TabStop = false;
            this.buttonReset.Text = "&Reset";
            this.buttonReset.UseVisualStyleBackColor = false;
            this.buttonReset.MouseLeave += new System.EventHandler(this.buttonReset_MouseLeave);
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            this.buttonReset.MouseHover += new System.EventHandler(this.buttonReset_MouseHover);
            // 
            // radioButtonNetwork
            // 
            this.radioButtonNetwork.AutoSize = true;
            this.radioButtonNetwork.Location = new System.Drawing.Point(96, 39);
            this.radioButtonNetwork.Name = "radioButtonNetwork";
            this.radioButtonNetwork.Size = new System.Drawing.Size(106, 17);
            this.radioButtonNetwork.TabIndex = 28;
            this.radioButtonNetwork.Text = "Network Address";
            this.radioButtonNetwork.UseVisualStyleBackColor = true;
            // 
            // radioButtonLocalhost
            // 
            this.radioButtonLocalhost.AutoSize = true;
            this.radioButtonLocalhost.Checked = true;
            this.radioButtonLocalhost.Location = new System.Drawing.Point(14, 39);
            this.radioButtonLocalhost.Name = "radioButtonLocalhost";
            this.radioButtonLocalhost.Size = new System.Drawing.Size(71, 17);
            this.radioButtonLocalhost.TabIndex = 27;
            this.radioButtonLocalhost.TabStop = true;
            this.radioButtonLocalhost.Text = "Localhost";
            this.radioButtonLocalhost.UseVisualStyleBackColor = true;
            this.radioButtonLocalhost.CheckedChanged += new System.EventHandler(this.radioButtonLocalhost_CheckedChanged);
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonConnect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            this.buttonConnect.Location = new System.Drawing.Point(11, 159);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(87, 25);
            this.buttonConnect.TabIndex = 5;
            this.buttonConnect.TabStop = false;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.MouseLeave += new System.EventHandler(this.buttonConnect_MouseLeave);
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            this.buttonConnect.MouseHover += new System.EventHandler(this.buttonConnect_MouseHover);
            // 
            // txtServerName
            // 
            this.txtServerName.BackColor = System.Drawing.Color.White;
            this.txtServerName.Location = new System.Drawing.Point(53, 77);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.ReadOnly = true;
            this.txtServerName.Size = new System.Drawing.Size(152, 20);
            this.txtServerName.TabIndex = 0;
            this.txtServerName.TabStop = false;
            this.txtServerName.Text = "LOCALHOST";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(6, 80);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(41, 13);
            this.lblServer.TabIndex = 23;
            this.lblServer.Text = "Server:";
            // 
            // txtUID
            // 
            this.txtUID.Location = new System.Drawing.Point(87, 104);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(118, 20);
            this.txtUID.TabIndex = 1;
            // 
            // lblUID
            // 
            this.lblUID.AutoSize = true;
            this.lblUID.Location = new System.Drawing.Point(25, 107);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(46, 13);
            this.lblUID.TabIndex = 21;
            this.lblUID.Text = "User ID:";
            // 
            // txtPWD
            // 
            this.txtPWD.Location = new System.Drawing.Point(87, 130);
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.Size = new System.Drawing.Size(118, 20);
            this.txtPWD.TabIndex = 2;
            // 
            // lblPWD
            // 
            this.lblPWD.AutoSize = true;
            this.lblPWD.Location = new System.Drawing.Point(15, 133);
            this.lblPWD.Name = "lblPWD";
            this.lblPWD.Size = new System.Drawing.Size(56, 13);
            this.lblPWD.TabIndex = 19;
            this.lblPWD.Text = "Password:";
            // 
            // listViewDbTables
            // 
            this.listViewDbTables.AllowColumnReorder = true;
            this.listViewDbTables.BackColor = System.Drawing.Color.White;
            this.listViewDbTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDbTables.CausesValidation = false;
            this.listViewDbTables.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listViewDbTables.FullRowSelect = true;
            this.listViewDbTables.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewDbTables.LabelWrap = false;
            this.listViewDbTables.Location = new System.Drawing.Point(411, 133);
            this.listViewDbTables.MultiSelect = false;
            this.listViewDbTables.Name = "listViewDbTables";
            this.listViewDbTables.Size = new System.Drawing.Size(192, 170);
            this.listViewDbTables.TabIndex = 20;
            this.listViewDbTables.TabStop = false;
            this.listViewDbTables.UseCompatibleStateImageBehavior = false;
            this.listViewDbTables.View = System.Windows.Forms.View.Details;
            this.listViewDbTables.SelectedIndexChanged += new System.EventHandler(this.listViewDbTables_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Database Tables";
            this.columnHeader2.Width = 191;
            // 
            // listViewDatabases
            // 
            this.listViewDatabases.AllowColumnReorder = true;
            this.listViewDatabases.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDatabases.CausesValidation = false;
            this.listViewDatabases.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewDatabases.FullRowSelect = true;
            this.listViewDatabases.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewDatabases.LabelWrap = false;
            this.listViewDatabases.Location = new System.Drawing.Point(225, 133);
            this.listViewDatabases.MultiSelect = false;
            this.listViewDatabases.Name = "listViewDatabases";
            this.listViewDatabases.Size = new System.Drawing.Size(179, 170);
            this.listViewDatabases.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewDatabases.TabIndex = 19;
            this.listViewDatabases.TabStop = false;
            this.listViewDatabases.UseCompatibleStateImageBehavior = false;
            this.listViewDatabases.View = System.Windows.Forms.View.Details;
            this.listViewDatabases.SelectedIndexChanged += new System.EventHandler(this.listViewDatabases_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SQL Databases";
            this.columnHeader1.Width = 173;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItemAbout,
            this.toolStripMenuItemHelp,
            this.toolStripMenuItemFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(998, 24);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(23, 20);
            this.toolStripMenuItem1.Text = ".";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(23, 20);
            this.toolStripMenuItem2.Text = ".";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(23, 20);
            this.toolStripMenuItem3.Text = ".";
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAboutSQLElite});
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(48, 20);
            this.toolStripMenuItemAbout.Text = "&About";
            // 
            // toolStripMenuItemAboutSQLElite
            // 
            this.toolStripMenuItemAboutSQLElite.Name = "toolStripMenuItemAboutSQLElite";
            this.toolStripMenuItemAboutSQLElite.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemAboutSQLElite.Text = "About SQL Elite";
            this.toolStripMenuItemAboutSQLElite.Click += new System.EventHandler(this.toolStripMenuItemAboutSQLElite_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemContact,
            this.toolStripMenuItemHelpHelp,
            this.toolStripMenuItemFaq});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(40, 20);
            this.toolStripMenuItemHelp.Text = "&Help";
            // 
            // toolStripMenuItemContact
            // 
            this.toolStripMenuItemContact.Name = "toolStripMenuItemContact";
            this.toolStripMenuItemContact.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemContact.Text = "&Contact";
            this.toolStripMenuItemContact.Click += new System.EventHandler(this.toolStripMenuItemContact_Click);
            // 
            // toolStripMenuItemHelpHelp
            // 
            this.toolStripMenuItemHelpHelp.Name = "toolStripMenuItemHelpHelp";
            this.toolStripMenuItemHelpHelp.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemHelpHelp.Text = "Hel&p";
            this.toolStripMenuItemHelpHelp.Click += new System.EventHandler(this.toolStripMenuItemHelpHelp_Click);
            // 
            // toolStripMenuItemFaq
            // 
            this.toolStripMenuItemFaq.Name = "toolStripMenuItemFaq";
            this.toolStripMenuItemFaq.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemFaq.Text = "Alert Messages";
            this.toolStripMenuItemFaq.Click += new System.EventHandler(this.toolStripMenuItemFaq_Click);
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(103, 22);
            this.toolStripMenuItemExit.Text = "E&xit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SQL_Elite.Properties.Resources.bluesand;
            this.ClientSize = new System.Drawing.Size(1002, 713);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MS SQL 2000/2005/2008 Statement & Stored Procedure Generator by Example Vendor, Inc.";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpSQLOptions.ResumeLayout(false);
            this.grpSQLOptions.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel5.ResumeLayout(false);
            this.grpLoginInfo.ResumeLayout(false);
            this.grpLoginInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		#region [ frmMain Constructors ]

        /// <summary>
        /// Construct a new instance of frmMain
        /// </summary>
		public frmMain(string regNumber, string unlockCode)
		{
			// Every constructor builds the controls first, so field setup and later event handlers
			// can rely on them existing.
			InitializeComponent();
			// Kept for ResetDatabaseActivity, which matches this value in its UPDATE.
			Comp_Gen_Code = regNumber;
			Unlock_Key = unlockCode;
		}

		/// <summary>
		/// Record a value of true for all checkbox listitems in the collection
		/// </summary>
		public frmMain(ArrayList isChecked)
		{
			InitializeComponent();
			// The reference is stored, not copied, so later clearing in ClearAllArrays also
			// empties the caller's list.
			checkedNames = isChecked;
		}

		/// <summary>
		/// Construct a Demo version of frmMain
		/// </summary>
		public frmMain(System.String cpu)
		{
			// The value is only stored here; no shown method reads it.
			InitializeComponent();
			cpuSerial = cpu;
		}

		/// <summary>
		/// Construct a Demo version of frmMain using the mainform designer
		/// </summary>
		public frmMain()
		{
			// With this constructor Comp_Gen_Code stays null and the ArrayList fields keep their
			// fresh empty lists.
			InitializeComponent();
		}
		#endregion

		#region [ frmMain Routines ]

		/// <summary>
		/// Reset the connection panel to its intial state, values, and conditions;
		/// </summary>
		private void ResetConnection()
		{
			// Reset the interface to its default state
			labelQueryResult.Text = string.Empty;
			// Unlike buttonNewQuery_Click, this also clears the user ID and password, but it
			// leaves txtServerName alone, so the chosen server is kept.
			txtPWD.Text = string.Empty;
			txtUID.Text = string.Empty;
			// Clearing all three lists forces the Connect, database and table steps to be repeated
			// before Generate passes its checks.
			listViewDatabases.Items.Clear();
			listViewDbTables.Items.Clear();
			listViewColumns.Items.Clear();
			labelQueryResult.Text = string.Empty;
			labelStoredProc.Text = string.Empty;
			buttonConnect.Enabled = true;

			// Unchecking a box that was checked raises its CheckedChanged handler. For Insert,
			// that handler empties both panels again. For Select/Clear ALL, it unchecks the items
			// of the already cleared column list.
			checkBoxDelete.Checked = false;
			checkBoxInsert.Checked = false;
			checkBoxSelect.Checked = false;
			checkBoxSetSQLVaraible.Checked = false;
			checkBoxSQLVariable.Checked = false;
			checkBoxUpdate.Checked = false;
			checkBoxSelectClearAll.Checked = false;
			labelConnectionStatus.Text = "No Database Connection !";
			// Re-enables the buttons that AddWhere and buttonSort_Click switch off. Apart from
			// buttonNewQuery_Click, this is the only place Generate, Stored Procedure and ORDER BY
			// come back on.
			buttonGenerate.Enabled = true;
			buttonStoredProc.Enabled = true;
			buttonWhere.Enabled = true;
			buttonSort.Enabled = true;
		}

		/// <summary>
		/// Add an ORDER BY clause to the end of the current query or procedure panel
		/// </summary>
		private void AddSort()
		{
			// For example, a sortName of "LastName" gives "ORDER BY LastName". Only SELECT
			// sections carry this marker, so UPDATE, INSERT and DELETE text is unchanged.
			string addSortName = "ORDER BY " + sortName;
			// Both panels are searched, so whichever of the query or the procedure holds the
			// marker gets the clause. A panel without it stays as it was.
			labelQueryResult.Text = labelQueryResult.Text.Replace("--ORDER BY <Conditions>", addSortName);
			labelStoredProc.Text = labelStoredProc.Text.Replace("--ORDER BY <Conditions>", addSortName);
		}

		/// <summary>
		/// Add a WHERE clause with compounded parameters to the end of the current query or procedure in focus.
		/// </summary>
		private void AddWhere()
		{
			// Create the WHERE clause variables
			string parameter;

			// Build the where clause with AND if needed
			foreach (String s in checkedNames)
			{
				// A name like "First Name" becomes "[First Name] = @First_Name". Spaces are
				// replaced the same way the generators name their variables, so the clause refers
				// to the parameter already declared for that column.
				parameter = "[" + s + "] = @" + s.Replace(" ", "_");
				// getParams has to start empty for each call; ClearAllArrays at the end of this
				// method makes sure of that.
				getParams.Add(parameter);
			}

			string boolString = string.Empty;
			string where = string.Empty;
			string and = string.Empty;

			// The item at index 0 opens the clause with WHERE and every later item is joined with
			// AND. For example, {Id, Name} gives " WHERE [Id] = @Id AND [Name] = @Name". An empty
			// list leaves boolString empty.
			foreach (string parms in getParams)
			{
				//Do if the first element
				if (getParams.IndexOf(parms) == 0)
				{
					// Create first WHERE clause
					where = " WHERE " + parms;
					boolString = boolString + where;
				}
				// All other elements
				else
				{
					and = " AND " + parms;
					boolString = boolString + and;
				}

			}

			// Update the query result panel with the WHERE clause information
			addWhereClause = boolString;
			// string.Replace changes every occurrence. When SELECT, UPDATE and DELETE were all
			// generated, each gets the same clause. Because the replacement has no leading "--",
			// the marker comment becomes a live clause; with an empty list the marker simply
			// disappears.
			labelQueryResult.Text = labelQueryResult.Text.Replace("--WHERE <Conditions>", addWhereClause);
			labelStoredProc.Text = labelStoredProc.Text.Replace("--WHERE <Conditions>", addWhereClause);
			
			// Disable the Stored Procedure Button
			buttonGenerate.Enabled = false;
			// With these three off, the generated text can't be rebuilt or given a second WHERE
			// until ResetConnection or New Query re-enables them.
			buttonStoredProc.Enabled = false;
			buttonWhere.Enabled = false;
			addWhereClause = string.Empty;

			// Reset the ArrayList's for the next use
			ClearAllArrays();
			}

		/// <summary>
		/// Clear all values from the arrayLists after they have been updated
		/// </summary>
		public void ClearAllArrays()
		{
			// colNames is filled again from every column each time WHERE or ORDER BY runs. Clearing
			// it here keeps the next dialog from receiving the previous list's entries as well.
			colNames.Clear();
			// buttonWhere_Click reads checkedNames fresh from the dialog each time, so clearing it
			// here empties the list the dialog handed over.
			checkedNames.Clear();
			// getParams must be empty before AddWhere starts, because AddWhere writes WHERE for
			// index 0; leftover pieces would come first and repeat the old conditions.
			getParams.Clear();
		}

		/// <summary>
		/// Reset the flag within the Database so that only one instance of each clent can be open per valid
		/// activation key.
		/// </summary>
		public void ResetDatabaseActivity()
		{
			// Get the database connection
			SqlConnection tBilling = new SqlConnection(this.CONNSTR2);

			// Any exception from opening or executing shows a message box prefixed with "Error :".
			// The method returns nothing, so callers can't tell success from failure.
			try
			{
				// Both values are passed as parameters. @IsActive is sent as false and the row is
				// picked by Comp_Gen_Code.
				string updateCommand = "UPDATE SQL_Elite SET [IsActive] = @IsActive WHERE  [Comp_Gen_Code] = @Comp_Gen_Code";
				SqlCommand updated = new SqlCommand(updateCommand, tBilling);
				updated.CommandType = CommandType.Text;
				updated.Parameters.Clear();
				updated.Parameters.AddWithValue("@IsActive", false);
				updated.Parameters.AddWithValue("@Comp_Gen_Code", Comp_Gen_Code);
				tBilling.Open();
				updated.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error :" + ex.Message);
			}
		}

		/// <summary>
		/// Validate that the user has established a connection to the database server.
		/// </summary>
		private void ValidateConnection()
		{
			// test to see if a database has been selected
			if (listViewDatabases.Items.Count < 1)
			{
				// build the informatio message
				string msg = "You must have a valid database connection to generate SQL statements";

				// show the database connection warning message
				MessageBox.Show(msg, "Database Connection Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			}
		}

		/// <summary>
		/// Validate that a database has been selected so that the database objects 
		/// can be retrieved to the various windows
		/// </summary>
		private void ValidateDatabaseSelection()
		{
			// test to see if a database has been selected
			if (listViewDbTables.Items.Count < 1)
			{
				// build the informatio message
				string msg = "You must select a Database from the list to continue!";

				// show the database selection warning message
				MessageBox.Show(msg, "Database Selection Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			}
		}

		/// <summary>
		/// Validate that a select, insert, delete or update action has been selected before the client allows 
		/// the user to continue.
		/// </summary>
		private void ValidateCommandSelection()
		{
			// test to see if a command has been selected at least one command has 
			// been selceted otherwise no update or query can be performed
			if (!checkBoxDelete.Checked && !checkBoxInsert.Checked && !checkBoxSelect.Checked && !checkBoxUpdate.Checked)
			{
				// build the information message
				string msg = "You must select a Query or Non Query command to continue! Variables are optioinal,";

				// show the command required warning message
				MessageBox.Show(msg, "Command Action Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			}
		}
		#endregion

		#region [ frmMain Events ]

		/// <summary>
		/// Establish the splash screen connection parameters when the form loads
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// The splash instance was created in the field initializer, so its CONNSTR2 is read
			// here before any handler needs this.CONNSTR2.
			this.CONNSTR2 = s.CONNSTR2;
		}

		/// <summary>
		/// Connect to the database
		/// </summary>
		private void buttonConnect_Click(object sender, EventArgs e)
		{
			// Validate the server connection fields
			if (radioButtonNetwork.Checked && txtServerName.Text == String.Empty)
			{
				// Display a warning message to the user if the LOCALHOST is not checked
				string msg = "Please enter a Network Server address or select LOCALHOST to connect to a local database server!";  
				// The Localhost radio fills the box with LOCALHOST and makes it read-only, so this
				// check can only fail when Network is chosen and the box was left empty.
				MessageBox.Show(msg, "Reqired Information Missing!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// if there are no errors display the database objects available to the user
			else
			{
				// Remove any previously set Conections
				listViewDatabases.Items.Clear();

				// Establish the Server COnnection
				SqlConnection tConnection = new SqlConnection(new SqlConnectionStringBuilder { DataSource = txtServerName.Text, UserID = txtUID.Text, Password = txtPWD.Text }.ConnectionString);

				// SqlDataAdapter.Fill opens the closed connection itself and closes it again when
				// done, which is why no Open call appears here.
				try
				{
					// Build the SQL Query
					string getQueryString = "SELECT [name] FROM sys.sysdatabases ORDER BY [name]";
					// Reads the database list from the sys.sysdatabases catalog view, already
					// ordered by name.
					SqlCommand getCommand = new SqlCommand(getQueryString, tConnection);
					SqlDataAdapter getAdapter = new SqlDataAdapter(getCommand);
					DataSet getData = new DataSet();
					getAdapter.Fill(getData);

					// Capture a count of the cursor of Query results
					labelConnectionStatus.Text = "Connection Established !";
					// The single SELECT fills one table, so Tables[0] holds every database name.
					int count = getData.Tables[0].Rows.Count;

					// Create an empty array
					string[] sNames = new string[count];

					// Get the new list of objects
					for (int i = 0; i < count; i++)
					{
						// Get the string datatype for the column and load it into the array
						sNames[i] = getData.Tables[0].Rows[i]["name"].ToString();
					}

					// Connute the array and list the names on the screen
					foreach (string n in sNames)
					{
						// listViewDatabases sorts ascending on its own, so names keep alphabetical
						// order even apart from the ORDER BY.
						listViewDatabases.Items.Add(n);
					}

				}
				catch (SqlException SqlError)
				{
					// Only SqlException is caught. The status label is set after Fill, so a failed
					// connect keeps the previous status text and an empty database list.
					MessageBox.Show(SqlError.Message, "Error");
				}
			}
		}
		
		/// <summary>
		/// Build an SQL statement and load it into the query text box
		/// </summary>
		private void buttonGenerate_Click(object sender, EventArgs e)
		{
			// Limit the query results to 3 variable pairs for data securtity by demo users
			if (listViewColumns.CheckedItems.Count > 3)
			{
				// Build the information message
				string msg = "The SQL Elite Demo version is limited to 3 SELECT or UPDATE column selections. \nPlease change your selection choices and try again!";
 
				// Show the command required warning message
				MessageBox.Show(msg, "Pre Set Limit Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// This cap is tested before any other check. With four or more columns checked, it
				// is the only message shown, even when there is no connection.
				return;
			}

			// Turn the Where button on after every new entry
			buttonWhere.Enabled = true;

			// Test to see if a database server connection has been established
			if (listViewDatabases.Items.Count < 1)
			{
				// Build the information message
				string msg = "You must have a valid database connection to the server where your database resides to generate SQL statements. \n\n1. If the database is on the same computer as the application, select LocalHost and the CONNECT button to continue. \n2. If it is a Network server, enter the SQL Connection String information and the CONNECT button to continue.";
				
				// Show the database connection warning message
				MessageBox.Show(msg, "Database Connection Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// The database list is empty until Connect succeeds, so this tests for a live
				// server listing.
				return; 
			}
			
			// Test to see if a database has been selected
			if (listViewDbTables.Items.Count < 1)
			{
				// Build the information message
				string msg = "You must select a Database from the list to continue!";

				// Show the database selection warning message
				MessageBox.Show(msg, "Database Selection Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// The table list is filled only after a database is picked, so an empty table list
				// means no database has been chosen.
				return;
			}
			
			// Test to see if a command has been selected at least one command has 
			// been selceted otherwise no update or query can be performed
			if (!checkBoxDelete.Checked && !checkBoxInsert.Checked && !checkBoxSelect.Checked && !checkBoxUpdate.Checked)
			{
				// Build the information message
				string msg = "You must select a Query or Non Query command to continue! Variables are optioinal.";

				// Show the command required warning message
				MessageBox.Show(msg, "Command Action Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// At least one of the four command boxes must be checked. Several may be checked
				// together, and each adds its own section below.
				return;
			}

			// Test to see if any columns have been selected - this is required
			// Since Query's and Non Query's REQUIRE at least on column
			if (listViewColumns.CheckedItems.Count < 1)
			{
				// build the message
				string msg = "You must select at least one column from the list run a query.";

				// show the Column required warning message
				MessageBox.Show(msg, "Column Selection Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Every statement type needs at least one checked column here, even DELETE, whose
				// text doesn't list any columns.
				return;
			}

			// Create a test only select query statement using the selected tables and columns
			if (listViewColumns.CheckedItems.Count > 0)
				{
                    // Declare some variables
                    System.Collections.ArrayList columnNames  = new System.Collections.ArrayList();
					// columnNames, variableList and valueList run in parallel: entry j of each
					// describes the j-th checked column, in list order.
					System.Collections.ArrayList variableList = new System.Collections.ArrayList();
					System.Collections.ArrayList valueList    = new System.Collections.ArrayList();
					StringBuilder query = new StringBuilder();

					// Get the column names the user has selected from the listview
					for (int j = 0; j <= listViewColumns.CheckedItems.Count - 1; j++)
					{
						// SubItems 0, 1 and 2 hold column name, data type and maximum length, in
						// the order listViewDbTables_SelectedIndexChanged builds each row.
						columnNames.Add(listViewColumns.CheckedItems[j].SubItems[0].Text);
						// A NULL length from INFORMATION_SCHEMA becomes "" through
						// DBNull.ToString. For example, "Id" of type int gives "DECLARE @Id int",
						// while "First Name" nvarchar 50 gives "DECLARE @First_Name nvarchar(50)".
						if (listViewColumns.CheckedItems[j].SubItems[2].Text.Equals(""))
						{
                            // Create a list of newly declared variables
                            variableList.Add("DECLARE @" + listViewColumns.CheckedItems[j].SubItems[0].Text.Replace(" ", "_") + " " + listViewColumns.CheckedItems[j].SubItems[1].Text);
						}
						else
						{
							//Create a list of newly declared variables
							variableList.Add("DECLARE @" + listViewColumns.CheckedItems[j].SubItems[0].Text.Replace(" ", "_") + " " + listViewColumns.CheckedItems[j].SubItems[1].Text + "(" + listViewColumns.CheckedItems[j].SubItems[2].Text + ")");
						}

						// Create a list of newly set variables
						valueList.Add("@" + listViewColumns.CheckedItems[j].SubItems[0].Text.Replace(" ", "_"));

                    }

                    // Build the query varible declaration(s)
                    if (this.checkBoxSQLVariable.Checked)
                    {
                        // Sections are appended in a fixed order: declarations, SET lines, SELECT,
                        // INSERT, UPDATE, DELETE. Each is preceded by a blank line and a banner
                        // comment.
                        query.Append(Environment.NewLine);
                        query.Append("--***** PRE-DECLARED COLUMN VARIABLES *****" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                        for (int i = 0; i <= variableList.Count - 1; i++)
                        {
                            query.Append(variableList[i].ToString() + Environment.NewLine);
                        }
                        query.Append(Environment.NewLine);
                    }

                    // Build the query set variable(s)
                    if (this.checkBoxSetSQLVaraible.Checked)
                    {
                        query.Append(Environment.NewLine);
                        query.Append("--*****  SET PRE-DECLARED COLUMN VARIABLES *****" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                        // variableList and valueList always have the same count, so this loop
                        // gives one "SET @x = NULL" line for each checked column.
                        for (int j = 0; j <= variableList.Count - 1; j++)
                        {
                            query.Append("SET " + valueList[j].ToString() + " = NULL" + Environment.NewLine);
                        }
                        query.Append(Environment.NewLine);
                    }

                    // Build a Select Statement
                    if (this.checkBoxSelect.Checked)
                    {
                        // For columns Id and Name on table Users this gives "SELECT", "[Id],",
                        // "[Name]", "FROM Users". The last column drops the comma and is followed
                        // by the FROM line.
                        query.Append(Environment.NewLine);
                        query.Append("--***** SELECT STATEMENT *****" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                        query.Append("SELECT" + Environment.NewLine);
                        for (int i = 0; i <= columnNames.Count - 1; i++)
                        {
                            if (i == columnNames.Count - 1)
                            {
                                query.Append("[" + columnNames[i].ToString() + "]" + Environment.NewLine);
                                query.Append("FROM " + this.sSelectedTable + Environment.NewLine);
                            }
                            else
                            {
                                query.Append("[" + columnNames[i].ToString() + "]," + Environment.NewLine);
                            }
                        }
                        // These two marker comments are what AddWhere and AddSort later replace.
                        // Removing them here would make those buttons change nothing in this
                        // section.
                        query.Append("--WHERE <Conditions>" + Environment.NewLine);
                        query.Append("--ORDER BY <Conditions>" + Environment.NewLine);
                    }

                    // Create an Insert Statement
                    if (this.checkBoxInsert.Checked)
                    {
                        query.Append(Environment.NewLine);
                        query.Append("--***** INSERT STATEMENT *****" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                        // The opening parenthesis sits on the same line as the first column. The
                        // last column closes it with "] )".
                        query.Append("INSERT INTO " + this.sSelectedTable + Environment.NewLine + "(");
                        for (int j = 0; j <= columnNames.Count - 1; j++)
                        {
                            if (j == columnNames.Count - 1)
                            {
                                query.Append("[" + columnNames[j].ToString() + "] )" + Environment.NewLine);
                            }
                            else
                            {
                                query.Append("[" + columnNames[j].ToString() + "]," + Environment.NewLine);
                            }
                        }
                        // The VALUES list uses the same @ names in the same order as the column
                        // list, so the two lists line up one to one.
                        query.Append("VALUES" + Environment.NewLine + "(");
                        for (int k = 0; k <= variableList.Count - 1; k++)
                        {
                            if (k == variableList.Count - 1)
                            {
                                query.Append(valueList[k] + ")" + Environment.NewLine);
                            }
                            else
                            {
                                query.Append(valueList[k] + "," + Environment.NewLine);
                            }
                        }
                    }

                    // Create an Update Statement
                    if (this.checkBoxUpdate.Checked)
                    {
                        // UPDATE gets a WHERE marker but no ORDER BY marker, which matches
                        // buttonSort_Click refusing to work with UPDATE.
                        query.Append(Environment.NewLine);
                        query.Append("-- ***** UPDATE STATEMENT *****" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                        query.Append("UPDATE " + this.sSelectedTable + Environment.NewLine);
                        for (int k = 0; k <= columnNames.Count - 1; k++)
                        {
                            // The four branches place SET and commas. For a, b, c the output is
                            // "SET [a] = @a,", "[b] = @b,", "[c] = @c". A single column gives "SET
                            // [a] = @a".
                            if (k == 0 && k != columnNames.Count - 1)
                            {
                                query.Append("SET [" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + "," + Environment.NewLine);
                            }
                            else if (k == 0 && k == columnNames.Count - 1)
                            {
                                query.Append("SET [" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + Environment.NewLine);
                            }
                            else if (k == columnNames.Count - 1)
                            {
                                query.Append("[" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + Environment.NewLine);
                            }
                            else
                            {
                                query.Append("[" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + "," + Environment.NewLine);
                            }
                        }
                        query.Append("--WHERE <Conditions>" + Environment.NewLine);
                    }

                    // Create a Delete Statement
                    if (this.checkBoxDelete.Checked)
                    {
                        query.Append(Environment.NewLine);
                        query.Append("--***** DELETE STATEMENT *****" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                        // DELETE uses only the table name and the WHERE marker. Without a WHERE
                        // clause added later, the text deletes every row.
                        query.Append("DELETE FROM " + this.sSelectedTable + Environment.NewLine);
                        query.Append("--WHERE <Conditions>" + Environment.NewLine);
                        query.Append(Environment.NewLine);
                    }

                    // Clear the string and array lists
                    columnNames = null;
                    // The query panel text that follows replaces whatever the panel held, so an
                    // earlier WHERE or ORDER BY edit in it is lost.
                    variableList = null;
                    valueList = null;

                    // Release anu unused resources
                    this.labelQueryResult.Text = query.ToString();
                    query = null;

                }
				
		}

        /// <summary>
        /// Close the main form of the application
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the exit confirmation still appears.
            this.Close();
        }

        /// <summary>
        /// Simulate the effects of closing the Client Form
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Gives a full reset, including the credentials.
            ResetConnection();
        }

        /// <summary>
        /// Close the database connection so that the user can start a new query connection
        /// </summary>
        private void buttonNewQuery_Click(object sender, EventArgs e)
        {
            // Reset the interface to its default state
            listViewDatabases.Items.Clear();
            // This repeats ResetConnection's clearing but keeps txtUID and txtPWD, then reconnects
            // at once with them. It is the one-click way to start over on the same server.
            listViewDbTables.Items.Clear();
            listViewColumns.Items.Clear();
            labelQueryResult.Text = string.Empty;
            labelStoredProc.Text = string.Empty;
            buttonConnect.Enabled = true;

            checkBoxDelete.Checked = false;
            checkBoxInsert.Checked = false;
            checkBoxSelect.Checked = false;
            checkBoxSetSQLVaraible.Checked = false;
            checkBoxSQLVariable.Checked = false;
            checkBoxUpdate.Checked = false;
            checkBoxSelectClearAll.Checked = false;
            labelConnectionStatus.Text = "No Database Connection !";
            buttonGenerate.Enabled = true;
            buttonStoredProc.Enabled = true;
            buttonWhere.Enabled = true;
            buttonSort.Enabled = true;

            // Validate the server connection fields
            if (radioButtonNetwork.Checked && txtServerName.Text == String.Empty)
            {
                // Display a warning message to the user if the LOCALHOST is not checked
                string msg = "Please enter a Network Server address or select LOCALHOST to connect to a local database server!";
                // Same server-name check as Connect. Because the lists were already cleared above,
                // an empty network address leaves the form disconnected.
                MessageBox.Show(msg, "Reqired Information Missing!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // if there are no errors display the database objects available to the user
            else
            {
                // Remove any previously set Conections
                listViewDatabases.Items.Clear();

                // Establish the Server Connection
                SqlConnection tConnection = new SqlConnection(new SqlConnectionStringBuilder { DataSource = txtServerName.Text, UserID = txtUID.Text, Password = txtPWD.Text }.ConnectionString);

                // As in Connect, Fill opens and closes the connection itself.
                try
                {
                    // Build the SQL Query
                    string getQueryString = "SELECT [name] FROM sysdatabases ORDER BY [name]";
                    // Unlike Connect, this names sysdatabases without the sys schema prefix.
                    SqlCommand getCommand = new SqlCommand(getQueryString, tConnection);
                    SqlDataAdapter getAdapter = new SqlDataAdapter(getCommand);
                    DataSet getData = new DataSet();
                    getAdapter.Fill(getData);

                    // Capture a count of the cursor of Query results
                    labelConnectionStatus.Text = "Connection Established !";
                    int count = getData.Tables[0].Rows.Count;

                    // Create an empty array
                    string[] sNames = new string[count];

                    // Get the new list of objects
                    for (int i = 0; i < count; i++)
                    {
                        // Get the string datatype for the column and load it into the array
                        sNames[i] = getData.Tables[0].Rows[i]["name"].ToString();
                    }

                    // Populate the array and list the names on the screen
                    foreach (string n in sNames)
                    {
                        listViewDatabases.Items.Add(n);
                    }

                }
                catch (SqlException SqlError)
                {
                    // On failure the database list stays empty and the status keeps the "No
                    // Database Connection !" text set above.
                    MessageBox.Show(SqlError.Message, "Error");
                }
            
            }
        }

        /// <summary>
        /// Invoke the WHERE constructor with checkboxes for user selection
        /// </summary>
        private void buttonWhere_Click(object sender, EventArgs e)
        {

            // Test to see if a query statement or a stored procedure has been prepard - if not ask the user give 
            // options toand avoid trapped errors
            if (labelQueryResult.Text == string.Empty && labelStoredProc.Text == string.Empty)
            {

                // Build the information message for the groupbox
                string msg = "You must create an SQL Statement or a Stored Procedure \nbefore you can create a WHERE clause.";

                // A WHERE needs a marker to replace, and the markers only exist after Generate or
                // Stored Procedure has produced text.
                MessageBox.Show(msg, "Request Out Of Sequence", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            // Test to see if an INSERT command has been selected and warn user of error if it has
            if (checkBoxInsert.Checked)
            {
                // Build the information message for the groupbox
                string msg = "The INSERT command is not compatible with the 'Where' option. Please deselect the insert \ncheckbox and/or select another command.";

                // An INSERT has no WHERE marker, and this check blocks WHERE whenever INSERT is
                // checked, even alongside other commands.
                MessageBox.Show(msg, "Request Out Of Sequence", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }

            // Test to see if a Variable has been selected and warn user of error if it has not
            if (labelQueryResult.Text != string.Empty && !checkBoxSQLVariable.Checked)
            {
                // Build the information message for the Statement panel
                string msg = "You have chosen to generate a 'WHERE' addition for your SQL Statement but you have not checked the \ncheckbox to declare SQL parameters. An SQL parameter will be required to successfully run the SQL query statement. \nIf you would like to check this box now, select 'NO' to return to the main screen.  Otherwise, select 'YES' to continue. \n\nYou can declare this parameter manually after the query statement is generated.";
                // This question appears only when the query panel has text and Declare Parameters
                // was unchecked. "No" returns to the form; "Yes" goes on to the next prompt.
                DialogResult dr = MessageBox.Show(msg, "Declare WHERE Parameters?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }

            // If we have gotten this far we are ready to add a WHERE clause
            string msg2 = "If the 'WHERE' parameter has not been selected as part of the query, it will \nhave to be manually declared to successfully complete the statement. \n\nSelect 'YES' to continue to the WHERE parameter selection window or 'NO' to return to \nthe column list to add a desired WHERE parameter your statement.";
            // The second prompt appears on every path that reaches here. "No" stops before the
            // dialog opens.
            DialogResult dr2 = MessageBox.Show(msg2, "Caution: WHERE Parameter Requirements", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr2 == DialogResult.No)
            {
                return;
            }

            // Build the array of column names
            for (int i = 0; i <= listViewColumns.Items.Count - 1; i++)
            {
                // Every listed column is offered to the dialog, not only the checked ones. A
                // column picked here but not checked has no declared @ variable in the query text.
                colNames.Add(listViewColumns.Items[i].SubItems[0].Text);
            }

            // Display the WHERE lIST form to the end user
            frmWhere w = new frmWhere(colNames);
            // ShowDialog blocks until the dialog closes, so checkedNames is read only after the
            // user has finished picking.
            w.ShowDialog();
            // The dialog's list object becomes checkedNames, and AddWhere's ClearAllArrays call
            // empties it after use.
            checkedNames = w.checkedNames;
            w.Dispose();
            AddWhere();
            // AddWhere already switched these three off. They stay off until a reset or New Query.
            buttonGenerate.Enabled = false;
            buttonStoredProc.Enabled = false;
            buttonWhere.Enabled = false;

        }

        /// <summary>
        /// Invoke the ORDER BY constructor with checkboxes for user selection
        /// </summary>
        private void buttonSort_Click(object sender, EventArgs e)
        {

            // ORDER BY can only be used with a SELECT command
            if (checkBoxUpdate.Checked || checkBoxInsert.Checked || checkBoxDelete.Checked)
            {
                // Build the information message for the groupbox
                string msg = "The ORDER BY command is only compatible with the SELECT command.";

                // UPDATE, INSERT and DELETE are refused because only the SELECT section carries
                // the ORDER BY marker.
                MessageBox.Show(msg, "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Test to see if a query statement or a stored procedure has been prepard - if not ask the user give 
            // options toand avoid trapped errors
            if (labelQueryResult.Text == string.Empty && labelStoredProc.Text == string.Empty)
            {

                // Build the information message for the statement panel
                string msg = "First, create an SQL Statement or a Stored Procedure. \nNext, choose the ORDER BY button and select a parameter from the menu to sort by. \nFinally, choose your preference between Ascending or Decending order. ";

                // Without generated text there is no ORDER BY marker for AddSort to replace.
                MessageBox.Show(msg, "Request Out Of Sequence", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            for (int i = 0; i <= listViewColumns.Items.Count - 1; i++)
            {
                // colNames is empty here because every WHERE or ORDER BY run ends with
                // ClearAllArrays.
                colNames.Add(listViewColumns.Items[i].SubItems[0].Text);

            }
            // This local s hides the splash field of the same name for the rest of the method.
            frmSort s = new frmSort(colNames);
            s.ShowDialog();
            sortName = s.sortName;
            s.Dispose();

            // ORDER BY can be applied once per generated text. Only ResetConnection or New Query
            // re-enable this button.
            buttonSort.Enabled = false;
            AddSort();
            // Clears colNames so the next dialog receives only the current columns.
            ClearAllArrays();
        }

        /// <summary>
        /// Create a stored procedure previously called and cached into the system
        /// </summary>
        private void buttonStoredProc_Click(object sender, EventArgs e)
        {
            // Turn the Where button on after every new entry
            buttonWhere.Enabled = true;

            // Limit the query results to 3 variable pairs for data securtity by demo users
            if (listViewColumns.CheckedItems.Count > 3)
            {
                // Build the information message
                string msg = "The SQL Elite Demo version is limited to 3 SELECT or UPDATE column selections. \nPlease change your selection choices and try again!";

                // Show the command required warning message
                MessageBox.Show(msg, "Pre Set Limit Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Unlike Generate, this enables WHERE before the column cap check, so WHERE turns
                // on even when the procedure is refused.
                return;
            }

            // test to see if a database server connection has been established
            if (listViewDatabases.Items.Count < 1)
            {
                // Build the information message
                string msg = "You must have a valid database connection to the server where your database resides to generate SQL statements. \n\n1. If the database is on the same computer as the application, select LocalHost and the CONNECT button to continue. \n2. If it is a Network server, enter the SQL Connection String information and the CONNECT button to continue.";

                // Show the database connection warning message
                MessageBox.Show(msg, "Database Connection Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // test to see if a database has been selected
            if (listViewDbTables.Items.Count < 1)
            {
                // build the information message
                string msg = "You must select a Database from the list to continue!";

                // show the database connection warning message
                MessageBox.Show(msg, "Database Selection Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // test to see if a command has been selected at least one command must be selected, otherwise no update or query can be performed
            if (!checkBoxDelete.Checked && !checkBoxInsert.Checked && !checkBoxSelect.Checked && !checkBoxUpdate.Checked)
            {
                // Build the information message
                string msg = "You must select a Query or Non Query command to continue! Variables are optioinal.";

                // Show the command required warning message
                MessageBox.Show(msg, "Command Action Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // test to see if any columns have been selected (this is required since query's and non query's
            // REQUIRE at least on column
            if (listViewColumns.CheckedItems.Count < 1)
            {
                // build the database table information message
                string msg = "You must select at least one column from the list run a query.";

                // show the database table warning message
                MessageBox.Show(msg, "Column Selection Required!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // create a test only select query statement using the selected tables and columns
            if (listViewColumns.CheckedItems.Count > 0)
            {
                // declare the column names
                System.Collections.ArrayList columnNames = new System.Collections.ArrayList();

                // declare the column variables
                System.Collections.ArrayList variableList = new System.Collections.ArrayList();

                //declare the set variable values
                System.Collections.ArrayList valueList = new System.Collections.ArrayList();

                //decalre the stringbuilder
                StringBuilder query = new StringBuilder();

                //get the column names the user has selected from the listview
                for (int j = 0; j <= listViewColumns.CheckedItems.Count - 1; j++)
                {
                    // The same parallel lists as in Generate, except that the declaration entries
                    // have no DECLARE keyword, because they become procedure parameters.
                    columnNames.Add(listViewColumns.CheckedItems[j].SubItems[0].Text);
                    if (listViewColumns.CheckedItems[j].SubItems[2].Text.Equals(""))
                    {
                        //create a list og newly declared variables
                        variableList.Add("@" + listViewColumns.CheckedItems[j].SubItems[0].Text.Replace(" ", "_") + " " + listViewColumns.CheckedItems[j].SubItems[1].Text);
                    }
                    else
                    {
                        //create a list og newly declared variables
                        variableList.Add("@" + listViewColumns.CheckedItems[j].SubItems[0].Text.Replace(" ", "_") + " " + listViewColumns.CheckedItems[j].SubItems[1].Text + "(" + listViewColumns.CheckedItems[j].SubItems[2].Text + ")");
                    }

                    // Create a list of newly set variables
                    valueList.Add("@" + listViewColumns.CheckedItems[j].SubItems[0].Text.Replace(" ", "_"));
                }

                // Create the Stored Procedure core parameters

                // Declare the default ANSI settings
                query.Append("SET ANSI_NULLS ON" + Environment.NewLine);
                // The Declare and Set checkboxes play no part here: parameters are always listed.
                // GO is a batch separator that SQL tools read, not a T-SQL statement.
                query.Append("GO" + Environment.NewLine);
                query.Append("SET QUOTED_IDENTIFIER ON" + Environment.NewLine);
                query.Append("GO" + Environment.NewLine);
                query.Append(Environment.NewLine);

                // Declare common generic procedure syntax and instructions
                query.Append("--Create Procedure" + Environment.NewLine);
                query.Append("--EXAMPLE...Create Procedure [dbo].[sp_Get_Users]" + Environment.NewLine);
                query.Append("--EXAMPLE...Create Procedure [Joes].[sp_Insert_Subjects]" + Environment.NewLine);
                query.Append(Environment.NewLine);
                // [Owner].[Procedure Name] is literal text the user must replace before running
                // the script.
                query.Append("Create Procedure [Owner].[Procedure Name] " + Environment.NewLine);
                query.Append(Environment.NewLine);

                // Builld and dsplay the stored procedure parameter declartions
                query.Append("--***** Define the SQL Parameters *****" + Environment.NewLine);
                query.Append(Environment.NewLine);
                // Every parameter but the last ends with a comma. For example, Id int and First
                // Name nvarchar 50 give "@Id int," then "@First_Name nvarchar(50)".
                for (int k = 0; k <= variableList.Count - 1; k++)
                {
                    if (k == variableList.Count - 1)
                    {
                        query.Append(variableList[k].ToString() + Environment.NewLine);
                    }
                    else
                    {
                        query.Append(variableList[k].ToString() + "," + Environment.NewLine);
                    }
                }
                query.Append(Environment.NewLine);

                // Declare The body is defined. Within the body are one or 
                // more SQL statements
                query.Append("AS" + Environment.NewLine);
                query.Append(Environment.NewLine);
                // Everything appended until END forms the procedure body; each checked command
                // adds its own section inside it.
                query.Append("BEGIN" + Environment.NewLine);
                query.Append(Environment.NewLine);
                query.Append("-- SET NOCOUNT ON added to prevent extra result sets from" + Environment.NewLine);
                query.Append("-- interfering with SELECT statements." + Environment.NewLine);
                query.Append(Environment.NewLine);
                // SET NOCOUNT ON stops the "rows affected" counts from being returned as extra
                // messages.
                query.Append("SET NOCOUNT ON;" + Environment.NewLine);

                // Build a Select Statement
                if (this.checkBoxSelect.Checked)
                {
                    // Built the same way as in Generate, including the WHERE and ORDER BY markers
                    // that AddWhere and AddSort look for in labelStoredProc.
                    query.Append(Environment.NewLine);
                    query.Append("--***** SELECT STATEMENT *****" + Environment.NewLine);
                    query.Append(Environment.NewLine);
                    query.Append("SELECT" + Environment.NewLine);
                    for (int i = 0; i <= columnNames.Count - 1; i++)
                    {
                        if (i == columnNames.Count - 1)
                        {
                            query.Append("[" + columnNames[i].ToString() + "]" + Environment.NewLine);
                            query.Append("FROM " + this.sSelectedTable + Environment.NewLine);
                        }
                        else
                        {
                            query.Append("[" + columnNames[i].ToString() + "]," + Environment.NewLine);
                        }
                    }
                    query.Append("--WHERE <Conditions>" + Environment.NewLine);
                    query.Append("--ORDER BY <Conditions>" + Environment.NewLine);
                }

                // Create an Insert Statement
                if (this.checkBoxInsert.Checked)
                {
                    query.Append(Environment.NewLine);
                    query.Append("--***** INSERT STATEMENT ******" + Environment.NewLine);
                    query.Append(Environment.NewLine);
                    // Same column and VALUES layout as in Generate, with the procedure parameters
                    // as values.
                    query.Append("INSERT INTO " + this.sSelectedTable + Environment.NewLine + "(");
                    for (int j = 0; j <= columnNames.Count - 1; j++)
                    {
                        if (j == columnNames.Count - 1)
                        {
                            query.Append("[" + columnNames[j].ToString() + "] )" + Environment.NewLine);
                        }
                        else
                        {
                            query.Append("[" + columnNames[j].ToString() + "]," + Environment.NewLine);
                        }
                    }
                    query.Append("VALUES" + Environment.NewLine + "(");
                    for (int k = 0; k <= variableList.Count - 1; k++)
                    {
                        if (k == variableList.Count - 1)
                        {
                            query.Append(valueList[k] + ")" + Environment.NewLine);
                        }
                        else
                        {
                            query.Append(valueList[k] + "," + Environment.NewLine);
                        }
                    }
                }

                // Create an Update Statement
                if (this.checkBoxUpdate.Checked)
                {
                    query.Append(Environment.NewLine);
                    query.Append("-- ***** UPDATE STATEMENT *****" + Environment.NewLine);
                    query.Append(Environment.NewLine);
                    // UPDATE gets only a WHERE marker, the same as in Generate.
                    query.Append("UPDATE " + this.sSelectedTable + Environment.NewLine);
                    for (int k = 0; k <= columnNames.Count - 1; k++)
                    {
                        if (k == 0 && k != columnNames.Count - 1)
                        {
                            query.Append("SET [" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + "," + Environment.NewLine);
                        }
                        else if (k == 0 && k == columnNames.Count - 1)
                        {
                            query.Append("SET [" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + Environment.NewLine);
                        }
                        else if (k == columnNames.Count - 1)
                        {
                            query.Append("[" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + Environment.NewLine);
                        }
                        else
                        {
                            query.Append("[" + columnNames[k].ToString() + "] = " + valueList[k].ToString() + "," + Environment.NewLine);
                        }
                    }
                    query.Append("--WHERE <Conditions>" + Environment.NewLine);
                }

                // Create a Delete Statement
                if (this.checkBoxDelete.Checked)
                {
                    query.Append(Environment.NewLine);
                    query.Append("-- ***** DELETE STATEMENT *****" + Environment.NewLine);
                    query.Append(Environment.NewLine);
                    // Without a WHERE clause added later, this DELETE removes every row of the
                    // table.
                    query.Append("DELETE FROM " + this.sSelectedTable + Environment.NewLine);
                    query.Append("--WHERE <Conditions>" + Environment.NewLine);
                }

                // The enclosing end of the block
                query.Append(Environment.NewLine);
                // END closes the BEGIN above, and the final GO ends the batch that holds the
                // CREATE.
                query.Append("END" + Environment.NewLine);
                query.Append(Environment.NewLine);
                query.Append("GO" + Environment.NewLine);

                // empty the string and array lists
                columnNames = null;
                // The procedure text that follows replaces the panel's earlier contents, including
                // any WHERE or ORDER BY already applied.
                variableList = null;
                valueList = null;

                // release unused resources
                this.labelStoredProc.Text = query.ToString();
                query = null;

            }
        }

        /// <summary>
        /// Simulate a command action for copy clipboard
        /// </summary>
        private void linkLabelCopyQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Build the information message
            string msg = "Sorry, this feature is not available in the demonstration version";

            // Show the command required warning message
            MessageBox.Show(msg, "Feature Disabled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Simulate a command link clear all data from panel
        /// </summary>
        private void linkLabelResetQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Empties only the query panel. When the procedure panel is also empty, WHERE and
            // ORDER BY answer with their out-of-sequence message.
            this.labelQueryResult.Text = string.Empty;
        }

        /// <summary>
        /// Simulate a command action for copy clipboard
        /// </summary>
        private void linkLabelCopySp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Build the information message
            string msg = "Sorry, this feature is not available in the demonstration version";

            // Show the command required warning message
            MessageBox.Show(msg, "Feature Disabled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Simulate a command link clear all data from panel
        /// </summary>
        private void linkLabelResetStoredProc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Empties only the procedure panel. The query panel and the button states stay as they
            // were.
            this.labelStoredProc.Text = string.Empty;
        }

        /// <summary>
        /// Fired when a database object is choosen in the database listview
        /// Retrieve the objects available in the selected database from the connction server 
        /// </summary>
		private void listViewDatabases_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any columns from a table in the previously selected database are dropped straight
			// away.
			this.listViewColumns.Items.Clear();

			// The label reflects whether Connect filled the list, not whether the next query
			// succeeds.
			if (this.listViewDatabases.Items.Count < 1)
			{
				this.labelConnectionStatus.Text = "No Database Connection !";
			}
			else
			{
				this.labelConnectionStatus.Text = "Connection Established !";
			}
			// The table list is emptied on every change of database, so the table handler can rely
			// on a database still being selected when a table is clicked.
			this.listViewDbTables.Items.Clear();
			this.listViewDbTables.MultiSelect = false;
			this.listViewDbTables.CheckBoxes = false;
			// Resetting the flag makes the next table click add the four extra headings again
			// after the loop below removes them.
			this.bSelectFields = false;
			// The query panel is cleared, but the stored procedure panel keeps its text.
			this.labelQueryResult.Text = string.Empty;

			//remove all but one of the table columns left from the multiview selection
			for (int i = this.listViewColumns.Columns.Count - 1; i >= 1; i--)
			{
				// Columns are removed from the end so that earlier indexes stay valid. With five
				// headings, indexes 4, 3, 2, 1 go and only "Column Name" is left.
				this.listViewColumns.Columns.RemoveAt(i);
			}

			//reset the singleview column header and width
			this.listViewDbTables.Columns[0].Text = "";
			// Only the table list's single heading is changed here. Its text becomes empty and its
			// width 327.
			this.listViewDbTables.Columns[0].Width = 327;

            // get the database name from the listview
			if (this.listViewDatabases.SelectedItems.Count > 0)
			{
				// Connect to the database
				SqlConnection tConnection = new SqlConnection(new SqlConnectionStringBuilder { DataSource = txtServerName.Text, UserID = txtUID.Text, Password = txtPWD.Text, InitialCatalog = this.listViewDatabases.SelectedItems[0].Text }.ConnectionString);

				// get the table names
				try
				{
					// Returns base tables only, which leaves views out, sorted by name.
					SqlCommand cmd = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME;");
					cmd.Connection = tConnection;
					// An explicit Open is needed because a SqlDataReader requires an open
					// connection. The finally block closes it.
					tConnection.Open();
					SqlDataReader tableNames = cmd.ExecuteReader();

					// populate the Listview with the table names
					while (tableNames.Read())
					{
						// The int argument is the image index; the text becomes the item the user
						// clicks.
						this.listViewDbTables.Items.Add(tableNames["TABLE_NAME"].ToString(), 0);
					}

					// The reader must be closed before the connection can be reused. Closing the
					// connection in finally would also end it.
					if (!tableNames.IsClosed)
					{
						// close the datareader for safety
						tableNames.Close();
					}

                     tableNames = null;
				}
                catch (SqlException SqlError)
				{
					// A failed catalog query leaves the table list empty, and Generate then
					// reports that no database was selected.
					MessageBox.Show(SqlError.Message, "Error");
				}
				finally
				{
					// close the conection no matter what
					if (tConnection.State != ConnectionState.Closed)
					{
						// Runs on success and failure, so each database click opens and closes its
						// own connection.
						tConnection.Close();
					}
					tConnection.Dispose();
					tConnection = null;
					// Connect is switched on again however the lookup ended.
					buttonConnect.Enabled = true;
				}
			}
		}

        /// <summary>
        /// Fires when the listview for tables is changed and calls and event to update the columns.
        /// </summary>
        private void listViewDbTables_SelectedIndexChanged(object sender, EventArgs e)
        {

            // generate the column names listview

            // Remove any previous column item
            this.listViewColumns.Items.Clear();

            // The column list loads for every table selected. A change of selection first raises
            // this event with nothing selected, which only clears the list.
            if (this.listViewDbTables.SelectedItems.Count > 0)
            {
                // Capture the object values for SQL column generation
                sSelectedTable = this.listViewDbTables.SelectedItems[0].Text;

                // Connect to the database as dictated by the previous selection
                SqlConnection tConnection = new SqlConnection(new SqlConnectionStringBuilder { DataSource = txtServerName.Text, UserID = txtUID.Text, Password = txtPWD.Text, InitialCatalog = this.listViewDatabases.SelectedItems[0].Text }.ConnectionString);

                // InitialCatalog comes from the current database selection, so the column lookup
                // runs inside that database.
                try
                {
                    // Set the sort order property to Null 
                    this.listViewColumns.Sorting = System.Windows.Forms.SortOrder.None;
                    
                    // Set the properties for the columns listview object
                    this.listViewColumns.CheckBoxes = true;
                    // Checkboxes let the user tick several columns; Generate and Stored Procedure
                    // read the CheckedItems collection.
                    this.listViewColumns.MultiSelect = true;
                    
                    // Add the first column name
                    this.listViewColumns.Columns[0].Text = "Column Name";
                    
                    // Set default column width
                    this.listViewColumns.Columns[0].Width = 200;

                    // Insert all other column name headings, once after each database selection
                    // (bSelectFields is false until they stand)
                    if (!this.bSelectFields)
                    {
                        // These four headings line up with SubItems 1 to 4 of each row added
                        // below.
                        this.listViewColumns.Columns.Add("SQL Data Type", 90, HorizontalAlignment.Center);
                        this.listViewColumns.Columns.Add("Length", 50, HorizontalAlignment.Center);
                        this.listViewColumns.Columns.Add("Nullable", 50, HorizontalAlignment.Center);
                        this.listViewColumns.Columns.Add("Default", 90, HorizontalAlignment.Center);
                    }

                    // Create a SQL command object
                    SqlCommand cmd = new SqlCommand("SELECT column_name, data_type, character_maximum_length, is_nullable, column_default FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName;");
                    // The table name is sent as a parameter. The filter is on name only, so
                    // same-named tables in other schemas also contribute rows.
                    cmd.Parameters.AddWithValue("@TableName", this.sSelectedTable);
                    cmd.Connection = tConnection;

                    // Open the connection
                    tConnection.Open();

                    // get the column names of the table selected
                    SqlDataReader colNames = cmd.ExecuteReader();
                    // Each row holds name, type, length, nullable flag and default. NULL values
                    // become "" through DBNull.ToString, which the generators test for on the
                    // length.
                    while (colNames.Read())
                    {
                        // Create a temporary column array object
                        string[] sColumnData = { colNames["column_name"].ToString(), colNames["data_type"].ToString(), colNames["character_maximum_length"].ToString(), colNames["is_nullable"].ToString(), colNames["column_default"].ToString() };
                        // The first array element becomes the item text, which is SubItems[0], and
                        // the others follow in order.
                        ListViewItem item = new ListViewItem(sColumnData, 0);
                        item.ImageIndex = 0;
                        
                        // Add the list view item with the associtated column names
                        this.listViewColumns.Items.Add(item);
                        item = null;
                    }
                    // The reader is closed before finally closes the connection. Inside this
                    // method the local colNames hides the field of the same name.
                    if (!colNames.IsClosed)
                    {
                        // close the datareader for safety
                        colNames.Close();
                    }
                    // Empty the datareader for cleanup
                    colNames = null;
                }
                catch (SqlException SqlError)
                {
                    // Report any data access errors to the user
					MessageBox.Show(SqlError.Message, "Error");
                    this.bSelectFields = false;
                }
                finally
                {
                    // Close the conection regardless of outome - no matter what
                    if (tConnection.State != ConnectionState.Closed)
                    {
                        tConnection.Close();
                    }
                    tConnection.Dispose();
                    tConnection = null;
                    // Connect is enabled again regardless of the outcome.
                    this.buttonConnect.Enabled = true;
                    // This runs after the catch as well: the headings stand whether or not the
                    // column query succeeded, so the flag ends true.
                    this.bSelectFields = true;
                }
            }
        }

        /// <summary>
        /// Fires when a database table is selected by the user from the database tables shown in the listview
        /// </summary>
		private void listViewColumns_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Do nothing at this time.
		}

        /// <summary>
        /// Reset the queryresult panel when the user makes a new check or unchecks the checkbox
        /// </summary>
        private void checkBoxInsert_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or unchecking Insert throws away both generated texts, since WHERE and
            // ORDER BY edits depend on the command mix. The box is created disabled in
            // InitializeComponent.
            labelQueryResult.Text = string.Empty;
            labelStoredProc.Text = string.Empty;
        }

		/// <summary>
		/// Fired when the form is exited in any way accept ALT+F4
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Application.Exit below raises FormClosing again for this form; this early return
            // stops the question from being asked twice.
            if (this.alreadyClosing)
            {
                return;
            }

            // When either panel has text, the question warns that it will be lost. The branch
            // below covers the case where both are empty.
            if (labelQueryResult.Text != string.Empty || labelStoredProc.Text != string.Empty)
            {
                DialogResult dr;
                // Build the information message for msgbox
                string msg = "Are you sure you want to exit the program? \n\nThe information in your Query Result box will be lost!";

                dr = MessageBox.Show(msg, "Exit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    // Setting Cancel keeps the form open with all its state intact.
                    e.Cancel = true;
                    return;
                }
                // The flag must be set before Application.Exit, because that call raises this
                // handler again.
                this.alreadyClosing = true;
                Application.Exit();
            }
            // After the first branch has run, the panels still hold text, so this test fails and
            // no second question is shown.
            if (labelQueryResult.Text == string.Empty && labelStoredProc.Text == string.Empty)
            {
                DialogResult dr;
                // Build the information message for msgbox
                string msg = "Are you sure you want to exit the program? ";

                dr = MessageBox.Show(msg, "Exit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                this.alreadyClosing = true;
                Application.Exit();
            }
		}

        /// <summary>
        /// Disable the ability of the user to select the free text box for server address if the user chooses LOCALHOST as the DB connection.
        /// </summary>
        private void radioButtonLocalhost_CheckedChanged(object sender, EventArgs e)
        {
            // This fires both when Localhost becomes checked and when it becomes unchecked, so
            // switching either way clears the credentials, lists and panels first.
            ResetConnection();
            if (radioButtonLocalhost.Checked)
            {
                // With Localhost checked the server box is fixed to LOCALHOST and can't be edited.
                this.txtServerName.Text = "LOCALHOST";
                this.labelNetAddress.Visible = false;
                this.txtServerName.ReadOnly = true;
            }
            if (!radioButtonLocalhost.Checked)
            {
                // For Network the box is emptied and made editable. Connect then refuses until an
                // address is typed.
                this.txtServerName.Text = String.Empty;
                this.labelNetAddress.Visible = true;
                this.txtServerName.ReadOnly = false;
            }
        }

        /// <summary>
        /// Select all checkboxes in the list of column names
        /// </summary>
        private void checkBoxSelectClearAll_CheckedChanged(object sender, EventArgs e)
        {
            // Every item is set to the box's state, so checking it ticks every column. With more
            // than three columns, Generate and Stored Procedure then refuse with the column cap
            // message.
            this.listViewColumns.MultiSelect = true;

            // Check the check boxes in any manner
            foreach (ListViewItem items in this.listViewColumns.Items)
            {
                items.Checked = this.checkBoxSelectClearAll.Checked;
            }
        }

        /// <summary>
        /// Each button turns Maroon on hover, and its Leave handler restores the color set in
        /// InitializeComponent.
        /// </summary>
        private void buttonConnect_MouseHover(object sender, EventArgs e)
        {
            this.buttonConnect.BackColor = Color.Maroon;
        }

        private void buttonConnect_MouseLeave(object sender, EventArgs e)
        {
            this.buttonConnect.BackColor = Color.SteelBlue;
        }

        private void buttonReset_MouseHover(object sender, EventArgs e)
        {
            this.buttonReset.BackColor = Color.Maroon;
        }

        private void buttonReset_MouseLeave(object sender, EventArgs e)
        {
            this.buttonReset.BackColor = Color.SteelBlue;
        }

        private void buttonNewQuery_MouseHover(object sender, EventArgs e)
        {
            this.buttonNewQuery.BackColor = Color.Maroon;
        }

        private void buttonNewQuery_MouseLeave(object sender, EventArgs e)
        {
            this.buttonNewQuery.BackColor = Color.SteelBlue;

        }

        private void buttonWhere_MouseHover(object sender, EventArgs e)
        {
            this.buttonWhere.BackColor = Color.Maroon;

        }

        private void buttonWhere_MouseLeave(object sender, EventArgs e)
        {
            this.buttonWhere.BackColor = Color.SteelBlue;

        }

        private void buttonSort_MouseHover(object sender, EventArgs e)
        {
            this.buttonSort.BackColor = Color.Maroon;

        }

        private void buttonSort_MouseLeave(object sender, EventArgs e)
        {
            this.buttonSort.BackColor = Color.SteelBlue;

        }

        private void buttonGenerate_MouseHover(object sender, EventArgs e)
        {
            this.buttonGenerate.BackColor = Color.Maroon;
        }

        private void buttonGenerate_MouseLeave(object sender, EventArgs e)
        {
            this.buttonGenerate.BackColor = Color.SteelBlue;

        }

        private void buttonStoredProc_MouseHover(object sender, EventArgs e)
        {
            this.buttonStoredProc.BackColor = Color.Maroon;

        }

        private void buttonStoredProc_MouseLeave(object sender, EventArgs e)
        {
            this.buttonStoredProc.BackColor = Color.SteelBlue;

        }

        private void buttonExit_MouseHover(object sender, EventArgs e)
        {
            this.buttonExit.BackColor = Color.Maroon;

        }

        /// <summary>
        /// Exit goes back to SeaGreen rather than SteelBlue, matching its designer color.
        /// </summary>
        private void buttonExit_MouseLeave(object sender, EventArgs e)
        {
            this.buttonExit.BackColor = Color.SeaGreen;

        }

        /// <summary>
        /// Exit the program
        /// </summary>
        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the menu asks the same exit question as the Exit
            // button.
            this.Close();
        }

        /// <summary>
        /// Display the link to tech support
        /// </summary>
        private void toolStripMenuItemContact_Click(object sender, EventArgs e)
        {
            // build the information message
            string msg = "Website: www.vendor.example/sqlelite \n\nTechnical Support: support@vendor.example \n\nAll Other Inquiries: admin@vendor.example ";

            // show the database selection warning message
            MessageBox.Show(msg, "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Fires the PDF help file.
        /// </summary>
        private void toolStripMenuItemHelpHelp_Click(object sender, EventArgs e)
        {
            // fire the Help Client
            string helpClient = "Sql Elite Help.pdf";
            // Application.StartupPath has no trailing separator; Path.Combine adds the system's
            // own. Process.Start opens the PDF with the shell's associated program and
            // throws if the file is absent.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, helpClient));
        }

        /// <summary>
        /// Fires the PDF help file.
        /// </summary>
        private void toolStripMenuItemFaq_Click(object sender, EventArgs e)
        {
            // fire the Help Client
            string helpClient = "FAQ.pdf";
            // FAQ.pdf is located in the executable's folder in the same way as the help file, and
            // it is opened by the shell.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, helpClient));
        }

        /// <summary>
        /// Display the product summary
        /// </summary>
        private void toolStripMenuItemAboutSQLElite_Click(object sender, EventArgs e)
        {
            // build the information message
            string msg = "Developed by Example Vendor, Inc. \n www.vendor.example/sqlelite \n\n Version 20100723";

            // show the database selection warning message
            MessageBox.Show(msg, "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
		#endregion

		#endregion
	}
}
