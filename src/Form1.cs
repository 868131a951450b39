/*
 * A Windows Forms window keeps a list of files as an index project, with one list row per file,
 * and can save, load, edit and export it. Each row holds the row number in subitem 0, then title,
 * filename, group, location, size in kb, extension and description in subitems 1 to 7. A red
 * strikeout font marks a row as excluded. AddFile, LoadData, SaveData, LoadEdit and the copy-down
 * handlers all depend on this subitem order, and SaveData and LoadData turn the font into a
 * True/False field in a comma-separated .IND file. The left-panel links and the list's context
 * menu are thin handlers over these shared methods, and the other windows are opened non-modally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
namespace EasyHTMLIndexer
{
	/// <summary>
	/// Easy Site Map (Html Indexer)
	/// 
	/// The Easy Site map which is usefull for creating simple html listing of folders & files
	/// and are easy to edit/maintain.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Panel panelLeft;
		public System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel lnkFile;
		public System.Windows.Forms.ListView listView1;
		public System.Windows.Forms.ColumnHeader Header1;
		public System.Windows.Forms.ColumnHeader Header2;
		public System.Windows.Forms.ColumnHeader Header3;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.LinkLabel lnkFolder;
		private System.Windows.Forms.LinkLabel lnkSiteMap;
		private System.Windows.Forms.LinkLabel lnkDelete;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.PictureBox pictureBox2;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label lblCount;
		public System.Windows.Forms.Label lblName;
		public System.Windows.Forms.ColumnHeader Header6;
		public System.Windows.Forms.ColumnHeader Header4;
		public System.Windows.Forms.ColumnHeader Header5;
		public System.Windows.Forms.ColumnHeader Header0;
		private System.Windows.Forms.LinkLabel lnkOpen;
		private System.Windows.Forms.SaveFileDialog saveFile;
		private System.Windows.Forms.LinkLabel lnkEdit;
		private System.Windows.Forms.LinkLabel lnkEditGroup;
		private System.Windows.Forms.LinkLabel lnkDeleteAll;
		public ColumnHeader Header7;
		private LinkLabel lnkDontInclude;
		public ContextMenu contextMenu1;
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		private OpenFileDialog openFile1;
		private LinkLabel lnkHelp;
		private LinkLabel lnkAbout;
		private MenuItem menuItem5;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Full path of the last project read by LoadData; the new-project link resets it to empty.
		/// </summary>
		public string LoadedFile = "";
		/// <summary>
		/// Directory part of LoadedFile, keeping its trailing separator, as shown in lblName.
		/// </summary>
		public string LoadedFolder = "";
		/// <summary>
		/// Index of the focused row, refreshed on every selection change of the list.
		/// </summary>
		public int LIndex = 0;
		private MenuItem menuItem6;
		private MenuItem menuItem7;
		private MenuItem menuItem8;
		private MenuItem menuItem9;
		private MenuItem menuItem10;
		/// <summary>
		/// StartUp must run after InitializeComponent, because its colors replace the ones the
		/// designer code has just set.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			StartUp();
		}
		/// <summary>
		/// Disposing the components container also disposes the image list created with it.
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
		/// <summary>
		/// The columns are added as Header0, Header7, Header1 to Header6, so subitem 1 is the Title
		/// column and subitem 2 is Filename, whatever the header field names suggest. The menu
		/// Index values put separators at positions 1, 4 and 6 of the context menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.panelLeft = new System.Windows.Forms.Panel();
			this.lnkAbout = new System.Windows.Forms.LinkLabel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lnkHelp = new System.Windows.Forms.LinkLabel();
			this.lnkDontInclude = new System.Windows.Forms.LinkLabel();
			this.lnkDeleteAll = new System.Windows.Forms.LinkLabel();
			this.lnkEditGroup = new System.Windows.Forms.LinkLabel();
			this.lnkEdit = new System.Windows.Forms.LinkLabel();
			this.lnkOpen = new System.Windows.Forms.LinkLabel();
			this.label19 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.lnkDelete = new System.Windows.Forms.LinkLabel();
			this.lnkSiteMap = new System.Windows.Forms.LinkLabel();
			this.lnkFolder = new System.Windows.Forms.LinkLabel();
			this.lnkFile = new System.Windows.Forms.LinkLabel();
			this.panelRight = new System.Windows.Forms.Panel();
			this.lblName = new System.Windows.Forms.Label();
			this.listView1 = new System.Windows.Forms.ListView();
			this.Header0 = new System.Windows.Forms.ColumnHeader();
			this.Header7 = new System.Windows.Forms.ColumnHeader();
			this.Header1 = new System.Windows.Forms.ColumnHeader();
			this.Header2 = new System.Windows.Forms.ColumnHeader();
			this.Header3 = new System.Windows.Forms.ColumnHeader();
			this.Header4 = new System.Windows.Forms.ColumnHeader();
			this.Header5 = new System.Windows.Forms.ColumnHeader();
			this.Header6 = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.lblCount = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.saveFile = new System.Windows.Forms.SaveFileDialog();
			this.openFile1 = new System.Windows.Forms.OpenFileDialog();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.panelLeft.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelLeft
			// 
			this.panelLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.panelLeft.Controls.Add(this.lnkAbout);
			this.panelLeft.Controls.Add(this.lnkHelp);
			this.panelLeft.Controls.Add(this.lnkDontInclude);
			this.panelLeft.Controls.Add(this.lnkDeleteAll);
			this.panelLeft.Controls.Add(this.lnkEditGroup);
			this.panelLeft.Controls.Add(this.lnkEdit);
			this.panelLeft.Controls.Add(this.lnkOpen);
			this.panelLeft.Controls.Add(this.label19);
			this.panelLeft.Controls.Add(this.pictureBox2);
			this.panelLeft.Controls.Add(this.linkLabel2);
			this.panelLeft.Controls.Add(this.linkLabel1);
			this.panelLeft.Controls.Add(this.lnkDelete);
			this.panelLeft.Controls.Add(this.lnkSiteMap);
			this.panelLeft.Controls.Add(this.lnkFolder);
			this.panelLeft.Controls.Add(this.lnkFile);
			this.panelLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panelLeft.Location = new System.Drawing.Point(0, 0);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(184, 488);
			this.panelLeft.TabIndex = 0;
			// 
			// lnkAbout
			// 
			this.lnkAbout.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkAbout.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkAbout.ImageIndex = 13;
			this.lnkAbout.ImageList = this.imageList1;
			this.lnkAbout.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkAbout.LinkColor = System.Drawing.Color.White;
			this.lnkAbout.Location = new System.Drawing.Point(16, 400);
			this.lnkAbout.Name = "lnkAbout";
			this.lnkAbout.Size = new System.Drawing.Size(80, 16);
			this.lnkAbout.TabIndex = 36;
			this.lnkAbout.TabStop = true;
			this.lnkAbout.Text = "About ...";
			this.lnkAbout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAbout_LinkClicked);
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lnkHelp
			// 
			this.lnkHelp.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkHelp.ImageIndex = 12;
			this.lnkHelp.ImageList = this.imageList1;
			this.lnkHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkHelp.LinkColor = System.Drawing.Color.White;
			this.lnkHelp.Location = new System.Drawing.Point(16, 376);
			this.lnkHelp.Name = "lnkHelp";
			this.lnkHelp.Size = new System.Drawing.Size(72, 16);
			this.lnkHelp.TabIndex = 35;
			this.lnkHelp.TabStop = true;
			this.lnkHelp.Text = "Help ...";
			this.lnkHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
			// 
			// lnkDontInclude
			// 
			this.lnkDontInclude.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkDontInclude.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkDontInclude.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkDontInclude.ImageIndex = 11;
			this.lnkDontInclude.ImageList = this.imageList1;
			this.lnkDontInclude.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkDontInclude.LinkColor = System.Drawing.Color.White;
			this.lnkDontInclude.Location = new System.Drawing.Point(16, 184);
			this.lnkDontInclude.Name = "lnkDontInclude";
			this.lnkDontInclude.Size = new System.Drawing.Size(120, 16);
			this.lnkDontInclude.TabIndex = 34;
			this.lnkDontInclude.TabStop = true;
			this.lnkDontInclude.Text = "Dont Include File";
			this.lnkDontInclude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkDontInclude.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDontInclude_LinkClicked);
			// 
			// lnkDeleteAll
			// 
			this.lnkDeleteAll.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkDeleteAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkDeleteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkDeleteAll.ImageIndex = 10;
			this.lnkDeleteAll.ImageList = this.imageList1;
			this.lnkDeleteAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkDeleteAll.LinkColor = System.Drawing.Color.White;
			this.lnkDeleteAll.Location = new System.Drawing.Point(16, 232);
			this.lnkDeleteAll.Name = "lnkDeleteAll";
			this.lnkDeleteAll.Size = new System.Drawing.Size(112, 16);
			this.lnkDeleteAll.TabIndex = 32;
			this.lnkDeleteAll.TabStop = true;
			this.lnkDeleteAll.Text = "Delete All Files";
			this.lnkDeleteAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkDeleteAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDeleteAll_LinkClicked);
			// 
			// lnkEditGroup
			// 
			this.lnkEditGroup.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkEditGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkEditGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkEditGroup.ImageIndex = 2;
			this.lnkEditGroup.ImageList = this.imageList1;
			this.lnkEditGroup.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkEditGroup.LinkColor = System.Drawing.Color.White;
			this.lnkEditGroup.Location = new System.Drawing.Point(16, 296);
			this.lnkEditGroup.Name = "lnkEditGroup";
			this.lnkEditGroup.Size = new System.Drawing.Size(136, 16);
			this.lnkEditGroup.TabIndex = 31;
			this.lnkEditGroup.TabStop = true;
			this.lnkEditGroup.Text = "Add/Delete Groups";
			this.lnkEditGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkEditGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEditGroup_LinkClicked);
			// 
			// lnkEdit
			// 
			this.lnkEdit.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkEdit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkEdit.ImageIndex = 9;
			this.lnkEdit.ImageList = this.imageList1;
			this.lnkEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkEdit.LinkColor = System.Drawing.Color.White;
			this.lnkEdit.Location = new System.Drawing.Point(16, 272);
			this.lnkEdit.Name = "lnkEdit";
			this.lnkEdit.Size = new System.Drawing.Size(114, 16);
			this.lnkEdit.TabIndex = 30;
			this.lnkEdit.TabStop = true;
			this.lnkEdit.Text = "Edit File Details";
			this.lnkEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEdit_LinkClicked);
			// 
			// lnkOpen
			// 
			this.lnkOpen.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkOpen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkOpen.ImageIndex = 8;
			this.lnkOpen.ImageList = this.imageList1;
			this.lnkOpen.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkOpen.LinkColor = System.Drawing.Color.White;
			this.lnkOpen.Location = new System.Drawing.Point(16, 64);
			this.lnkOpen.Name = "lnkOpen";
			this.lnkOpen.Size = new System.Drawing.Size(103, 16);
			this.lnkOpen.TabIndex = 29;
			this.lnkOpen.TabStop = true;
			this.lnkOpen.Text = "Open Project";
			this.lnkOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkOpen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpen_LinkClicked);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Blue;
			this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(8, 8);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(112, 16);
			this.label19.TabIndex = 28;
			this.label19.Text = "Action :";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Blue;
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(184, 32);
			this.pictureBox2.TabIndex = 27;
			this.pictureBox2.TabStop = false;
			// 
			// linkLabel2
			// 
			this.linkLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.linkLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel2.ImageIndex = 5;
			this.linkLabel2.ImageList = this.imageList1;
			this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel2.LinkColor = System.Drawing.Color.White;
			this.linkLabel2.Location = new System.Drawing.Point(16, 88);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(100, 16);
			this.linkLabel2.TabIndex = 26;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Save Project";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.linkLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel1.ImageIndex = 4;
			this.linkLabel1.ImageList = this.imageList1;
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.LinkColor = System.Drawing.Color.White;
			this.linkLabel1.Location = new System.Drawing.Point(16, 40);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(136, 16);
			this.linkLabel1.TabIndex = 25;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Create New Project";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// lnkDelete
			// 
			this.lnkDelete.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkDelete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkDelete.ImageIndex = 6;
			this.lnkDelete.ImageList = this.imageList1;
			this.lnkDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkDelete.LinkColor = System.Drawing.Color.White;
			this.lnkDelete.Location = new System.Drawing.Point(16, 208);
			this.lnkDelete.Name = "lnkDelete";
			this.lnkDelete.Size = new System.Drawing.Size(125, 16);
			this.lnkDelete.TabIndex = 24;
			this.lnkDelete.TabStop = true;
			this.lnkDelete.Text = "Delete Single File";
			this.lnkDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDelete_LinkClicked);
			// 
			// lnkSiteMap
			// 
			this.lnkSiteMap.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkSiteMap.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkSiteMap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkSiteMap.ImageIndex = 3;
			this.lnkSiteMap.ImageList = this.imageList1;
			this.lnkSiteMap.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkSiteMap.LinkColor = System.Drawing.Color.White;
			this.lnkSiteMap.Location = new System.Drawing.Point(16, 336);
			this.lnkSiteMap.Name = "lnkSiteMap";
			this.lnkSiteMap.Size = new System.Drawing.Size(120, 16);
			this.lnkSiteMap.TabIndex = 23;
			this.lnkSiteMap.TabStop = true;
			this.lnkSiteMap.Text = "Create Site Map";
			this.lnkSiteMap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkSiteMap.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSiteMap_LinkClicked);
			// 
			// lnkFolder
			// 
			this.lnkFolder.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkFolder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkFolder.ImageIndex = 1;
			this.lnkFolder.ImageList = this.imageList1;
			this.lnkFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkFolder.LinkColor = System.Drawing.Color.White;
			this.lnkFolder.Location = new System.Drawing.Point(16, 136);
			this.lnkFolder.Name = "lnkFolder";
			this.lnkFolder.Size = new System.Drawing.Size(128, 16);
			this.lnkFolder.TabIndex = 22;
			this.lnkFolder.TabStop = true;
			this.lnkFolder.Text = "Add Whole Folder";
			this.lnkFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFolder_LinkClicked);
			// 
			// lnkFile
			// 
			this.lnkFile.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lnkFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkFile.ImageIndex = 0;
			this.lnkFile.ImageList = this.imageList1;
			this.lnkFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkFile.LinkColor = System.Drawing.Color.White;
			this.lnkFile.Location = new System.Drawing.Point(16, 160);
			this.lnkFile.Name = "lnkFile";
			this.lnkFile.Size = new System.Drawing.Size(112, 16);
			this.lnkFile.TabIndex = 21;
			this.lnkFile.TabStop = true;
			this.lnkFile.Text = "Add Single File";
			this.lnkFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFile_LinkClicked);
			// 
			// panelRight
			// 
			this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelRight.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelRight.Controls.Add(this.lblName);
			this.panelRight.Controls.Add(this.listView1);
			this.panelRight.Controls.Add(this.lblCount);
			this.panelRight.Controls.Add(this.pictureBox1);
			this.panelRight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panelRight.Location = new System.Drawing.Point(192, 8);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(568, 472);
			this.panelRight.TabIndex = 1;
			// 
			// lblName
			// 
			this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblName.BackColor = System.Drawing.Color.Blue;
			this.lblName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.ForeColor = System.Drawing.Color.White;
			this.lblName.Location = new System.Drawing.Point(168, 8);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(368, 16);
			this.lblName.TabIndex = 3;
			this.lblName.Text = "[ Folder : ]";
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.Header0,
																						 this.Header7,
																						 this.Header1,
																						 this.Header2,
																						 this.Header3,
																						 this.Header4,
																						 this.Header5,
																						 this.Header6});
			this.listView1.ContextMenu = this.contextMenu1;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(8, 40);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(552, 424);
			this.listView1.TabIndex = 2;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// Header0
			// 
			this.Header0.Text = "No";
			this.Header0.Width = 45;
			// 
			// Header7
			// 
			this.Header7.Text = "Title";
			this.Header7.Width = 148;
			// 
			// Header1
			// 
			this.Header1.Text = "Filename";
			this.Header1.Width = 191;
			// 
			// Header2
			// 
			this.Header2.Text = "Group";
			this.Header2.Width = 118;
			// 
			// Header3
			// 
			this.Header3.Text = "Location  ( \\ = Top Folder)";
			this.Header3.Width = 178;
			// 
			// Header4
			// 
			this.Header4.Text = "Size (kb)";
			this.Header4.Width = 68;
			// 
			// Header5
			// 
			this.Header5.Text = "Extension";
			this.Header5.Width = 67;
			// 
			// Header6
			// 
			this.Header6.Text = "Description";
			this.Header6.Width = 257;
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItem1,
																						 this.menuItem6,
																						 this.menuItem2,
																						 this.menuItem5,
																						 this.menuItem8,
																						 this.menuItem7,
																						 this.menuItem3,
																						 this.menuItem4});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Edit Details";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 1;
			this.menuItem6.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.Text = "Include/Exclude Single File";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "Include/Exclude Whole Folder";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 6;
			this.menuItem3.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 7;
			this.menuItem4.Text = "Delete File";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// lblCount
			// 
			this.lblCount.BackColor = System.Drawing.Color.Blue;
			this.lblCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCount.ForeColor = System.Drawing.Color.White;
			this.lblCount.Location = new System.Drawing.Point(8, 8);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(136, 16);
			this.lblCount.TabIndex = 1;
			this.lblCount.Text = "Indexed Files  [ 0 ]";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.Color.Blue;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(568, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// openFile
			// 
			this.openFile.Filter = "Easy Indexer Files (.IND)|*.IND";
			this.openFile.Title = "Open Project";
			// 
			// saveFile
			// 
			this.saveFile.Filter = "Easy Indexer Files|*.IND";
			this.saveFile.Title = "Project saver ...";
			// 
			// openFile1
			// 
			this.openFile1.Title = "Add Single File :";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 5;
			this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem9,
																					  this.menuItem10});
			this.menuItem7.Text = "Copy Down ...";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 4;
			this.menuItem8.Text = "-";
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 0;
			this.menuItem9.Text = "Group";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 1;
			this.menuItem10.Text = "Description";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(768, 486);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.panelLeft);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Easy Site Indexer";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.panelLeft.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Windows Forms and the common file and folder dialogs need a single-threaded apartment;
		/// Application.Run pumps messages until the form closes.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}
		/// <summary>
		/// The blue 48,106,197 set here is also the start color of the gradient bands drawn in
		/// Form1_Paint, so the bands and headers match.
		/// </summary>
		public void StartUp()
		{
			this.panelRight.BackColor = Color.FromArgb(216,228,248);
			this.pictureBox1.BackColor = Color.FromArgb(48,106,197);
			this.pictureBox2.BackColor = Color.FromArgb(48,106,197);
			this.label19.BackColor = Color.FromArgb(48,106,197);
			this.lblCount.BackColor = Color.FromArgb(48,106,197);
			this.lblName.BackColor = Color.FromArgb(48,106,197);
			this.panelLeft.BackColor = Color.FromArgb(140, 170, 230) ;
		}

		/// <summary>
		/// Five 7-pixel bands are painted across the left panel between groups of links, for
		/// example at y 115, between Save Project at 88 and Add Whole Folder at 136. The 90-degree
		/// angle makes each band fade from blue at the top to the panel color at the bottom.
		/// </summary>
		private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = this.panelLeft.CreateGraphics();

			Rectangle r1 = new Rectangle(0, 115, 185, 7);
			LinearGradientBrush l1 = new LinearGradientBrush(r1, Color.FromArgb(48,106,197), this.panelLeft.BackColor, 90f);
			g.FillRectangle(l1, r1);

			Rectangle r2 = new Rectangle(0, 255, 185, 7);
			LinearGradientBrush l2 = new LinearGradientBrush(r2, Color.FromArgb(48,106,197), this.panelLeft.BackColor, 90f);
			g.FillRectangle(l2, r2);

			Rectangle r3 = new Rectangle(0, 320, 185, 7);
			LinearGradientBrush l3 = new LinearGradientBrush(r3, Color.FromArgb(48,106,197), this.panelLeft.BackColor, 90f);
			g.FillRectangle(l3, r3);

			Rectangle r4 = new Rectangle(0, 360, 185, 7);
			LinearGradientBrush l4 = new LinearGradientBrush(r4, Color.FromArgb(48,106,197), this.panelLeft.BackColor, 90f);
			g.FillRectangle(l4, r4);

			Rectangle r5 = new Rectangle(0, 425, 185, 7);
			LinearGradientBrush l5 = new LinearGradientBrush(r5, Color.FromArgb(48,106,197), this.panelLeft.BackColor, 90f);
			g.FillRectangle(l5, r5);

			// A one-pixel dark blue line at x 183 marks the right edge of the 184-pixel-wide
			// panel.
			Pen p = new Pen(Color.DarkBlue,1);
			g.DrawLine(p,183,0,183,this.panelLeft.Height);
			p.Dispose();
		}

		private void lnkFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Clearing FileName stops the dialog from preselecting the previously added file.
			this.openFile1.FileName = "";
			if (this.openFile1.ShowDialog() == DialogResult.OK)
			{
				// A single file is always placed at location "\", the top folder.
				AddFile(new FileInfo(this.openFile1.FileName), "\\");
			}
			else
			{
				MessageBox.Show("You did not select a file to add to the project","Error Adding :",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Adds one file as a row of the list, at the given location ("\\" = top folder).
		/// </summary>
		public void AddFile(FileInfo fInfo, string location)
		{
			// The title is the name with its extension removed: for "index.html", Extension
			// ".html" has length 5, so Remove(5, 5) leaves "index". A file without an extension
			// has an empty Extension and keeps its whole name.
			System.Int32 iLength = fInfo.Extension.Length;
			System.String sFileName = fInfo.Name.Remove(fInfo.Name.Length - iLength, iLength);
			// The number is the row count before the add plus one, so rows added after three
			// existing ones get 4.
			ListViewItem lItem = this.listView1.Items.Add(Convert.ToString(this.listView1.Items.Count+1));
			lItem.SubItems.Add(sFileName);											// filename not ext
			lItem.SubItems.Add(fInfo.Name);											// filename
			// Every new row starts in group "Main", with an empty description.
			lItem.SubItems.Add("Main");												// group
			lItem.SubItems.Add(location);											// location
			// FileInfo.Length is the size in bytes; the column shows kb, rounded up.
			lItem.SubItems.Add(Convert.ToString((fInfo.Length + 1023) / 1024));		// size
			lItem.SubItems.Add(fInfo.Extension);									// extension
			lItem.SubItems.Add("");													// description
			this.lblCount.Text = "Indexed Files  [ " + this.listView1.Items.Count + " ]";
		}

		private void lnkFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The folder window is shown non-modally, so this handler returns at once.
			Form frm = new FolderAdd();
			frm.Show();
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The question is asked only when the list has rows; answering No sets Cancel and
			// keeps the window open. Nothing is saved here.
			if (this.listView1.Items.Count >= 1)
			{
				DialogResult dialogresult = MessageBox.Show("You have items in the list, are you sure you want to exit ?","Exit :",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (dialogresult == DialogResult.Yes) {}
				else
					e.Cancel=true;
			}
		}

		/// <summary>
		/// Writes one line per row: subitems 1 to 7 joined by commas, then "True" or "False" from
		/// the row font's strikeout. For example, a row added by AddFile could give
		/// "index,index.html,Main,\,1,.html,,False".
		/// </summary>
		public void SaveData()
		{
			string strFilename = "";
			this.saveFile.FileName = "Data.IND";
			if(this.saveFile.ShowDialog()==DialogResult.OK)
			{
				strFilename = this.saveFile.FileName;
			}
			else
			{
				// Cancelling the dialog writes nothing and leaves the list as it is.
				MessageBox.Show("You have not chosen a folder to save the Data.IND file, please try again.","Save Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if (File.Exists(strFilename) == true)
			{
				// On No, the method ends without writing and without any message.
				DialogResult result = MessageBox.Show(this,"This file allready exists, would you like to override it??","File Exists :",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					File.Delete(strFilename);
					StreamWriter sw = File.CreateText(strFilename);
					try
					{//the writer is closed below even when a list row throws
					for(int i=0; i<=this.listView1.Items.Count-1; i++)
					{
						string Col1 = this.listView1.Items[i].SubItems[1].Text;
						string Col2 = this.listView1.Items[i].SubItems[2].Text;
						string Col3 = this.listView1.Items[i].SubItems[3].Text;
						string Col4 = this.listView1.Items[i].SubItems[4].Text;	
						string Col5 = this.listView1.Items[i].SubItems[5].Text;
						string Col6 = this.listView1.Items[i].SubItems[6].Text;	
						string Col7 = this.listView1.Items[i].SubItems[7].Text;	
						string curStrike = "False";
						if (this.listView1.Items[i].Font.Strikeout)
							curStrike = "True";
						else
							curStrike = "False";
						sw.WriteLine(Col1+","+Col2+","+Col3+","+Col4+","+Col5+","+Col6+","+Col7+","+curStrike);
					}
					sw.Flush();
					}
					finally
					{
					sw.Close();
					}
					MessageBox.Show("The project has been saved to : " + strFilename,"Save Data :",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
				}
			}
			else
			{
				// This branch is reached when the chosen file does not exist yet; it writes the
				// same line format as the overwrite branch.
				StreamWriter sw = File.CreateText(strFilename);
				try
				{//the writer is closed below even when a list row throws
				for(int i=0; i<=this.listView1.Items.Count-1; i++)
				{
					string Col1 = this.listView1.Items[i].SubItems[1].Text;
					string Col2 = this.listView1.Items[i].SubItems[2].Text;
					string Col3 = this.listView1.Items[i].SubItems[3].Text;
					string Col4 = this.listView1.Items[i].SubItems[4].Text;	
					string Col5 = this.listView1.Items[i].SubItems[5].Text;
					string Col6 = this.listView1.Items[i].SubItems[6].Text;	
					string Col7 = this.listView1.Items[i].SubItems[7].Text;	
					string curStrike = "False";
					if (this.listView1.Items[i].Font.Strikeout)
						curStrike = "True";
					else
						curStrike = "False";
					sw.WriteLine(Col1+","+Col2+","+Col3+","+Col4+","+Col5+","+Col6+","+Col7+","+curStrike);
				}
				sw.Flush();
				}
				finally
				{
				sw.Close();
				}
				MessageBox.Show("The project has been saved to : " + strFilename,"Save Data :",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Reads a file written by SaveData back into the list; the list is cleared only after the
		/// dialog returns OK, so cancelling keeps the current rows.
		/// </summary>
		public void LoadData()
		{
			try{
				this.openFile.FileName = "";
				if(this.openFile.ShowDialog() == DialogResult.OK)
				{
					this.listView1.Items.Clear();
					// After Clear the count is 0, so numbering restarts at 1.
					int I = this.listView1.Items.Count+1;

					// Folder Name :
					LoadedFile = this.openFile.FileName;
					// The path is split on backslashes and on the platform separator, and the last
					// piece is the file name. For "C:\Sites\Data.IND", removing the 8 characters
					// of "Data.IND" leaves LoadedFolder "C:\Sites\".
					char [] cDelimiter = {'\\', Path.DirectorySeparatorChar};
					string [] strWords = LoadedFile.Split(cDelimiter);
					int iCounter = strWords.Length;

					int iLength;
					iLength = strWords[iCounter-1].Length;
					LoadedFolder = LoadedFile.Remove(LoadedFile.Length - iLength,iLength);

					// Read the file
					using(StreamReader sr = new StreamReader(LoadedFile))
					{
						System.String line="";

						// Read and display and store each line within the file
						while ((line = sr.ReadLine()) != null) 
						{
							char[] del = {','};
							// words[0] to words[6] become subitems 1 to 7 and words[7] is the
							// excluded flag. A line with fewer than eight fields throws at the
							// missing index; the catch below reports it, and the rows already read
							// stay in the list.
							string [] words = line.Split(del);
							
							ListViewItem lv = this.listView1.Items.Add(Convert.ToString(I));
							lv.SubItems.Add(words[0]);					// title
							lv.SubItems.Add(words[1]);					// filename
							lv.SubItems.Add(words[2]);					// group
							lv.SubItems.Add(words[3]);					// location
							lv.SubItems.Add(words[4]);					// size
							lv.SubItems.Add(words[5]);					// extension
							lv.SubItems.Add(words[6]);					// description
							int tIndex = this.listView1.Items.Count-1;
							// Only the exact text "True" marks a row as excluded; any other value
							// loads as regular black.
							if (words[7] == "True"){
								this.listView1.Items[tIndex].Font = new Font(this.Font,FontStyle.Strikeout);
								this.listView1.Items[tIndex].ForeColor = Color.Red;}
							else{
								this.listView1.Items[tIndex].Font = new Font(this.Font,FontStyle.Regular);
								this.listView1.Items[tIndex].ForeColor = Color.Black;
							}
							I = I + 1;
						}
					}

					// Update Details :
					this.lblCount.Text = "Indexed Files  [ " + Convert.ToString(I-1) + " ]";
					this.lblName.Text = "[ Folder : " + LoadedFolder + " ]";
				}
			}
			catch(Exception ex)
			{
				// Any failure, including a file that cannot be opened, ends here before the labels
				// are updated.
				MessageBox.Show("The file could not be fully loaded, the reason is : " + ex.Message);
				return;
			}
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			SaveData();
		}

		/// <summary>
		/// Confirmation is asked only when rows exist; LoadData can still be cancelled at its own
		/// dialog.
		/// </summary>
		private void lnkOpen_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.listView1.Items.Count >= 1)
			{
				DialogResult result = MessageBox.Show("You currenttly have a project active, would you like to load the project ?","Open Project :",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
					LoadData();
				else
					return;
			}
			else
				LoadData();
		}

		/// <summary>
		/// Resets the project state: rows, LoadedFile, LoadedFolder and both labels. When the list
		/// has rows, the user is asked first.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.listView1.Items.Count >= 1)
			{
				DialogResult result = MessageBox.Show("You currenttly have a project active, would you like to load a new project now ?","New Project :",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					this.listView1.Items.Clear();
					LoadedFolder = "";
					LoadedFile = "";
					this.lblCount.Text = "Indexed Files  [ 0 ]";
					this.lblName.Text = "[ Folder : ]";
				}
				else
					return;
			}
			else
			{
				this.listView1.Items.Clear();
				LoadedFolder = "";
				LoadedFile = "";
				this.lblCount.Text = "Indexed Files  [ 0 ]";
				this.lblName.Text = "[ Folder : ]";
			}
		}

		private void lnkDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DeleteFile();
		}

		/// <summary>
		/// Deletes the focused row after confirmation. The message shows subitem 0, the row number,
		/// and subitem 1, the title column.
		/// </summary>
		public void DeleteFile()
		{
			if (this.listView1.Items.Count == 0)
				MessageBox.Show("There are no rows available to delete at this time.","Delete Error :",MessageBoxButtons.OK,MessageBoxIcon.Error);
			else
			{
				int i = this.listView1.FocusedItem.Index;
				DialogResult result = MessageBox.Show("Are you sure you want to delete entry : \r\n\n"+
					" No : "+this.listView1.Items[i].SubItems[0].Text + " \r\n"+
					" Filename : "+this.listView1.Items[i].SubItems[1].Text,
					"Delete Item",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					this.listView1.Items[i].Remove();
					MessageBox.Show("Item deleted","Deleted :",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Unlike the new-project link, this clears only the rows and labels; LoadedFile and
		/// LoadedFolder keep their values.
		/// </summary>
		private void lnkDeleteAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.listView1.Items.Count >= 1)
			{
				DialogResult result = MessageBox.Show("Are you sure you want to delete all the entries in the listview now ?","Delete All :",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					this.listView1.Items.Clear();
					this.lblCount.Text = "Indexed Files  [ 0 ]";
					this.lblName.Text = "[ Folder : ]";
				}
			}
			else
				MessageBox.Show("There are no items in the project to delete yet.","Delete Error :",MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}

		private void lnkEdit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			LoadEdit();
		}

		/// <summary>
		/// Fills a new FrmEdit with subitems 1 to 7 of the focused row and fills its group list
		/// from Options\Groups.DAT under the application folder. A missing Groups.DAT makes the
		/// StreamReader throw, and nothing in this method catches it.
		/// </summary>
		public void LoadEdit()
		{
			if (this.listView1.Items.Count < 1 || this.listView1.FocusedItem == null)
				MessageBox.Show("No item");
			else
			{
				FrmEdit frmedit = new FrmEdit();
				int i = this.listView1.FocusedItem.Index;

				// Set Text :
				frmedit.txtTitle.Text = this.listView1.Items[i].SubItems[1].Text;
				frmedit.txtName.Text = this.listView1.Items[i].SubItems[2].Text;
				frmedit.txtGroup.Text = this.listView1.Items[i].SubItems[3].Text;
				frmedit.txtLocation.Text = this.listView1.Items[i].SubItems[4].Text;
				frmedit.txtSize.Text = this.listView1.Items[i].SubItems[5].Text;
				frmedit.txtExt.Text = this.listView1.Items[i].SubItems[6].Text;
				frmedit.txtDescription.Text = this.listView1.Items[i].SubItems[7].Text;

				// Load combo box :
				frmGroup frm = new frmGroup();
				frm.cmbGroup.Items.Clear();
				string fStrName = Application.StartupPath + "\\Options\\Groups.DAT";
				using(StreamReader sr = new StreamReader(fStrName)) 
				{
					System.String line="";
					while ((line = sr.ReadLine()) != null) 
					{
						// Groups.DAT holds one group name per line.
						frm.cmbGroup.Items.Add(line);
					}
				}				
				// Selecting each index in turn makes the combo's Text that entry, which is then
				// copied to the edit form.
				for (int loop=0; loop <= frm.cmbGroup.Items.Count-1; loop++)
				{
					frm.cmbGroup.SelectedIndex = loop;
					frmedit.cmbGroup.Items.Add(frm.cmbGroup.Text);
				}
				// Setting Text directly shows the row's group even when it is not one of the
				// listed entries.
				frmedit.cmbGroup.Text = this.listView1.Items[i].SubItems[3].Text;

				// Show the form :
				frmedit.Show();
			}
		}

		private void lnkEditGroup_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Form frm = new frmGroup();
			frm.Show();
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LIndex = this.listView1.FocusedItem.Index;
		}

		private void lnkDontInclude_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			CheckUncheck();
		}

		/// <summary>
		/// Acts only when exactly one row is selected, and flips it between red strikeout
		/// (excluded) and black regular, the two states SaveData writes as True and False. With
		/// several rows selected nothing happens and no message is shown. Any exception is
		/// swallowed by the empty catch.
		/// </summary>
		public void CheckUncheck()
		{
			try	
			{
				if (this.listView1.SelectedItems.Count  == 1)
				{
					if (this.listView1.FocusedItem.Font.Strikeout)
					{
						this.listView1.FocusedItem.Font= new Font(this.Font,FontStyle.Regular);
						this.listView1.FocusedItem.ForeColor = Color.Black;
					}
					else
					{
						this.listView1.FocusedItem.Font= new Font(this.Font,FontStyle.Strikeout);
						this.listView1.FocusedItem.ForeColor = Color.Red;
					}
				}
				else if (this.listView1.SelectedItems.Count  == 0)
					MessageBox.Show("You have not selected an item to uncheck / check","Error :",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			catch {}
		}

		private void lnkSiteMap_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The export window is shown non-modally.
			Form frm = new frmExport();
			frm.Show();
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			LoadEdit();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			CheckUncheck();
		}

		/// <summary>
		/// Double-clicking a row opens the same editor as the Edit File Details link.
		/// </summary>
		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			LoadEdit();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			DeleteFile();
		}

		private void lnkAbout_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Form frm = new frmAbout();
			frm.Show();
		}

		private void lnkHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A fixed message is shown; no help file is opened.
			MessageBox.Show("There is currently no help files, but if you have any problems please email at : \r\n\r\n contact@support.example","Help :",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// Toggles every row whose location (subitem 4) equals the focused row's location, each row
		/// on its own. For example, in "\docs" an excluded row A and an included row B become
		/// included A and excluded B.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			int I=0;
			string lText = this.listView1.FocusedItem.SubItems[4].Text;
			while (I != this.listView1.Items.Count)
			{
				if (this.listView1.Items[I].SubItems[4].Text == lText)
				{
					if (this.listView1.Items[I].Font.Strikeout)
					{
						this.listView1.Items[I].Font = new Font(this.Font,FontStyle.Regular);
						this.listView1.Items[I].ForeColor = Color.Black;
					}
					else
					{
						this.listView1.Items[I].Font = new Font(this.Font,FontStyle.Strikeout);
						this.listView1.Items[I].ForeColor = Color.Red;
					}
				}
				I++;
			}
		}

		/// <summary>
		/// Copies the focused row's group (subitem 3) to every row with the same location, the
		/// focused row included.
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			int I=0;
			string lText = this.listView1.FocusedItem.SubItems[4].Text;
			string curGroup = this.listView1.FocusedItem.SubItems[3].Text;
			while (I != this.listView1.Items.Count)
			{
				if (this.listView1.Items[I].SubItems[4].Text == lText)
				{
					this.listView1.Items[I].SubItems[3].Text = curGroup;
				}
				I++;
			}		
		}

		/// <summary>
		/// Copies the focused row's description (subitem 7) to every row with the same location,
		/// the same way as the group copy above.
		/// </summary>
		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			int I=0;
			string lText = this.listView1.FocusedItem.SubItems[4].Text;
			string curDesc = this.listView1.FocusedItem.SubItems[7].Text;
			while (I != this.listView1.Items.Count)
			{
				if (this.listView1.Items[I].SubItems[4].Text == lText)
				{
					this.listView1.Items[I].SubItems[7].Text = curDesc;
				}
				I++;
			}		
		}
	}
}
