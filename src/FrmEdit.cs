using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EasyHTMLIndexer
{
	/// <summary>
	/// Edits the details of one row of Form1's list. Form1.LoadEdit fills the boxes; Save
	/// writes them back into that row.
	/// </summary>
	public class FrmEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox txtGroup;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox txtSize;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.TextBox txtExt;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdCancel;

		/// <summary>
		/// Captured once, when the form is built, from whatever form is active at that moment,
		/// as frmExport does.
		/// </summary>
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		/// <summary>
		/// The row being edited: Form1.LIndex when the form is built, so choosing another row
		/// while this form is open does not move the edit.
		/// </summary>
		int index;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			index = frm.LIndex;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtGroup = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbGroup = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSize = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtExt = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Edit File Details";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Title :";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(120, 40);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(392, 20);
			this.txtTitle.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "Filename :";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(120, 64);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(392, 20);
			this.txtName.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "Current Group :";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGroup
			// 
			this.txtGroup.ReadOnly = true;
			this.txtGroup.Location = new System.Drawing.Point(120, 88);
			this.txtGroup.Name = "txtGroup";
			this.txtGroup.Size = new System.Drawing.Size(200, 20);
			this.txtGroup.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 7;
			this.label5.Text = "New Group :";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbGroup
			// 
			this.cmbGroup.Location = new System.Drawing.Point(120, 112);
			this.cmbGroup.Name = "cmbGroup";
			this.cmbGroup.Size = new System.Drawing.Size(200, 21);
			this.cmbGroup.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 138);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 9;
			this.label6.Text = "Location :";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(120, 136);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(392, 20);
			this.txtLocation.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 162);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 11;
			this.label7.Text = "Size (kb) :";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSize
			// 
			this.txtSize.Location = new System.Drawing.Point(120, 160);
			this.txtSize.Name = "txtSize";
			this.txtSize.Size = new System.Drawing.Size(96, 20);
			this.txtSize.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 186);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 13;
			this.label8.Text = "Extension :";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtExt
			// 
			this.txtExt.Location = new System.Drawing.Point(120, 184);
			this.txtExt.Name = "txtExt";
			this.txtExt.Size = new System.Drawing.Size(96, 20);
			this.txtExt.TabIndex = 14;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 210);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 16);
			this.label9.TabIndex = 15;
			this.label9.Text = "Description :";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(120, 208);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(392, 20);
			this.txtDescription.TabIndex = 16;
			// 
			// cmdSave
			// 
			this.cmdSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdSave.Location = new System.Drawing.Point(120, 240);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(96, 32);
			this.cmdSave.TabIndex = 17;
			this.cmdSave.Text = "Save";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(224, 240);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(96, 32);
			this.cmdCancel.TabIndex = 18;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// FrmEdit
			// 
			this.AcceptButton = this.cmdSave;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(528, 288);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtExt);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtSize);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtLocation);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbGroup);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtGroup);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FrmEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit :";
			this.ResumeLayout(false);
		}
		#endregion

		private void cmdSave_Click(object sender, System.EventArgs e)
		{//write the details back into the row
			ListViewItem lItem = frm.listView1.Items[index];
			lItem.SubItems[1].Text = this.txtTitle.Text;				// title
			lItem.SubItems[2].Text = this.txtName.Text;					// filename
			lItem.SubItems[3].Text = this.cmbGroup.Text;				// group
			lItem.SubItems[4].Text = this.txtLocation.Text;				// location
			lItem.SubItems[5].Text = this.txtSize.Text;					// size
			lItem.SubItems[6].Text = this.txtExt.Text;					// extension
			lItem.SubItems[7].Text = this.txtDescription.Text;			// description
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{//close without writing
			this.Close();
		}
	}
}
