using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EasyHTMLIndexer.Tests
{
	public class Form1Tests : Ui
	{
		[Fact]
		public void AddSingleFileThenSaveWritesEightFieldsWithSizeInKb()
		{
			Answers(File1("index.html", 2048));
			Click(Main, "lnkFile");
			Assert.Equal("1|index|index.html|Main|\\|2|.html||", Row(0));
			Assert.Equal("Indexed Files  [ 1 ]", Main.lblCount.Text);

			string ind = Path.Combine(Dir, "Out.IND");
			Answers(ind, "OK");
			Click(Main, "linkLabel2");
			Assert.Equal(new[] { "index,index.html,Main,\\,2,.html,,False" }, File.ReadAllLines(ind));
		}

		[Fact]
		public void SaveOverAnExistingFileWritesOnlyOnYes()
		{
			string ind = Project(A, B);
			File.WriteAllText(ind, "old");
			// The save dialog asks first, then the program.
			Answers(ind, "OK", "No");
			Click(Main, "linkLabel2");
			Assert.Equal("old", File.ReadAllText(ind));
			Answers(ind, "OK", "Yes", "OK");
			Click(Main, "linkLabel2");
			Assert.Equal(new[] { "Project saver ...", "Save", "File Exists :", "Save Data :" }, Seen.GetRange(4, 4));
			Assert.Equal(new[] { A, B }, File.ReadAllLines(ind));
		}

		[Fact]
		public void OpenProjectShowsRowsStruckOutAndFolder()
		{
			Project(A, B);
			Assert.Equal("1|a|a.htm|Main|\\|1|.htm||", Row(0));
			Assert.False(Main.listView1.Items[0].Font.Strikeout);
			Assert.True(Main.listView1.Items[1].Font.Strikeout);
			Assert.Equal(Color.Red, Main.listView1.Items[1].ForeColor);
			Assert.Equal("Indexed Files  [ 2 ]", Main.lblCount.Text);
			Assert.Equal("[ Folder : " + Dir + Path.DirectorySeparatorChar + " ]", Main.lblName.Text);

			// With a project active, No keeps it.
			Answers("No");
			Click(Main, "lnkOpen");
			Assert.Equal(new[] { "Open Project", "Open Project :" }, Seen);
			Assert.Equal(2, Main.listView1.Items.Count);
		}

		[Fact]
		public void OpenProjectWithAShortLineKeepsTheRowsBeforeIt()
		{
			Answers(Ind(A, "x,y", C), "OK");
			Click(Main, "lnkOpen");
			Assert.Equal("1|a|a.htm|Main|\\|1|.htm||", Row(0));
			Assert.Equal(new[] { "Open Project", "" }, Seen);
		}

		[Fact]
		public void CreateNewProjectAsksThenClears()
		{
			Project(A);
			Answers("No");
			Click(Main, "linkLabel1");
			Assert.Single(Main.listView1.Items);
			Answers("Yes");
			Click(Main, "linkLabel1");
			Assert.Empty(Main.listView1.Items);
			Assert.Equal("", Main.LoadedFile);
			Assert.Equal("Indexed Files  [ 0 ]", Main.lblCount.Text);
			Assert.Equal("[ Folder : ]", Main.lblName.Text);
		}

		[Fact]
		public void DontIncludeAndIncludeExcludeToggleTheSelectedRow()
		{
			Project(A);
			Answers("OK");
			Click(Main, "lnkDontInclude");
			Assert.Equal(new[] { "Open Project", "Error :" }, Seen);

			Pick(0);
			Click(Main, "lnkDontInclude");
			Assert.True(Main.listView1.Items[0].Font.Strikeout);
			Assert.Equal(Color.Red, Main.listView1.Items[0].ForeColor);
			Menu("Include/Exclude Single File");
			Assert.False(Main.listView1.Items[0].Font.Strikeout);
			Assert.Equal(Color.Black, Main.listView1.Items[0].ForeColor);
		}

		[Fact]
		public void WholeFolderTogglesEachRowOfTheFocusedRowsLocation()
		{
			Project(A, B, C);
			Pick(0);
			Menu("Include/Exclude Whole Folder");
			Assert.True(Main.listView1.Items[0].Font.Strikeout);
			Assert.False(Main.listView1.Items[1].Font.Strikeout);
			Assert.False(Main.listView1.Items[2].Font.Strikeout);
		}

		[Fact]
		public void CopyDownGroupAndDescriptionReachOnlyTheSameLocation()
		{
			Project(A, "d,d.htm,Docs,\\docs\\,1,.htm,,False", C);
			Pick(2);
			Menu("Group");
			Menu("Description");
			Assert.Equal("2|d|d.htm|Docs|\\docs\\|1|.htm|about c|", Row(1));
			Assert.Equal("1|a|a.htm|Main|\\|1|.htm||", Row(0));
		}

		[Fact]
		public void DeleteSingleFileRemovesTheFocusedRowOnYes()
		{
			Answers("OK");
			Click(Main, "lnkDelete");
			Assert.Equal(new[] { "Delete Error :" }, Seen);

			Project(A, B, C);
			Pick(1);
			Answers("No");
			Menu("Delete File");
			Assert.Equal(3, Main.listView1.Items.Count);
			Answers("Yes", "OK");
			Click(Main, "lnkDelete");
			Assert.Equal("3|c|c.htm|Docs|\\docs\\|1|.htm|about c|", Row(1));
		}

		[Fact]
		public void DeleteAllFilesClearsTheListOnYes()
		{
			Answers("OK");
			Click(Main, "lnkDeleteAll");
			Project(A, B);
			Answers("Yes");
			Click(Main, "lnkDeleteAll");
			Assert.Equal(new[] { "Delete Error :", "Open Project", "Delete All :" }, Seen);
			Assert.Empty(Main.listView1.Items);
			Assert.Equal("Indexed Files  [ 0 ]", Main.lblCount.Text);
			Assert.Equal("[ Folder : ]", Main.lblName.Text);
		}

		[Fact]
		public void HelpShowsItsMessage()
		{
			Answers("OK");
			Click(Main, "lnkHelp");
			Assert.Equal(new[] { "Help :" }, Seen);
		}

		[Fact]
		public void ExitAsksOnlyWhenTheListHasRows()
		{
			Project(A);
			Answers("No");
			Main.Close();
			Assert.False(Main.IsDisposed);
			Answers("Yes");
			Main.Close();
			Assert.True(Main.IsDisposed);
			Assert.Equal(new[] { "Open Project", "Exit :", "Exit :" }, Seen);
		}
	}
}
