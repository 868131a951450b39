/*
 * Builds a SiteMap.htm page from the rows of the main form's list view, using the options entered
 * on this dialog. The Export button picks FillGroup or FillNormal from the Group radio button.
 * Both delete any old file in the chosen folder and write a head with an optional stylesheet link,
 * title and header. They then write one link per list row whose font is not struck out, add the
 * footer and show the saved path. The CSS and image pickers read their filename-only check boxes
 * when the dialog closes, so those boxes must be set first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;


namespace EasyHTMLIndexer
{
	public class frmExport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdExport;

		#region " Export all files in Listview to Sitemap.htm file "
		
		public string GroupName = "";

		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel lnkFolder;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label FH;
		private System.Windows.Forms.TextBox txtCSS;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.CheckBox ckbDescription;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.LinkLabel lnkFile;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtHeader;
		private System.Windows.Forms.CheckBox chkName;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtFooter;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtPic;
		private System.Windows.Forms.LinkLabel cmdOpenPic;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton rbtList;
		private System.Windows.Forms.RadioButton rbtGroup;


		/// <summary>
		/// Captured once, when this dialog is constructed, from whichever form is active then; if
		/// that is not a Form1 the cast yields null and either export throws on its first listView1
		/// access.
		/// </summary>
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;


		private System.Windows.Forms.CheckBox chkPic;
		private System.Windows.Forms.OpenFileDialog openFile1;

		#endregion
	
		#region " other stuff "
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmExport()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmExport));
			this.label1 = new System.Windows.Forms.Label();
			this.cmdExport = new System.Windows.Forms.Button();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lnkFolder = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.FH = new System.Windows.Forms.Label();
			this.txtCSS = new System.Windows.Forms.TextBox();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.ckbDescription = new System.Windows.Forms.CheckBox();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.lnkFile = new System.Windows.Forms.LinkLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.txtHeader = new System.Windows.Forms.TextBox();
			this.chkName = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtFooter = new System.Windows.Forms.TextBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.txtPic = new System.Windows.Forms.TextBox();
			this.cmdOpenPic = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.rbtList = new System.Windows.Forms.RadioButton();
			this.rbtGroup = new System.Windows.Forms.RadioButton();
			this.chkPic = new System.Windows.Forms.CheckBox();
			this.openFile1 = new System.Windows.Forms.OpenFileDialog();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Export Options";
			// 
			// cmdExport
			// 
			this.cmdExport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdExport.Image = ((System.Drawing.Image)(resources.GetObject("cmdExport.Image")));
			this.cmdExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdExport.Location = new System.Drawing.Point(24, 424);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(96, 32);
			this.cmdExport.TabIndex = 4;
			this.cmdExport.Text = "Export";
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(24, 120);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(392, 20);
			this.txtLocation.TabIndex = 5;
			this.txtLocation.Text = "C:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Export Location :";
			// 
			// lnkFolder
			// 
			this.lnkFolder.Image = ((System.Drawing.Image)(resources.GetObject("lnkFolder.Image")));
			this.lnkFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkFolder.Location = new System.Drawing.Point(424, 120);
			this.lnkFolder.Name = "lnkFolder";
			this.lnkFolder.Size = new System.Drawing.Size(88, 16);
			this.lnkFolder.TabIndex = 7;
			this.lnkFolder.TabStop = true;
			this.lnkFolder.Text = "Find Folder ...";
			this.lnkFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFolder_LinkClicked);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 216);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 9;
			this.label4.Text = "Page Title :";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(24, 232);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(392, 20);
			this.txtTitle.TabIndex = 8;
			this.txtTitle.Text = "Site Map";
			// 
			// FH
			// 
			this.FH.Location = new System.Drawing.Point(24, 152);
			this.FH.Name = "FH";
			this.FH.Size = new System.Drawing.Size(152, 16);
			this.FH.TabIndex = 11;
			this.FH.Text = "External CSS File Location :";
			// 
			// txtCSS
			// 
			this.txtCSS.Location = new System.Drawing.Point(24, 168);
			this.txtCSS.Name = "txtCSS";
			this.txtCSS.Size = new System.Drawing.Size(392, 20);
			this.txtCSS.TabIndex = 10;
			this.txtCSS.Text = "";
			// 
			// ckbDescription
			// 
			this.ckbDescription.Checked = true;
			this.ckbDescription.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbDescription.Location = new System.Drawing.Point(24, 400);
			this.ckbDescription.Name = "ckbDescription";
			this.ckbDescription.Size = new System.Drawing.Size(224, 16);
			this.ckbDescription.TabIndex = 12;
			this.ckbDescription.Text = "Include Files Description next to link ?";
			// 
			// openFile
			// 
			this.openFile.Filter = "CSS Files|*.css";
			this.openFile.Title = "Find CSS Files";
			// 
			// lnkFile
			// 
			this.lnkFile.Image = ((System.Drawing.Image)(resources.GetObject("lnkFile.Image")));
			this.lnkFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkFile.Location = new System.Drawing.Point(424, 168);
			this.lnkFile.Name = "lnkFile";
			this.lnkFile.Size = new System.Drawing.Size(74, 16);
			this.lnkFile.TabIndex = 13;
			this.lnkFile.TabStop = true;
			this.lnkFile.Text = "Find File ...";
			this.lnkFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFile_LinkClicked);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 256);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 15;
			this.label5.Text = "Page Header :";
			// 
			// txtHeader
			// 
			this.txtHeader.Location = new System.Drawing.Point(24, 272);
			this.txtHeader.Name = "txtHeader";
			this.txtHeader.Size = new System.Drawing.Size(392, 20);
			this.txtHeader.TabIndex = 14;
			this.txtHeader.Text = "";
			// 
			// chkName
			// 
			this.chkName.Checked = true;
			this.chkName.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkName.Location = new System.Drawing.Point(24, 192);
			this.chkName.Name = "chkName";
			this.chkName.Size = new System.Drawing.Size(112, 16);
			this.chkName.TabIndex = 16;
			this.chkName.Text = "FileName Only ?";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 296);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 18;
			this.label6.Text = "Page Footer :";
			// 
			// txtFooter
			// 
			this.txtFooter.Location = new System.Drawing.Point(24, 312);
			this.txtFooter.Name = "txtFooter";
			this.txtFooter.Size = new System.Drawing.Size(392, 20);
			this.txtFooter.TabIndex = 17;
			this.txtFooter.Text = "";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Image = ((System.Drawing.Image)(resources.GetObject("linkLabel1.Image")));
			this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.Location = new System.Drawing.Point(416, 312);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(96, 16);
			this.linkLabel1.TabIndex = 19;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Created Date ?";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 336);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(112, 16);
			this.label7.TabIndex = 21;
			this.label7.Text = "Item Indexer Image :";
			// 
			// txtPic
			// 
			this.txtPic.Location = new System.Drawing.Point(24, 352);
			this.txtPic.Name = "txtPic";
			this.txtPic.Size = new System.Drawing.Size(392, 20);
			this.txtPic.TabIndex = 20;
			this.txtPic.Text = "";
			// 
			// cmdOpenPic
			// 
			this.cmdOpenPic.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenPic.Image")));
			this.cmdOpenPic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdOpenPic.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.cmdOpenPic.Location = new System.Drawing.Point(424, 352);
			this.cmdOpenPic.Name = "cmdOpenPic";
			this.cmdOpenPic.Size = new System.Drawing.Size(74, 16);
			this.cmdOpenPic.TabIndex = 22;
			this.cmdOpenPic.TabStop = true;
			this.cmdOpenPic.Text = "Find File ...";
			this.cmdOpenPic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cmdOpenPic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdOpenPic_LinkClicked);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(24, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Sort By :";
			// 
			// rbtList
			// 
			this.rbtList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbtList.Location = new System.Drawing.Point(40, 80);
			this.rbtList.Name = "rbtList";
			this.rbtList.Size = new System.Drawing.Size(128, 16);
			this.rbtList.TabIndex = 2;
			this.rbtList.Text = "Order as seen in list";
			// 
			// rbtGroup
			// 
			this.rbtGroup.Checked = true;
			this.rbtGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbtGroup.Location = new System.Drawing.Point(40, 56);
			this.rbtGroup.Name = "rbtGroup";
			this.rbtGroup.Size = new System.Drawing.Size(104, 16);
			this.rbtGroup.TabIndex = 1;
			this.rbtGroup.TabStop = true;
			this.rbtGroup.Text = "Group";
			// 
			// chkPic
			// 
			this.chkPic.Checked = true;
			this.chkPic.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPic.Location = new System.Drawing.Point(24, 376);
			this.chkPic.Name = "chkPic";
			this.chkPic.Size = new System.Drawing.Size(232, 16);
			this.chkPic.TabIndex = 23;
			this.chkPic.Text = "Use Image Filename and not full path ?";
			// 
			// openFile1
			// 
			this.openFile1.Filter = "Image Files|*.gif;*.jpg;*.png;*.bmp";
			this.openFile1.Title = "Find Image File";
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Red;
			this.label8.Location = new System.Drawing.Point(128, 192);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(136, 16);
			this.label8.TabIndex = 24;
			this.label8.Text = "(Set before you open file)";
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(240, 376);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(136, 16);
			this.label9.TabIndex = 25;
			this.label9.Text = "(Set before you open file)";
			// 
			// frmExport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 462);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.chkPic);
			this.Controls.Add(this.cmdOpenPic);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtPic);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtFooter);
			this.Controls.Add(this.chkName);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtHeader);
			this.Controls.Add(this.lnkFile);
			this.Controls.Add(this.ckbDescription);
			this.Controls.Add(this.FH);
			this.Controls.Add(this.txtCSS);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lnkFolder);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtLocation);
			this.Controls.Add(this.cmdExport);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rbtList);
			this.Controls.Add(this.rbtGroup);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmExport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export :";
			this.ResumeLayout(false);
		}
		#endregion
		#endregion


		#region " Click events "

		/// <summary>
		/// rbtGroup starts checked, so grouped output is the default.
		/// </summary>
		private void cmdExport_Click(object sender, System.EventArgs e)
		{//user clicked to export file
			if(this.rbtGroup.Checked)	this.FillGroup();
			else						this.FillNormal();
		}

		#endregion
		#region " Export All Files "
		public void FillGroup()
		{
			// Group names come from cmbGroup on a fresh frmGroup; each index is selected in turn
			// so the combo's Text gives that group's name.
			frmGroup groupForm = new frmGroup();
			// The file name is appended with a backslash, so the default location "C:" gives
			// "C:\SiteMap.htm".
			string FileList = this.txtLocation.Text + "\\SiteMap.htm";
			if(File.Exists(FileList))
			{//delete previously created file
				File.Delete(FileList);
			}
			// Created outside the try, so if the folder does not exist the exception leaves before
			// any writer exists and no success message is shown.
			StreamWriter f = File.CreateText(FileList);
			try
			{//the writer is closed below even when a list row throws

			//add in the  header data
			f.WriteLine("<html><head>");
			if(this.txtCSS.Text=="") // no css chosen 
			{
			}
			else	f.WriteLine("<link rel=stylesheet type=text/css href=\"" + this.txtCSS.Text + "\" >");
			f.WriteLine("</head><title>Site Map</title><body>");
			f.WriteLine("<p align=Left><font face=Arial size=3><b>"+this.txtTitle.Text+"</b></font></p>");
			if(this.txtHeader.Text=="")
			{
				//no header file to write
			}
			else	f.WriteLine("<p align=Left><font face=Arial size=2>"+this.txtHeader.Text+"</font></p>");

			// Count is the last index, so the loop runs x = 0..Count; with no groups Count is -1
			// and only the header and footer are written.
			int Count = groupForm.cmbGroup.Items.Count-1;
			f.WriteLine("<blockquote><blockquote><p align=Left><font face=Arial size=2>");
			for(int x=0;x<=Count;x++)
			{//loop thru all group items
				groupForm.cmbGroup.SelectedIndex=x;
				// Each heading closes one blockquote and opens another, keeping the two opened
				// above balanced until the footer closes both.
				f.WriteLine("</blockquote><b>"+groupForm.cmbGroup.Text+"</b><br><blockquote>");

				for(int y =0; y <= frm.listView1.Items.Count-1 ; y++)
				{//loop thru all items in list
					// Column 3 is compared exactly (case-sensitive) with the group name; rows
					// matching no combo item never appear in this output.
					if(frm.listView1.Items[y].SubItems[3].Text == groupForm.cmbGroup.Text)
					{//if item belongs in this group
						// A struck-out row font marks a file as excluded from the index.
						if(frm.listView1.Items[y].Font.Strikeout)
						{
							//don't include
						}//if not struckthrough , include it into index
						else
						{
							if(this.txtPic.Text=="")
							{//no pic required
							}
							else		f.Write("<img src=\"" + this.txtPic.Text + "\" > ");
							// The href is column 4 followed by column 2 with the first character
							// dropped, e.g. "\sub\" + "page.htm" gives "\sub\page.htm", then
							// "sub\page.htm"; if both columns are empty Remove throws, the finally
							// closes the partial file and no message appears.
							string FilePath=frm.listView1.Items[y].SubItems[4].Text + frm.listView1.Items[y].SubItems[2].Text;
							string URL = FilePath.Remove(0,1);
							// Column 1 supplies the visible link text.
							f.WriteLine("<a href=\""+URL+"\" >"+frm.listView1.Items[y].SubItems[1].Text+"</a>");
							if(this.ckbDescription.Checked)
							{
								// Column 7 holds the optional description, written in italics
								// after a dash.
								if(frm.listView1.Items[y].SubItems[7].Text=="")
								{//no description set for this file
								}
								else		f.WriteLine(" - <i>" +frm.listView1.Items[y].SubItems[7].Text+ "</i>");
							}
							f.WriteLine("<br>");
						}
					}
				}

			}
			// Both branches close the two blockquotes; the footer paragraph follows them only when
			// text is present.
			if(this.txtFooter.Text=="")
			{
				//no footer file to write
				f.WriteLine("</blockquote></blockquote>");
			}
			else	f.WriteLine("<br></blockquote></blockquote><p align=Left><font face=Arial size=2>"+this.txtFooter.Text+"</font></p>");
			//add in the end of page
			f.WriteLine("</font></p>");
			f.WriteLine("</body></html>");
			}
			finally
			{
			// Closing flushes the buffered writer; without it the file could be left incomplete.
			f.Close();
			}

			// Reached only when every write succeeded.
			MessageBox.Show("The Site Map file has been saved to the following location :\r\n\r\n" 
				+ FileList , "Saved :", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		/// <summary>
		/// Same page as FillGroup but rows in list order, without group headings.
		/// </summary>
		public void FillNormal()
		{
			frmGroup groupForm = new frmGroup();
			string FileList = this.txtLocation.Text + "\\SiteMap.htm";
			if(File.Exists(FileList))
			{//delete previously created file
				File.Delete(FileList);
			}
			StreamWriter f = File.CreateText(FileList);
			try
			{//the writer is closed below even when a list row throws

			//add in the  header data
			f.WriteLine("<html><head>");
			if(this.txtCSS.Text=="") // no css chosen 
			{
			}
			else	f.WriteLine("<link rel=stylesheet type=text/css href=\"" + this.txtCSS.Text + "\" >");
			f.WriteLine("</head><title>Site Map</title><body>");
			f.WriteLine("<p align=Left><font face=Arial size=3><b>"+this.txtTitle.Text+"</b></font></p>");
			if(this.txtHeader.Text=="")
			{
				//no header file to write
			}
			else	f.WriteLine("<p align=Left><font face=Arial size=2>"+this.txtHeader.Text+"</font></p>");

			f.WriteLine("<blockquote><blockquote><p align=Left><font face=Arial size=2>");
			for(int y =0; y <= frm.listView1.Items.Count-1 ; y++)
			{//loop thru all items in list
				// Struck-out rows are skipped, as in the grouped export.
				if(frm.listView1.Items[y].Font.Strikeout)
				{
					continue;//refer to next loop
				}//if not strikethrough, include it into index
				else
				{
					if(this.txtPic.Text=="")
					{//no pic required
					}
					else		f.Write("<img src=\"" + this.txtPic.Text + "\" > ");
					string FilePath=frm.listView1.Items[y].SubItems[4].Text + frm.listView1.Items[y].SubItems[2].Text;
					string URL = FilePath.Remove(0,1);
					// Unlike the grouped export, a leading space precedes the anchor.
					f.WriteLine(" <a href=\""+URL+"\" >"+frm.listView1.Items[y].SubItems[1].Text+"</a>");
					if(this.ckbDescription.Checked)
					{
						if(frm.listView1.Items[y].SubItems[7].Text=="")
						{//no description set for this file
						}
						else		f.WriteLine(" - <i>" +frm.listView1.Items[y].SubItems[7].Text+ "</i>");
					}
					f.WriteLine("<br>");
				}
				
			}
			if(this.txtFooter.Text=="")
			{
				//no footer file to write
				f.WriteLine("</blockquote></blockquote>");
			}
			else	f.WriteLine("<br></blockquote></blockquote><p align=Left><font face=Arial size=2>"+this.txtFooter.Text+"</font></p>");
			//add in the end of page
			f.WriteLine("</font></p>");
			f.WriteLine("</body></html>");
			}
			finally
			{
			f.Close();
			}

			MessageBox.Show("The Site Map file has been saved to the following location :\r\n\r\n" 
				+ FileList , "Saved :", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		private void lnkFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{//get directory for export
			// Cancelling keeps the previous location and only shows a message.
			if(this.folderBrowser.ShowDialog()==DialogResult.OK)
			{
				this.txtLocation.Text = this.folderBrowser.SelectedPath;
			}
			else
			{
				MessageBox.Show("You have not selected a folder to export the SiteMap.htm file to.");
			}
		}

		private void lnkFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{//get external css file

			if(this.openFile.ShowDialog()==DialogResult.OK)
			{//show filename only or full path to css file
				// FileInfo.Name keeps just the last path component, e.g. "C:\styles\site.css"
				// becomes "site.css", suitable when the stylesheet sits beside SiteMap.htm.
				if(this.chkName.Checked)
				{
					System.IO.FileInfo FInfo = new System.IO.FileInfo(openFile.FileName);
					this.txtCSS.Text = FInfo.Name;
				}
				else		this.txtCSS.Text = openFile.FileName;
			}
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{//footer as creation date
			// DateTime.Now is turned into text with the current culture's default date and time
			// format.
			this.txtFooter.Text = "Created : " + System.DateTime.Now;
		}

		private void cmdOpenPic_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{//get image
			// Cleared so the dialog does not start with the previous selection.
			this.openFile1.FileName="";
			if(this.openFile1.ShowDialog()==DialogResult.OK)
			{//show filename only or full path to image file
				// Same filename-only rule as the CSS picker, read when the dialog closes.
				if(this.chkPic.Checked)
				{
					System.IO.FileInfo FInfo = new System.IO.FileInfo(openFile1.FileName);
					this.txtPic.Text = FInfo.Name;
				}
				else		this.txtPic.Text = openFile1.FileName;
			}
		}

	}
}
