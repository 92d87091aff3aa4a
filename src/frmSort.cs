/*
 * Shows the column names passed in as a single-choice list, with an Ascending or Descending
 * choice, and on Go leaves the picked column and direction in sortName for whoever reads it after
 * the form closes. The list is filled only on Load, so colNames has to be set before the form is
 * shown. If Go is pressed with nothing picked, the user is asked whether to leave. Yes closes with
 * sortName untouched, which is empty unless it was set beforehand.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;



namespace SQL_Elite
{
    /// <summary>
    /// Lists a table's columns and passes the chosen one back, with Ascending or Descending, as
    /// the ORDER BY column.
    /// </summary>
    public class frmSort : Form
    {
        private IContainer components;
        private Label label1;
        private ListBox listBox1;
        private RadioButton radioButtonAscending;
        private RadioButton radioButtonDescending;
        private Button buttonGo;

        /// <summary>
        /// The constructor that takes a list replaces this empty list with the caller's own. Load
        /// casts each entry to string, so a non-string entry throws there.
        /// </summary>
        public ArrayList colNames = new ArrayList();
        public string sortName = string.Empty;




        public frmSort()
        {
            InitializeComponent();
        }
        public frmSort(ArrayList cols)
        {
            InitializeComponent();
            colNames = cols;
        }

        private void frmSort_Load(object sender, EventArgs e)
        {
            foreach (string col in colNames)
            {
                listBox1.Items.Add(col);
            }

        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is picked. Ascending is checked by default, so
            // only a column is required.
            if (listBox1.SelectedItem == null)
            {
                string msg;
                msg = "You have not made an 'ORDER BY' selection.  Are you sure you want to exit without selecting a sort parameter?";
                DialogResult result = MessageBox.Show(msg, "Continue To Exit?",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                // "No" keeps the dialog open so the user can still pick a column.
                if (result == DialogResult.No)
                {
                    return;
                }
                this.Close();
                return;
            }

            // Bracketed as AddWhere brackets names, e.g. "[First Name] DESC".
            sortName = "[" + listBox1.SelectedItem.ToString() + "] " + (radioButtonDescending.Checked ? "DESC" : "ASC");
            this.Close();
        }

        private void buttonGo_MouseHover(object sender, EventArgs e)
        {
            buttonGo.BackColor = Color.Maroon;
        }

        private void buttonGo_MouseLeave(object sender, EventArgs e)
        {
            buttonGo.BackColor = Color.SteelBlue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSort));
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.radioButtonAscending = new RadioButton();
            this.radioButtonDescending = new RadioButton();
            this.buttonGo = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Firebrick;
            this.label1.Location = new Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 59);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select one of the columns below to sort by, then Ascending or Descending.  Then select 'GO' to return to the main page.";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(1, 75);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(215, 364);
            this.listBox1.TabIndex = 6;
            // 
            // radioButtonAscending
            // 
            this.radioButtonAscending.AutoSize = true;
            this.radioButtonAscending.Checked = true;
            this.radioButtonAscending.Location = new Point(14, 459);
            this.radioButtonAscending.Name = "radioButtonAscending";
            this.radioButtonAscending.Size = new Size(75, 17);
            this.radioButtonAscending.TabIndex = 8;
            this.radioButtonAscending.TabStop = true;
            this.radioButtonAscending.Text = "Ascending";
            this.radioButtonAscending.UseVisualStyleBackColor = true;
            // 
            // radioButtonDescending
            // 
            this.radioButtonDescending.AutoSize = true;
            this.radioButtonDescending.Location = new Point(14, 486);
            this.radioButtonDescending.Name = "radioButtonDescending";
            this.radioButtonDescending.Size = new Size(82, 17);
            this.radioButtonDescending.TabIndex = 9;
            this.radioButtonDescending.Text = "Descending";
            this.radioButtonDescending.UseVisualStyleBackColor = true;
            // 
            // buttonGo
            // 
            this.buttonGo.BackColor = Color.SteelBlue;
            this.buttonGo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonGo.ForeColor = Color.White;
            this.buttonGo.Location = new Point(61, 540);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new Size(75, 23);
            this.buttonGo.TabIndex = 5;
            this.buttonGo.Text = "Go";
            this.buttonGo.UseVisualStyleBackColor = false;
            this.buttonGo.MouseLeave += new EventHandler(this.buttonGo_MouseLeave);
            this.buttonGo.Click += new EventHandler(this.buttonGo_Click);
            this.buttonGo.MouseHover += new EventHandler(this.buttonGo_MouseHover);
            // 
            // frmSort
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(217, 573);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.radioButtonAscending);
            this.Controls.Add(this.radioButtonDescending);
            this.Controls.Add(this.buttonGo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSort";
            this.Text = "Order By";
            this.Load += new EventHandler(this.frmSort_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
