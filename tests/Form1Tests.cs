/*
 * Drives Form1 end to end through xUnit. Each test rebuilds the menu tree above SystemRoot by
 * running windows.sh, writes the user categories to ShOC.ini, then shows the form and works its
 * controls by name. Dialogs the form opens modally are answered from a polling timer, so an Answer
 * call must come before the click that opens them. The tests then read back the list boxes, the
 * form's Categories table, the files on disk, the MenuOrder registry key and the ini file. Tests
 * run one at a time because they share these folders, the ini file and the registry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShortcutsOnCategories.Tests
{
	// Runs in the stand-in that stubs/windows.sh makes (see README): each test starts from its empty menus.
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Stub is the parent of SystemRoot, so deleting it in the constructor also removes
		/// SystemRoot and the ini inside it.
		/// </summary>
		static readonly string Stub = Path.GetDirectoryName(Environment.GetEnvironmentVariable("SystemRoot"));
		static readonly string Ini = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot"), "ShOC.ini");
		/// <summary>
		/// Common and User are the two menu roots the form lists; a name found under both appears
		/// once in Entries, as a.lnk shows in the first test.
		/// </summary>
		static readonly string Common = Path.Combine(Stub, "Common", "Programs");
		static readonly string User = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "applications");
		/// <summary>
		/// The third test sets an Order value here and expects Vypolnit to have removed it.
		/// </summary>
		const string MenuOrder = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu2\\Programs";

		Form1 form;
		/// <summary>
		/// One timer serves every Answer call in a test; each call adds another Tick handler, and a
		/// handler stops acting once its own answers are used up.
		/// </summary>
		readonly Timer timer = new Timer { Interval = 50 };

		public Form1Tests()
		{
			Directory.Delete(Stub, true);
			// The Stub path is quoted so a space in it survives, and WaitForExit makes the tree
			// exist before the test body adds files to it.
			Process.Start(new ProcessStartInfo("bash", "windows.sh \"" + Stub + "\"") { UseShellExecute = false }).WaitForExit();
		}

		public void Dispose()
		{
			timer.Dispose();
			// form stays null if a test fails before creating one.
			form?.Dispose();
		}

		void Start(params string[] userCategories)
		{
			// Each argument becomes one line of ShOC.ini, and those lines follow the ten built-in
			// categories; with no arguments the file is empty.
			File.WriteAllLines(Ini, userCategories);
			form = new Form1();
			form.Show();
		}

		static void Make(string root, params string[] files)
		{
			foreach (string file in files)
			{
				// Parent folders come first, so "Folder/inner.lnk" yields a subfolder; the file is
				// empty because only its name is listed.
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
				File.WriteAllText(Path.Combine(root, file), "");
			}
		}

		/// <summary>
		/// The search includes nested controls and throws if no control has that name.
		/// </summary>
		T Find<T>(string name) where T : Control => (T) form.Controls.Find(name, true)[0];

		List<string> Entries() => Find<CheckedListBox>("CheckedListBox1").Items.Cast<string>().ToList();

		List<string> Categories() => Find<ListBox>("ListBox1").Items.Cast<string>().ToList();

		void Select(string category) => Find<ListBox>("ListBox1").SelectedItem = category;

		// As a click with CheckOnClick: the check changes, then the selection reports it.
		void Check(string entry, bool check)
		{
			CheckedListBox list = Find<CheckedListBox>("CheckedListBox1");
			int index = list.FindStringExact(entry);
			list.SetItemChecked(index, check);
			// Clearing first makes setting SelectedIndex a real change even when the entry was
			// already selected, so the form's selection handler always runs.
			list.ClearSelected();
			list.SelectedIndex = index;
		}

		bool Checked(string entry)
		{
			CheckedListBox list = Find<CheckedListBox>("CheckedListBox1");
			return list.GetItemChecked(list.FindStringExact(entry));
		}

		/// <summary>
		/// Rows hold the entry in column 0, its root plus a trailing backslash in column 1 and its
		/// category in column 3; Single throws unless exactly one row matches.
		/// </summary>
		string Target(string entry, string root) =>
			Enumerable.Range(0, form.Categories.GetLength(0)).Where(row => form.Categories[row, 0] == entry && form.Categories[row, 1] == root + "\\").Select(row => form.Categories[row, 3]).Single();

		// Answers the dialogs that the next action opens, in turn, and keeps what each said: an
		// InputBox gets the answer typed and OK, a message box the button that the answer names.
		// Mono's MessageBox keeps its text in msgbox_text; an InputBox shows it in a Label.
		List<string> Answer(params string[] answers)
		{
			var said = new List<string>();
			timer.Tick += (sender, e) =>
			{
				// Only a modal form is answered, so the main form is never touched; a handler
				// whose answers are spent returns and leaves later dialogs to newer handlers.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal);
				if (dialog == null || said.Count == answers.Length)
					return;
				TextBox box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
				// A message box is recognised by its msgbox_text field; when that field is absent,
				// the first Label holds the prompt.
				said.Add((string) dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) ?? dialog.Controls.OfType<Label>().First().Text);
				if (box != null)
					box.Text = answers[said.Count - 1];
				// Answers are used in order: the typed text for an InputBox, or a DialogResult
				// name such as "Yes" for a message box; setting DialogResult closes the dialog.
				dialog.DialogResult = box != null ? DialogResult.OK : (DialogResult) Enum.Parse(typeof(DialogResult), answers[said.Count - 1]);
			};
			timer.Start();
			// The list fills only as dialogs are answered, so it is read after the click returns.
			return said;
		}

		[Fact]
		public void StartListsCategoriesAndTheEntriesOfBothMenus()
		{
			Make(Common, "a.lnk", "Folder/inner.lnk", "Графика/b.lnk", "Work/w.lnk");
			Make(User, "a.lnk", "u.lnk", "Fold/f.lnk");
			Start("Work");

			// The ten built-in categories always come first, followed by the ini lines in file
			// order.
			Assert.Equal(new[] { "Офисные", "Утилиты", "Мультимедиа", "Мои игры", "Интернет", "Развлечения", "Программирование", "Графика", "Безопасность", "Разное", "Work" }, Categories());
			// Entries from both roots are merged and sorted, and folders named after categories,
			// such as Графика and Work, are left out.
			Assert.Equal(new[] { "a.lnk", "Fold", "Folder", "u.lnk" }, Entries());
			Assert.Equal("Офисные", Find<ListBox>("ListBox1").SelectedItem);
		}

		[Fact]
		public void SelectingACategoryChecksItsEntriesAndCheckingSetsTheirTarget()
		{
			Make(Common, "Web/w.lnk", "Web Browser.lnk", "Графика/b.lnk");
			Start();
			Check("Web", true);

			Select("Графика");
			Assert.Equal(new[] { "b.lnk", "Web Browser.lnk" }, Entries());
			Assert.True(Checked("b.lnk"));
			Check("b.lnk", false);
			Assert.Equal("Офисные", Target("Web", Common));
			Assert.Equal("", Target("b.lnk", Common));

			Select("Офисные");
			Assert.True(Checked("Web"));
			Assert.False(Checked("Web Browser.lnk"));
			Assert.False(Checked("b.lnk"));
		}

		[Fact]
		public void VypolnitMovesEntriesIntoTheCategoryFolderUnderTheirRoot()
		{
			Make(Common, "one.lnk", "Dir1/inner.lnk", "Графика/b.lnk");
			Make(User, "two.lnk");
			// A one-byte Order value is set so that its removal can be observed.
			Registry.CurrentUser.CreateSubKey(MenuOrder).SetValue("Order", new byte[] { 1 });
			Start();
			Select("Разное");
			Check("one.lnk", true);
			Check("Dir1", true);
			Check("two.lnk", true);
			Select("Графика");
			Check("b.lnk", false);
			Find<CheckBox>("CheckBox1").Checked = true;

			// "Yes" confirms the action and "OK" closes the closing message, whose text is the
			// last one said.
			List<string> said = Answer("Yes", "OK");
			Find<Button>("Vypolnit").PerformClick();

			Assert.Equal("Выполнено", said.Last());
			Assert.True(form.IsDisposed || !form.Visible);
			Assert.True(File.Exists(Path.Combine(Common, "Разное", "one.lnk")));
			Assert.True(File.Exists(Path.Combine(Common, "Разное", "Dir1", "inner.lnk")));
			Assert.True(File.Exists(Path.Combine(User, "Разное", "two.lnk")));
			Assert.True(File.Exists(Path.Combine(Common, "Разное", "Desktop.ini")));
			Assert.True(File.Exists(Path.Combine(User, "Разное", "Desktop.ini")));
			Assert.False(File.Exists(Path.Combine(Common, "one.lnk")));
			Assert.True(File.Exists(Path.Combine(Common, "b.lnk")));
			// Unchecking b.lnk sends it back to the root, and the emptied category folder is
			// removed.
			Assert.False(Directory.Exists(Path.Combine(Common, "Графика")));
			Assert.Null(Registry.CurrentUser.OpenSubKey(MenuOrder).GetValue("Order"));
		}

		[Fact]
		public void AddingACategoryKeepsItAndRefusesTooLongOrExistingNames()
		{
			Start();

			Answer("Проекты");
			Find<Button>("Dobavit_kategoriu").PerformClick();
			Assert.Equal("Проекты", Find<ListBox>("ListBox1").SelectedItem);
			Assert.Contains("Проекты", File.ReadAllText(Ini));

			// 41 characters is one over the limit. Each refused name costs a message box, hence
			// the "OK" between names: five dialogs over three clicks.
			List<string> said = Answer(new string('Я', 41), "OK", "Офисные", "OK", "Граф");
			Find<Button>("Dobavit_kategoriu").PerformClick();
			Find<Button>("Dobavit_kategoriu").PerformClick();
			Find<Button>("Dobavit_kategoriu").PerformClick();
			Assert.Equal(new[] { "Введите новую категорию", "Не рекомендуется название категории более 40 символов", "Введите новую категорию", "Категория \"Офисные\" уже существует", "Введите новую категорию" }, said);
			Assert.Equal(new[] { "Проекты", "Граф" }, Categories().Skip(10));
		}

		[Fact]
		public void RenamingACategoryRenamesItsFolderInPlace()
		{
			Make(Common, "a.lnk", "Work/w.lnk");
			Start("Work", "Jobs");
			Select("Work");

			// The first click is refused because the name is built in; the second click renames
			// Work to Job.
			List<string> said = Answer("Офисные", "OK", "Job");
			Find<Button>("IzmenitImyCategiry").PerformClick();
			Assert.Equal("Категория \"Офисные\" уже существует", said.Last());
			Find<Button>("IzmenitImyCategiry").PerformClick();

			Assert.True(File.Exists(Path.Combine(Common, "Job", "w.lnk")));
			Assert.False(Directory.Exists(Path.Combine(Common, "Work")));
			// Work existed only under Common, so no Job folder is made under User.
			Assert.False(Directory.Exists(Path.Combine(User, "Job")));
			Assert.Equal(new[] { "Job", "Jobs" }, Categories().Skip(10));
			Assert.Equal("Job", Find<ListBox>("ListBox1").SelectedItem);
			Assert.True(Checked("w.lnk"));
			Assert.False(Checked("a.lnk"));
		}

		[Fact]
		public void DeletingACategorySendsItsEntriesBackToTheRoot()
		{
			Make(Common, "Work/w.lnk");
			Start("Work");
			Select("Офисные");
			// Built-in categories cannot be deleted, so the button is disabled while one is
			// selected.
			Assert.False(Find<Button>("Udalit_kategoriu").Enabled);

			Select("Work");
			// Two confirmations, then the closing message.
			Answer("Yes", "Yes", "OK");
			Find<Button>("Udalit_kategoriu").PerformClick();
			Assert.DoesNotContain("Work", Categories());
			Assert.Equal(10, Categories().Count);

			Find<Button>("Vypolnit").PerformClick();
			Assert.True(File.Exists(Path.Combine(Common, "w.lnk")));
		}

		[Fact]
		public void ClosingKeepsTheUserCategoriesForTheNextStart()
		{
			form = new Form1();
			form.Show();
			Answer("Проекты", "OK", "OK");
			Find<Button>("Dobavit_kategoriu").PerformClick();
			// Button5 is expected to write the user categories to ShOC.ini, so the next Form1
			// reads them back.
			Find<Button>("Button5").PerformClick();
			Assert.Equal(new[] { "Проекты" }, File.ReadAllLines(Ini));

			form.Dispose();
			form = new Form1();
			form.Show();
			Assert.Equal("Проекты", Categories().Last());
		}

		[Fact]
		public void F1ShowsTheHelpTextWithoutShOCchm()
		{
			Start();
			List<string> said = Answer("OK");
			Find<Button>("F1").PerformClick();
			Assert.StartsWith("Выбираем категорию", said.Single());
			// HelpNamespace still points at ShOC.chm under MyPath[2], even though F1 shows the
			// help text in a message box.
			Assert.Equal(form.MyPath[2] + "Shortcut On Categories\\ShOC.chm", form.HelpProvider1.HelpNamespace);
		}

		[Fact]
		public void TheSiteLinkIsMarkedVisitedAndAFailureIsSaid()
		{
			Start();
			LinkLabel link = Find<LinkLabel>("LinkLabel1");
			List<string> said = Answer("OK");
			// OnLinkClicked is invoked by reflection to raise LinkClicked without a real mouse
			// click.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			Assert.True(link.LinkVisited);
			Assert.Equal(new[] { "Невозможно отобразить страницу." }, said);
		}

		[Fact]
		public void WriteINIIsReadBackByReadINI()
		{
			string file = Path.Combine(Stub, "test.ini"), section = "Main", key = "Name", value = "Value", missing = "Other";
			// WriteINI and ReadINI take every argument by ref, so the values live in locals.
			Form1.WriteINI(ref section, ref key, ref value, ref file);
			form = new Form1();
			Assert.Equal("Value", form.ReadINI(ref section, ref key, ref file));
			// A key that is not in the section reads back as "Failed".
			Assert.Equal("Failed", form.ReadINI(ref section, ref missing, ref file));
		}
	}
}
