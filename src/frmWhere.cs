/*
 * Lets the user choose WHERE columns from a list of column names handed to the constructor. On
 * load each name becomes an item in the checked list box. Clicking Go copies the text of every
 * checked item into checkedNames, passes that list to a new frmMain and closes the form. If
 * nothing is checked, the user confirms before the form closes with checkedNames left empty. A
 * hover colour swap on the Go button is the only other behaviour.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Collections;
using System.ComponentModel;



namespace SQL_Elite
{
    public class frmWhere : Form
    {
        private IContainer components;
        private Label label2;
        private Label label1;
        private CheckedListBox checkedListBox1;
        private Button buttonGo;

        private string CONNSTR2 = string.Empty;
        public ArrayList colNames = new ArrayList();
        public ArrayList checkedNames = new ArrayList(); 
        private frmSplash s = new frmSplash();




        public frmWhere()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The caller's list is stored by reference, so the load handler shows whatever it holds
        /// when the form loads.
        /// </summary>
        public frmWhere(ArrayList cols)
        {
            InitializeComponent();
            colNames = cols;
        }

        private void frmWhere_Load(object sender, EventArgs e)
        {
            
            // Takes the connection string from the frmSplash instance created in this form's field
            // initializer.
            CONNSTR2 = s.CONNSTR2;
            
            foreach (string col in colNames)
            {
                checkedListBox1.Items.Add(col);
            }

        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            // Answering No keeps the form open for another choice. Yes closes it without adding
            // anything to checkedNames.
            if (checkedListBox1.CheckedItems.Count < 1)
            {
                string msg;
                msg = "You have not made a 'WHERE' selection.  Are you sure you want to exit without selecting a where parameter?";
                DialogResult result = MessageBox.Show(msg, "Continue To Exit?",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
                else
                {
                    this.Close();
                    return;
                }
           
         
            }


            // Items go into checkedNames in list order. For example, checking the second and fifth
            // names adds exactly those two, in that order.
            for (int i = 0; i <= checkedListBox1.CheckedItems.Count - 1; i++)
            {

                string objectsSelected = checkedListBox1.CheckedItems[i].ToString();
                checkedNames.Add(objectsSelected);

            }

            frmMain m1 = new frmMain(checkedNames);
            this.Close();
        }

        private void buttonGo_MouseHover(object sender, EventArgs e)
        {
            buttonGo.BackColor = Color.Maroon;
        }

        private void buttonGo_MouseLeave(object sender, EventArgs e)
        {
            // Restores the SteelBlue colour set in InitializeComponent.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWhere));
            this.label2 = new Label();
            this.label1 = new Label();
            this.checkedListBox1 = new CheckedListBox();
            this.buttonGo = new Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Firebrick;
            this.label2.Location = new Point(1, 449);
            this.label2.Name = "label2";
            this.label2.Size = new Size(215, 73);
            this.label2.TabIndex = 8;
            this.label2.Text = "Alert:  If the parameter you selected was not part of the original query statement, you wil have to declare it as a parameter for your statement to be complete!";
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Firebrick;
            this.label1.Location = new Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 59);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select (double click) one or more of the columns below to use as 'WHERE' parameters.  Then select 'GO' to return to the main page.";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new Point(1, 75);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(215, 364);
            this.checkedListBox1.TabIndex = 6;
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
            // frmWhere
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(217, 573);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.buttonGo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWhere";
            this.Text = "Where";
            this.Load += new EventHandler(this.frmWhere_Load);
            this.ResumeLayout(false);
        }
    }
}
