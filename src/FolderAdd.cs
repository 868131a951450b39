using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace EasyHTMLIndexer
{
	/// <summary>
	/// Adds every file of a folder and of all its subfolders to Form1's list.
	/// </summary>
	public class FolderAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.LinkLabel lnkFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.Button cmdAdd;

		/// <summary>
		/// Captured once, when the form is built, from whatever form is active at that moment,
		/// as frmExport does.
		/// </summary>
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FolderAdd()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.label3 = new System.Windows.Forms.Label();
			this.txtFolder = new System.Windows.Forms.TextBox();
			this.lnkFolder = new System.Windows.Forms.LinkLabel();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Add Whole Folder";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "Folder :";
			// 
			// txtFolder
			// 
			this.txtFolder.Location = new System.Drawing.Point(24, 56);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(392, 20);
			this.txtFolder.TabIndex = 2;
			this.txtFolder.Text = "";
			// 
			// lnkFolder
			// 
			this.lnkFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkFolder.Location = new System.Drawing.Point(424, 56);
			this.lnkFolder.Name = "lnkFolder";
			this.lnkFolder.Size = new System.Drawing.Size(88, 16);
			this.lnkFolder.TabIndex = 3;
			this.lnkFolder.TabStop = true;
			this.lnkFolder.Text = "Find Folder ...";
			this.lnkFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFolder_LinkClicked);
			// 
			// cmdAdd
			// 
			this.cmdAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdAdd.Location = new System.Drawing.Point(24, 88);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(96, 32);
			this.cmdAdd.TabIndex = 4;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// FolderAdd
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 136);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.lnkFolder);
			this.Controls.Add(this.txtFolder);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FolderAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Folder :";
			this.ResumeLayout(false);
		}
		#endregion

		private void lnkFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{//get folder to add
			if(this.folderBrowser.ShowDialog()==DialogResult.OK)
			{
				this.txtFolder.Text = this.folderBrowser.SelectedPath;
			}
			else
			{
				MessageBox.Show("You have not selected a folder to add to the project.");
			}
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{//add all files of the folder and its subfolders
			if(!Directory.Exists(this.txtFolder.Text))
			{
				MessageBox.Show("The folder " + this.txtFolder.Text + " does not exist, please choose another.","Error Adding :",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			int before = frm.listView1.Items.Count;
			AddFolder(new DirectoryInfo(this.txtFolder.Text), "\\");
			if(frm.listView1.Items.Count == before)
			{
				MessageBox.Show("The folder " + this.txtFolder.Text + " holds no files to add.","Error Adding :",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// The header shows the added folder, as it shows a loaded project's folder.
			frm.LoadedFolder = this.txtFolder.Text;
			frm.lblName.Text = "[ Folder : " + frm.LoadedFolder + " ]";
			this.Close();
		}

		/// <summary>
		/// Adds the folder's files at the given location, then each subfolder's one level down:
		/// "\" is the top folder, "\docs\" its subfolder docs. Names are sorted so that the order
		/// is the same on every platform.
		/// </summary>
		private void AddFolder(DirectoryInfo dInfo, string location)
		{
			FileInfo [] files = dInfo.GetFiles();
			Array.Sort(files, delegate(FileInfo a, FileInfo b) { return String.CompareOrdinal(a.Name, b.Name); });
			foreach(FileInfo fInfo in files)
				frm.AddFile(fInfo, location);
			DirectoryInfo [] folders = dInfo.GetDirectories();
			Array.Sort(folders, delegate(DirectoryInfo a, DirectoryInfo b) { return String.CompareOrdinal(a.Name, b.Name); });
			foreach(DirectoryInfo sub in folders)
				AddFolder(sub, location + sub.Name + "\\");
		}
	}
}
