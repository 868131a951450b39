/*
 * These tests drive the indexer's forms as a user would, through the Ui helpers. Each test opens a
 * project from .IND lines, clicks links and buttons on Form1 and its dialogs, and queues answers
 * for the modal dialogs those clicks open. It then checks the files the program writes
 * (SiteMap.htm, an exported .IND, Groups.DAT) or the main list's state. Answers must be queued
 * before the click that opens their dialogs, because the timer answers dialogs while that click is
 * still running.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyHTMLIndexer.Tests
{
	public class FormsTests : Ui
	{
		/// <summary>
		/// Uses the same column layout as A, B and C. Its folder \docs\ and its description reach
		/// the map as docs\d.htm and " - about d".
		/// </summary>
		const string D = "d,d.htm,Main,\\docs\\,1,.htm,about d,False";

		/// <summary>
		/// Picks Dir in the folder browser so lnkFolder can fill the export location. The first OK
		/// accepts that browser and the second answers the dialog cmdExport shows. When byGroup is
		/// false, rbtList is checked.
		/// </summary>
		string Export(bool byGroup)
		{
			Click(Main, "lnkSiteMap");
			frmExport export = Open<frmExport>();
			Field<FolderBrowserDialog>(export, "folderBrowser").SelectedPath = Dir;
			Answers("OK", "OK");
			Click(export, "lnkFolder");
			Get<RadioButton>(export, "rbtList").Checked = !byGroup;
			Click(export, "cmdExport");
			return File.ReadAllText(Path.Combine(Dir, "SiteMap.htm"));
		}

		[Fact]
		public void SiteMapByGroupWritesEachGroupsIncludedRows()
		{
			Project(A, B, C, D);
			string map = Export(true);
			// Only a and d sit under Main. B is left out because its last column is True, and no
			// stylesheet link is written when none was picked.
			Assert.Contains("</blockquote><b>Main</b><br><blockquote>\n<a href=\"a.htm\" >a</a>\n<br>\n<a href=\"docs\\d.htm\" >d</a>\n - <i>about d</i>\n<br>\n</blockquote></blockquote>\n</font></p>", map);
			Assert.DoesNotContain("b.htm", map);
			Assert.DoesNotContain("c.htm", map);
			Assert.DoesNotContain("<link", map);
		}

		[Fact]
		public void SiteMapInListOrderWritesHeaderFooterCssAndImageWhenSet()
		{
			Project(C, B, A);
			Click(Main, "lnkSiteMap");
			frmExport export = Open<frmExport>();
			// Answers are used in click order: site.css goes to the dialog lnkFile opens, and
			// dot.gif to the one cmdOpenPic opens.
			Answers(File1("site.css", 1), File1("dot.gif", 1));
			Click(export, "lnkFile");
			Click(export, "cmdOpenPic");
			Click(export, "linkLabel1");
			Get<TextBox>(export, "txtHeader").Text = "Welcome";
			Get<CheckBox>(export, "ckbDescription").Checked = false;
			Get<TextBox>(export, "txtLocation").Text = Dir;
			Get<RadioButton>(export, "rbtList").Checked = true;
			Answers("OK");
			Click(export, "cmdExport");

			string map = File.ReadAllText(Path.Combine(Dir, "SiteMap.htm"));
			Assert.StartsWith("<html><head>\n<link rel=stylesheet type=text/css href=\"site.css\" >\n", map);
			// Rows keep project order, c then a, each with the picked image. Descriptions are
			// dropped because ckbDescription is unchecked.
			Assert.Contains("<font face=Arial size=2>Welcome</font></p>\n<blockquote><blockquote><p align=Left><font face=Arial size=2>\n"
				+ "<img src=\"dot.gif\" >  <a href=\"docs\\c.htm\" >c</a>\n<br>\n<img src=\"dot.gif\" >  <a href=\"a.htm\" >a</a>\n<br>\n"
				+ "<br></blockquote></blockquote><p align=Left><font face=Arial size=2>Created : ", map);
			Assert.DoesNotContain("about c", map);
			Assert.DoesNotContain("b.htm", map);
		}

		[Fact]
		public void EditDetailsWritesTheRowItWasOpenedOn()
		{
			Project(A, C);
			Pick(0);
			Click(Main, "lnkEdit");
			FrmEdit edit = Open<FrmEdit>();
			Assert.Equal("a", edit.txtTitle.Text);
			Assert.Equal("Main", edit.cmbGroup.Items[0]);
			// Moving the selection after the dialog opens shows that the save still goes to row 0,
			// the row selected when Edit Details was clicked.
			Pick(1);
			edit.txtTitle.Text = "Home";
			edit.cmbGroup.Text = "Docs";
			edit.txtDescription.Text = "start page";
			Click(edit, "cmdSave");
			Assert.True(edit.IsDisposed);

			string ind = Path.Combine(Dir, "Out.IND");
			Answers(ind, "OK");
			Click(Main, "linkLabel2");
			// Exporting through linkLabel2 shows row a rewritten with the new title, group and
			// description, while C is unchanged.
			Assert.Equal(new[] { "Home,a.htm,Docs,\\,1,.htm,start page,False", C }, File.ReadAllLines(ind));
		}

		[Fact]
		public void EditDetailsCancelWritesNothingAndAnEmptyListHasNoItem()
		{
			// With no rows, lnkEdit shows one message with an empty caption instead of opening
			// FrmEdit.
			Answers("OK");
			Click(Main, "lnkEdit");
			Assert.Equal(new[] { "" }, Seen);

			Project(A);
			Pick(0);
			Menu("Edit Details");
			FrmEdit edit = Open<FrmEdit>();
			edit.txtTitle.Text = "Home";
			Click(edit, "cmdCancel");
			Assert.Equal("a", Main.listView1.Items[0].SubItems[1].Text);
		}

		[Fact]
		public void GroupsAreAddedAndDeletedInGroupsDat()
		{
			// Groups.DAT lives beside the program and is shared by every run, so it is restored in
			// finally.
			string dat = Application.StartupPath + "/Options/Groups.DAT";
			string before = File.ReadAllText(dat);
			try
			{
				Click(Main, "lnkEditGroup");
				frmGroup groups = Open<frmGroup>();
				Answers("OK");
				Click(groups, "cmdAdd");
				Assert.Equal(new[] { "Error Adding :" }, Seen);
				Assert.Equal(before, File.ReadAllText(dat));

				Get<TextBox>(groups, "txtGroup").Text = "Docs";
				Click(groups, "cmdAdd");
				Assert.Equal(new[] { "Main", "Docs" }, File.ReadAllLines(dat));
				// A new frmGroup reads the file again, so its combo box lists the added group.
				Assert.Equal(new object[] { "Main", "Docs" }, new frmGroup().cmbGroup.Items.Cast<object>());

				groups.cmbGroup.SelectedIndex = 0;
				Click(groups, "cmdDelete");
				Assert.Equal(new[] { "Docs" }, File.ReadAllLines(dat));
			}
			finally
			{
				File.WriteAllText(dat, before);
			}
		}

		[Fact]
		public void AddWholeFolderIndexesSubfoldersRelativeToIt()
		{
			string site = Path.Combine(Dir, "site");
			File1("site/a.htm", 1);
			// A file of 3000 bytes shows 3 in the size column of Row(1).
			File1("site/b.htm", 3000);
			File1("site/sub/c.htm", 1);
			Click(Main, "lnkFolder");
			FolderAdd add = Open<FolderAdd>();
			Field<FolderBrowserDialog>(add, "folderBrowser").SelectedPath = site;
			Answers("OK");
			Click(add, "lnkFolder");
			Click(add, "cmdAdd");

			Assert.Equal("2|b|b.htm|Main|\\|3|.htm||", Row(1));
			Assert.Equal("\\sub\\", Main.listView1.Items[2].SubItems[4].Text);
			Assert.Equal("Indexed Files  [ 3 ]", Main.lblCount.Text);
			Assert.Equal(site, Main.LoadedFolder);
			Assert.Equal("[ Folder : " + site + " ]", Main.lblName.Text);
			// Links are written relative to the added folder, so the subfolder file becomes
			// sub\c.htm.
			Assert.Contains("<a href=\"a.htm\" >a</a>\n<br>\n <a href=\"b.htm\" >b</a>\n<br>\n <a href=\"sub\\c.htm\" >c</a>", Export(false));
		}

		[Fact]
		public void AddWholeFolderRefusesAMissingOrEmptyFolder()
		{
			Click(Main, "lnkFolder");
			FolderAdd add = Open<FolderAdd>();
			// First a folder that does not exist, then Dir, which has no files yet. Each gives the
			// same error and adds no rows.
			Get<TextBox>(add, "txtFolder").Text = Path.Combine(Dir, "none");
			Answers("OK", "OK");
			Click(add, "cmdAdd");
			Get<TextBox>(add, "txtFolder").Text = Dir;
			Click(add, "cmdAdd");
			Assert.Equal(new[] { "Error Adding :", "Error Adding :" }, Seen);
			Assert.Empty(Main.listView1.Items);
		}

		[Fact]
		public void AboutShowsAndOkClosesIt()
		{
			Click(Main, "lnkAbout");
			frmAbout about = Open<frmAbout>();
			Assert.True(about.Visible);
			Click(about, "cmdOK");
			Assert.True(about.IsDisposed);
		}
	}
}
