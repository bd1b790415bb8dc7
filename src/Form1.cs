/*
 * Sorts the Start menu's shortcuts and folders into category folders. On load the form reads
 * user-added category names from an INI file in the Windows folder. It then scans the common and
 * per-user Programs folders, at the root and inside each category, and records each entry in the
 * Categories table with its menu root, its original category and the folder it sits in. Selecting
 * a category shows that category's entries checked next to the uncategorised ones, and checking an
 * entry changes only its target column in that table. The execute button moves each entry whose
 * target differs from its original category, writes a Desktop.ini into target folders, can clear
 * the stored menu order and removes category folders left empty; closing the form rewrites the INI
 * from the list.
 */
#pragma warning disable 659, 168, 169, 108, 414, 162, 219
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Text;
namespace ShortcutsOnCategories
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		public string MyAUF;
		public string Category;
		public string PathINI;
		public string IniF;
		
		/// <summary>
		/// One row per menu entry: [0] entry name, [1] menu root path ending in a backslash, [2]
		/// category at load time, [3] target category chosen in the UI ("" means the menu root),
		/// [4] category folder the entry sits in on disk, used to build its source path. Form1_Load
		/// replaces this 1x5 placeholder with the real size.
		/// </summary>
		public string[,] Categories = new string[1, 5];
		/// <summary>
		/// Last path segments of system menu folders; these are removed from the checked list so
		/// they can't be moved.
		/// </summary>
		public string[] StSp = new string[4];
		/// <summary>
		/// [0] common Programs folder, [1] per-user Programs folder, [2] Program Files, where the
		/// help file and program executable are looked for.
		/// </summary>
		public string[] MyPath = new string[4];
		
		public string PathDINI;
		public string DIniF;
		
		public string Cat1;
		public int CountList;
		
		public int MyCountItems;
		/// <summary>
		/// Number of built-in categories from the designer. Lower indexes can't be renamed or
		/// deleted and are never written to the INI file.
		/// </summary>
		public int MyCountCategoryDefault;
		/// <summary>
		/// MyI, MyJ and MyK are loop counters shared by several handlers; handlers that change the
		/// list selection do so only after their loops finish, so the selection handler can reuse
		/// them.
		/// </summary>
		private int MyI;
		private int MyJ;
		private int MyK;
		
		/// <summary>
		/// Set when the INI file had to be created or the licence file was found; exit and execute
		/// then open the program site.
		/// </summary>
		public bool OpenSite;
		public string Lang = "ru";
		public string Execute = "Выполнено";
		
		//Ini-файлы
		[DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WriteINI([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpString, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);
		/// <summary>
		/// All strings are passed as VBByRefStr so the ANSI API can fill the return buffer in
		/// place.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetINI([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);
		
		public Form1()
		{
			Load += new EventHandler(Form1_Load);
			Closing += new System.ComponentModel.CancelEventHandler(Form1_Closing);
			// InitializeComponent assigns each control through its property, and those setters
			// attach the click and selection handlers.
			InitializeComponent();
		}
		
		public string ReadINI(ref string tmpSecname, ref string tmpKeyname, ref string FileName)
		{
			try
			{
				
				// Copies keep the API from changing the caller's section and key strings.
				string Secname = tmpSecname;
				string Keyname = tmpKeyname;
				string Values = "Failed";
				
				// A 100-space buffer: the API writes the value plus a terminating NUL and leaves
				// the remaining spaces.
				string RetVal = new string(' ', 100);
				
				GetINI(ref Secname, ref Keyname, ref Values, ref RetVal, Strings.Len(RetVal), ref FileName);
				
				// The default "Failed" comes back when the key is missing, so a stored value that
				// starts with "Failed" is reported as missing too.
				if (Strings.Left(RetVal, 6) != "Failed")
				{
					// RTrim drops the spare spaces and Left drops the NUL. Example: "ru" comes
					// back as "ru", NUL and 97 spaces; RTrim leaves three characters, and Left(…,
					// 2) gives "ru".
					return Strings.Left(Strings.RTrim(RetVal), Strings.Len(Strings.RTrim(RetVal)) - 1);
				}
				else
				{
					return "Failed";
				}
				
			}
			catch (Exception e)
			{
				Interaction.MsgBox(e.Message, MsgBoxStyle.OkOnly);
				Debugger.Break();
				return "Failed";
			}
		}
		
		private void Form1_Load(object sender, EventArgs e)
		{
			
			// The INI file lives in the Windows folder; the trailing backslash lets the file name
			// be appended.
			PathINI = Environment.ExpandEnvironmentVariables("%SystemRoot%") + "\\";
			IniF = "ShOC.ini";
			
			// An empty file is created so the read below can open it, and a first run marks the
			// site to be opened.
			if (!My.MyProject.Computer.FileSystem.FileExists(PathINI + IniF))
			{
				System.IO.FileStream FLP = File.Create(PathINI + IniF);
				FLP.Close();
				OpenSite = true;
			}
			
			// Taken before saved categories are added, so every later index is a user category.
			MyCountCategoryDefault = ListBox1.Items.Count;
			
			FileSystem.FileOpen(1, PathINI + IniF, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
			
			// Leading blank lines are skipped. After the first non-blank line, each later line is
			// added as read, blank or not. Example: blank, blank, "Games", "Work" adds "Games" and
			// "Work".
			while (!FileSystem.EOF(1))
			{
				
				string MyL0 = Strings.Trim(FileSystem.LineInput(1));
				
				if (MyL0 != "")
				{
					ListBox1.Items.Add(MyL0);
					while (!FileSystem.EOF(1))
					{
						MyL0 = FileSystem.LineInput(1);
						FileSystem.Seek(1);
						ListBox1.Items.Add(MyL0);
					}
				}
				
			}
			
			FileSystem.FileClose(1);
			
			MyCountItems = ListBox1.Items.Count;
			
			// If the registry value is missing, the concatenation yields a bare backslash.
			MyPath[0] = My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", "Common Programs", null) + "\\";
			MyPath[1] = My.MyProject.Computer.FileSystem.SpecialDirectories.Programs + "\\";
			MyPath[2] = My.MyProject.Computer.FileSystem.SpecialDirectories.ProgramFiles + "\\";
			
			StSp[0] = System.Convert.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", "Common Administrative Tools", null));
			// Keeps only the folder's last segment. Example: "C:\X\Programs\Startup" has its last
			// backslash at 14 of 21 characters, so Right(…, 7) gives "Startup".
			StSp[0] = Strings.Right(StSp[0], Strings.Len(StSp[0]) - Strings.InStrRev(StSp[0], "\\", -1, CompareMethod.Binary));
			StSp[1] = System.Convert.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", "Common Startup", null));
			StSp[1] = Strings.Right(StSp[1], Strings.Len(StSp[1]) - Strings.InStrRev(StSp[1], "\\", -1, CompareMethod.Binary));
			StSp[2] = System.Convert.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion", "SM_AccessoriesName", null));
			StSp[3] = System.Convert.ToString(My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion", "SM_GamesName", null));
			
			// The licence file is deleted, so it sets OpenSite only once.
			if (My.MyProject.Computer.FileSystem.FileExists(MyPath[2] + "Shortcut On Categories\\Licence.txt"))
			{
				OpenSite = true;
				My.MyProject.Computer.FileSystem.DeleteFile(MyPath[2] + "Shortcut On Categories\\Licence.txt");
			}
			
			// First pass counts files and folders in both Programs roots so the table can be
			// sized; MyJ stops at 1, so Program Files is not scanned.
			MyI = 0;
			MyJ = 0;
			do
			{
				// Index MyCountItems is one past the last category and stands for the menu root
				// itself, so the root is scanned along with every category folder.
				for (MyK = 0; MyK <= MyCountItems; MyK = MyK + 1)
				{
					if (MyK != MyCountItems)
						Category = ListBox1.Items[MyK] + "\\";
					else
					{
						Category = "";
					}
					
					MyAUF = MyPath[MyJ] + Category;
					
					if (My.MyProject.Computer.FileSystem.DirectoryExists(MyAUF))
					{
						ReadOnlyCollection<string> MF0 = My.MyProject.Computer.FileSystem.GetFiles(MyAUF);
						ReadOnlyCollection<string> MyFoldersLNK = My.MyProject.Computer.FileSystem.GetDirectories(MyAUF);
						MyI = MyI + MF0.Count + MyFoldersLNK.Count;
					}
					
				}
				
				MyJ = MyJ + 1;
			} while (MyJ <= 1);
			// One spare row; rows never filled keep a null name, which later loops test for.
			Categories = new string[MyI + 1, 5];
			
			MyI = 0;
			MyJ = 0;
			do
			{
				// Second pass fills the table. Dir returns bare names, and Dir() continues the
				// same listing, so no other Dir call may run inside this loop.
				for (MyK = 0; MyK <= MyCountItems; MyK = MyK + 1)
				{
					if (MyK != MyCountItems)
						Category = System.Convert.ToString(ListBox1.Items[MyK]);
					else
					{
						Category = "";
					}
					
					MyAUF = FileSystem.Dir(MyPath[MyJ] + Category + "\\", FileAttribute.Directory);
					while (Operators.CompareString(MyAUF, "", false) != 0)
					{
						Categories[MyI, 0] = MyAUF;
						Categories[MyI, 1] = MyPath[MyJ];
						Categories[MyI, 2] = Category;
						Categories[MyI, 3] = Category;
						Categories[MyI, 4] = Category;
						// Common-root names are always listed. A per-user name is listed only if
						// it is not already there, so an entry found in both roots shows once but
						// keeps two rows.
						switch (MyJ)
						{
							case 0:
								CheckedListBox1.Items.Add(MyAUF);
								break;
							case 1:
								if (CheckedListBox1.FindStringExact(MyAUF) < 0)
								{
									CheckedListBox1.Items.Add(MyAUF);
								}
								break;
						}
						MyAUF = FileSystem.Dir();
						MyI = MyI + 1;
						
					}
					
				}
				
				MyJ = MyJ + 1;
				
			} while (MyJ <= 1);
			CheckedListBox1.Sorted = true;
			
			// System folders are hidden from the checked list.
			for (MyK = 0; MyK <= 3; MyK = MyK + 1)
			{
				CheckedListBox1.Items.Remove(StSp[MyK]);
			}
			
			// Category folders at the root would appear as entries; they are shown in ListBox1
			// instead.
			for (MyJ = 0; MyJ <= ListBox1.Items.Count - 1; MyJ = MyJ + 1)
			{
				CheckedListBox1.Items.Remove(ListBox1.Items[MyJ]);
			}
			
			// Selecting the first category raises ListBox1_SelectedIndexChanged, which sets up the
			// checked list.
			ListBox1.SelectedIndex = 0;
		}
		
		private void Dobavit_kategoriu_Click(Object sender, EventArgs e)
		{
			
			int CategorySize = 40;
			
			Category = "";
			Category = Strings.Trim(Interaction.InputBox("Введите новую категорию", "Категория", Category, -1, -1));
			// A name already in the list, in any letter case, is refused as existing.
			if (ListBox1.FindStringExact(Category) < 0)
			{
				// A name over 40 characters only triggers a warning and is not added; an empty
				// name, which is also what Cancel returns, is ignored.
				if (Strings.Len(Category) > CategorySize)
					Interaction.MsgBox("Не рекомендуется название категории более " + CategorySize + " символов", MsgBoxStyle.Information, "Внимание");
				else if (Operators.CompareString(Strings.Trim(Category), "", false) != 0)
				{
					ListBox1.Items.Add(Category);
					// The form's closing handler rewrites the whole file from the list, so this
					// append only keeps the file current until then.
					FileSystem.FileOpen(1, PathINI + IniF, OpenMode.Append, OpenAccess.Default, OpenShare.Default, -1);
					FileSystem.WriteLine(1, new object[] {Category});
					// Selecting the new category refreshes the checked list; a new category has no
					// folder, so nothing is checked.
					ListBox1.SelectedItem = Category;
					FileSystem.FileClose(1);
				}
			}
			else
			{
				Interaction.MsgBox("Категория \"" + Category + "\" уже существует", MsgBoxStyle.Information);
			}
			
		}
		
		private void Udalit_kategoriu_Click(Object sender, EventArgs e)
		{
			// Only user categories can be deleted. Example: with 10 built-ins, index 10 gives 11 >
			// 10 and is allowed, while index 9 gives 10 and is refused.
			if (ListBox1.SelectedIndex + 1 > MyCountCategoryDefault)
			{
				
				if (Interaction.MsgBox("Удалить категорию?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
				{
					
					// Entries assigned to this category go back to the menu root.
					for (MyJ = 0; MyJ <= Math.Round(((double) Categories.Length / 5) - 1); MyJ = MyJ + 1)
					{
						if (Operators.ConditionalCompareObjectEqual(Categories[MyJ, 3], ListBox1.SelectedItem, false))
							Categories[MyJ, 3] = "";
					}
					// Entries that were in this category at load time also get the root as their
					// target, so the execute button moves them out.
					for (MyJ = 0; MyJ <= Math.Round(((double) Categories.Length / 5) - 1); MyJ = MyJ + 1)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(Strings.Trim(Categories[MyJ, 2]), ListBox1.SelectedItem, false), Operators.CompareObjectNotEqual(Strings.Trim(Categories[MyJ, 3]), ListBox1.SelectedItem, false))))
							Categories[MyJ, 3] = "";
					}
					// The name leaves only the list; the INI file loses it when the form closes
					// and the file is rewritten.
					ListBox1.Items.Remove(ListBox1.SelectedItem);
					ListBox1.SelectedIndex = 0;
					
				}
			}
			else
			{
				Interaction.MsgBox("Нельзя удалить данную категорию", MsgBoxStyle.Information);
			}
			
		}
		
		private void Form1_Closing(Object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			// MyCountItems is set to the item count just before the test, so the file is rewritten
			// on every close.
			MyCountItems = ListBox1.Items.Count;
			
			if (ListBox1.Items.Count > MyCountItems - 1)
			{
				// The file is truncated first so that removed or renamed categories disappear.
				My.MyProject.Computer.FileSystem.WriteAllText(PathINI + IniF, "", false, System.Text.Encoding.ASCII);
				FileSystem.FileOpen(1, PathINI + IniF, OpenMode.Append, OpenAccess.Default, OpenShare.Default, -1);
				MyCountItems = ListBox1.Items.Count - 1;
				// Only indexes from the built-in count upward are written. Example: 10 built-ins
				// plus 2 user categories writes indexes 10 and 11.
				for (int I = MyCountCategoryDefault; I <= MyCountItems; I = I + 1)
				{
					string MyL2 = System.Convert.ToString(ListBox1.Items[I]);
					FileSystem.PrintLine(1, new object[] {MyL2});
					
				}
				FileSystem.FileClose(1);
				
			}
			
		}
		
		
		private void IzmenitImyCategiry_Click(Object sender, EventArgs e)
		{
			
			Category = Strings.Trim(Interaction.InputBox("Измените название категории", "Редактирование", System.Convert.ToString(ListBox1.SelectedItem), -1, -1));
			
			// An empty answer, which includes Cancel, keeps the current name.
			if (Operators.CompareString(Category, "", false) == 0)
				Category = System.Convert.ToString(ListBox1.SelectedItem);
			else
			{
				
				Cat1 = System.Convert.ToString(ListBox1.SelectedItem);
				// FindStringExact ignores letter case, so a change that only alters case is
				// treated as an existing name.
				if (ListBox1.FindStringExact(Category) < 0)
				{
					
					// The category folder is renamed under both the common and the user menu roots
					// where it exists, before the rows in Categories are relabelled.
					// When a folder can't take the new name, the error is shown and the category keeps its name.
					try
					{
						if (My.MyProject.Computer.FileSystem.DirectoryExists(MyPath[0] + ListBox1.SelectedItem))
							My.MyProject.Computer.FileSystem.RenameDirectory(MyPath[0] + ListBox1.SelectedItem, Category);
						
						if (My.MyProject.Computer.FileSystem.DirectoryExists(MyPath[1] + ListBox1.SelectedItem))
							My.MyProject.Computer.FileSystem.RenameDirectory(MyPath[1] + ListBox1.SelectedItem, Category);
					}
					catch (Exception exc)
					{
						Interaction.MsgBox(exc.Message, MsgBoxStyle.OkOnly);
						return;
					}
					
					// Columns 2 to 4 are all relabelled, since the folder on disk has the new
					// name. An entry whose original and target category were equal stays equal, so
					// the execute button doesn't move it.
					for (MyJ = 0; MyJ <= Math.Round(((double) Categories.Length / 5) - 1); MyJ = MyJ + 1)
					{
						if (Operators.CompareString(Categories[MyJ, 0], null, false) != 0)
						{
							for (MyI = 2; MyI <= 4; MyI = MyI + 1)
							{
								if (Operators.ConditionalCompareObjectEqual(Categories[MyJ, MyI], ListBox1.SelectedItem, false))
									Categories[MyJ, MyI] = Category;
							}
						}
					}
					
					// The new name is inserted above the old entry, and the old entry, kept in Cat1,
					// is removed, so the category keeps its position.
					ListBox1.Items.Insert(ListBox1.SelectedIndex, Category);
					ListBox1.Items.Remove(Cat1);
					
					// The checked list is cleaned the same way as on load, so the renamed
					// category's folder does not show up as an entry.
					for (MyK = 0; MyK <= 3; MyK = MyK + 1)
					{
						CheckedListBox1.Items.Remove(StSp[MyK]);
					}
					
					for (MyJ = 0; MyJ <= ListBox1.Items.Count - 1; MyJ = MyJ + 1)
					{
						CountList = CheckedListBox1.Items.Count - 1;
						CheckedListBox1.Items.Remove(ListBox1.Items[MyJ]);
						CountList = CountList - 1;
					}
					
					// Cat1 holds the old name, which may still be in the checked list after the
					// folder was renamed.
					CheckedListBox1.Items.Remove(Cat1);
					
					ListBox1.SelectedItem = Category;
					
				}
				else
				{
					Interaction.MsgBox("Категория \"" + Category + "\" уже существует", MsgBoxStyle.Information, null);
				}
			}
			
		}
		
		private void ListBox1_SelectedIndexChanged(Object sender, EventArgs e)
		{
			
			// With no entry selected, removing and adding entries below reassigns none of them
			// (Mono reports a moved selection with the entry that was selected before).
			CheckedListBox1.ClearSelected();
			
			// Delete and rename are enabled only for user categories; built-in ones sit below
			// MyCountCategoryDefault.
			if (ListBox1.SelectedIndex + 1 > MyCountCategoryDefault)
			{
				Udalit_kategoriu.Enabled = true;
				IzmenitImyCategiry.Enabled = true;
			}
			else
			{
				Udalit_kategoriu.Enabled = false;
				IzmenitImyCategiry.Enabled = false;
			}
			
			ProgressBar1.Show();
			
			ProgressBar1.Minimum = 0;
			// Categories.Length divided by 5 is the row count; MyJ peaks at one less, so the bar
			// never passes Maximum.
			ProgressBar1.Maximum = System.Convert.ToInt32(Math.Round(Categories.Length / 5.0));
			
			MyK = 0;
			
			for (MyJ = 0; MyJ <= Math.Round(((double) Categories.Length / 5) - 1); MyJ = MyJ + 1)
			{
				
				// Unfilled rows have a null name and are skipped.
				if (Operators.CompareString(Categories[MyJ, 0], null, false) != 0)
				{
					// Three cases: an entry assigned to another category is removed from the list;
					// an entry assigned to this category is added if needed and checked; an entry
					// targeted at the root stays and is unchecked, unless its name is a category.
					// These string comparisons are case-sensitive.
					if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareString(Categories[MyJ, 3], "", false) != 0, Operators.CompareObjectNotEqual(Categories[MyJ, 3], ListBox1.SelectedItem, false))))
					{
						CheckedListBox1.Items.Remove(Categories[MyJ, 0]);
					}
					else if (Operators.ConditionalCompareObjectEqual(Categories[MyJ, 3], ListBox1.SelectedItem, false))
					{
						if (CheckedListBox1.FindStringExact(Categories[MyJ, 0]) > -1)
							CheckedListBox1.SetItemChecked(CheckedListBox1.FindStringExact(Categories[MyJ, 0]), true);
						else
						{
							this.CheckedListBox1.Items.Add(Categories[MyJ, 0]);
							CheckedListBox1.SetItemChecked(CheckedListBox1.FindStringExact(Categories[MyJ, 0]), true);
						}
					}
					else if (CheckedListBox1.FindStringExact(Categories[MyJ, 0]) > -1 & ListBox1.FindStringExact(Categories[MyJ, 0]) < 0)
						CheckedListBox1.SetItemChecked(CheckedListBox1.FindStringExact(Categories[MyJ, 0]), false);
					ProgressBar1.Value = MyJ;
				}
				
			}
			
			ProgressBar1.Hide();
			ProgressBar1.Value = 0;
			
		}
		
		private void Button5_Click(Object sender, EventArgs e)
		{
			if (Interaction.MsgBox("Выйти из программы?", MsgBoxStyle.OkCancel, "Вопрос") == MsgBoxResult.Ok)
			{
				// OpenSite is set on load; opening the site can fail without stopping the exit.
				if (OpenSite)
				{
					try
					{
						VisitLink();

					}
					catch (Exception exc)
					{
						ProjectData.SetProjectError(exc);
						MessageBox.Show("Невозможно отобразить страницу.");
						ProjectData.ClearProjectError();
					}
				}
				Close();
			}
			
		}
		
		private void CheckedListBox1_SelectedIndexChanged(Object sender, EventArgs e)
		{
			
			ProgressBar1.Show();
			
			ProgressBar1.Minimum = 0;
			ProgressBar1.Maximum = System.Convert.ToInt32(Math.Round(Categories.Length / 5.0));
			
			for (int J = 0; J <= Math.Round(((double) Categories.Length / 5) - 1); J = J + 1)
			{
				// Every row with the clicked name is updated, so an entry present in both Programs
				// roots gets the same target in both.
				if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(CheckedListBox1.SelectedItem, Categories[J, 0], false), Operators.CompareString(Categories[J, 0], null, false) != 0)))
				{
					// Checked means the entry goes to the selected category; unchecked sends it to
					// the root.
					if (CheckedListBox1.GetItemChecked(CheckedListBox1.SelectedIndex))
						Categories[J, 3] = System.Convert.ToString(ListBox1.SelectedItem);
					else
					{
						Categories[J, 3] = "";
					}
				}
				ProgressBar1.Value = J;
			}
			
			ProgressBar1.Hide();
			ProgressBar1.Value = 0;
			
		}
		
		private void Vypolnit_Click(Object sender, EventArgs e)
		{
			if (Interaction.MsgBox("Чтобы выполнить изменения нажмите \"Да\"", MsgBoxStyle.YesNo, "Вопрос") == MsgBoxResult.Yes)
			{
				ProgressBar1.Show();
				
				ProgressBar1.Minimum = 0;
				ProgressBar1.Maximum = System.Convert.ToInt32(Math.Round(Categories.Length / 5.0));
				
				for (MyJ = 0; MyJ <= Math.Round(((double) Categories.Length / 5) - 1); MyJ = MyJ + 1)
				{
					// Only rows whose target differs from their load-time category are moved. Trim
					// turns null into "", so unfilled rows compare equal and are skipped.
					if (Operators.CompareString(Strings.Trim(Categories[MyJ, 2]), Strings.Trim(Categories[MyJ, 3]), false) != 0)
					{
						
						PathDINI = Categories[MyJ, 1] + Categories[MyJ, 3] + "\\";
						// The source is root, then the current folder if any, then the name.
						// Example: root P\, no folder, "App.lnk", target "Games" moves P\App.lnk
						// to P\Games\App.lnk.
						if ((FileSystem.GetAttr(Categories[MyJ, 1] + Interaction.IIf((Categories[MyJ, 4].Length > 0), Categories[MyJ, 4] + "\\", "") + Categories[MyJ, 0]) & FileAttribute.Directory) == FileAttribute.Directory)
						{
							// Creating the full target path also creates a missing category
							// folder; the source folder is copied with overwrite and then deleted.
							if (!My.MyProject.Computer.FileSystem.DirectoryExists(Categories[MyJ, 1] + Categories[MyJ, 3]))
								My.MyProject.Computer.FileSystem.CreateDirectory(Categories[MyJ, 1] + Categories[MyJ, 3] + "\\" + Categories[MyJ, 0]);
							My.MyProject.Computer.FileSystem.CopyDirectory(Categories[MyJ, 1] + Interaction.IIf((Categories[MyJ, 4].Length > 0), Categories[MyJ, 4] + "\\", "") + Categories[MyJ, 0], Categories[MyJ, 1] + Categories[MyJ, 3] + "\\" + Categories[MyJ, 0], true);
							My.MyProject.Computer.FileSystem.DeleteDirectory(Categories[MyJ, 1] + Interaction.IIf((Categories[MyJ, 4].Length > 0), Categories[MyJ, 4] + "\\", "") + Categories[MyJ, 0], Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
						}
						else
						{
							// Files are copied with overwrite and then deleted, so an existing
							// entry of the same name in the target folder is replaced.
							My.MyProject.Computer.FileSystem.CopyFile(Categories[MyJ, 1] + Interaction.IIf((Categories[MyJ, 4].Length > 0), Categories[MyJ, 4] + "\\", "") + Categories[MyJ, 0], Categories[MyJ, 1] + Categories[MyJ, 3] + "\\" + Categories[MyJ, 0], true);
							My.MyProject.Computer.FileSystem.DeleteFile(Categories[MyJ, 1] + Interaction.IIf((Categories[MyJ, 4].Length > 0), Categories[MyJ, 4] + "\\", "") + Categories[MyJ, 0]);
						}
						
						// A root target needs no Desktop.ini; category folders get a new one on
						// every move into them.
						if (Strings.Len(Strings.Trim(Categories[MyJ, 3])) > 0)
						{
							
							DIniF = "Desktop.ini";
							
							// Any old Desktop.ini is deleted and a fresh file created before the
							// lines are written.
							if (My.MyProject.Computer.FileSystem.FileExists(PathDINI + DIniF))
								My.MyProject.Computer.FileSystem.DeleteFile(PathDINI + DIniF);
							System.IO.FileStream FLP = File.Create(PathDINI + DIniF);
							FLP.Close();
							
							string[] MyArray0 = new string[3];
							MyArray0[0] = "[.ShellClassInfo]";
							// The icon points to the program executable when it is installed in
							// Program Files, or else to a system library.
							if (My.MyProject.Computer.FileSystem.FileExists(MyPath[2] + "Shortcut On Categories\\Shortcut On Categories.exe"))
							{
								MyArray0[1] = "IconFile=%ProgramFiles%\\Shortcut On Categories\\Shortcut On Categories.exe";
								MyArray0[2] = "IconIndex=0";
							}
							else
							{
								MyArray0[1] = "IconFile=%SystemRoot%\\system32\\SHELL32.dll";
								MyArray0[2] = "IconIndex=38";
							}
							System.IO.File.WriteAllLines(PathDINI + DIniF, MyArray0, System.Text.Encoding.Unicode);
							// The shell reads Desktop.ini only in folders marked ReadOnly or
							// System, and Hidden plus System keeps the file itself out of view.
							FileSystem.SetAttr(PathDINI + DIniF, FileAttribute.Hidden | FileAttribute.System);
							FileSystem.SetAttr(PathDINI, FileAttribute.ReadOnly | FileAttribute.System);
						}
					}
					
					
					// Deleting and recreating the key clears the stored custom menu order. The
					// check runs on every row, but once the Order value is gone the later rows
					// skip it.
					if (CheckBox1.Checked & My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu2\\Programs", "Order", null) != null)
					{
						My.MyProject.Computer.Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu2\\Programs");
						My.MyProject.Computer.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu2\\Programs");
					}
					
					if (CheckBox1.Checked & My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu\\Programs", "Order", null) != null)
					{
						My.MyProject.Computer.Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu\\Programs");
						My.MyProject.Computer.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\MenuOrder\\Start Menu\\Programs");
					}
					
					// Rows whose name is a category are that category's folder at a menu root;
					// such a folder is removed when it is empty.
					if (Categories[MyJ, 0] != null && ListBox1.FindStringExact(Categories[MyJ, 0]) > -1)
					{
						string MyCategory = FileSystem.Dir(Categories[MyJ, 1] + Categories[MyJ, 0] + "\\", FileAttribute.Directory);
						// Dir with the Directory flag lists normal files and folders but not
						// hidden or system ones. An empty result means only hidden files such as
						// Desktop.ini are left, so Desktop.ini is deleted.
						if (Operators.CompareString(MyCategory, null, false) == 0 & My.MyProject.Computer.FileSystem.FileExists(Categories[MyJ, 1] + Categories[MyJ, 0] + "\\Desktop.ini"))
							My.MyProject.Computer.FileSystem.DeleteFile(Categories[MyJ, 1] + Categories[MyJ, 0] + "\\Desktop.ini");
						// GetFiles also counts hidden files. The ReadOnly attribute set above is
						// cleared before the delete.
						if (System.IO.Directory.GetDirectories(Categories[MyJ, 1] + Categories[MyJ, 0]).Length + System.IO.Directory.GetFiles(Categories[MyJ, 1] + Categories[MyJ, 0]).Length < 1)
						{
							FileSystem.SetAttr(Categories[MyJ, 1] + Categories[MyJ, 0], FileAttribute.Normal);
							My.MyProject.Computer.FileSystem.DeleteDirectory(Categories[MyJ, 1] + Categories[MyJ, 0], Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.ThrowIfDirectoryNonEmpty);
						}
					}
					
					ProgressBar1.Value = MyJ;
					
				}
				
				ProgressBar1.Hide();
				ProgressBar1.Value = 0;
				
				Interaction.MsgBox(Execute, MsgBoxStyle.Information);
				
				if (OpenSite)
				{
					try
					{
						VisitLink();
					}
					catch (Exception exc)
					{
						ProjectData.SetProjectError(exc);
						MessageBox.Show("Невозможно отобразить страницу.");
						ProjectData.ClearProjectError();
					}
				}
				// Closing raises Form1_Closing, which saves the user categories to the INI file.
				Close();
				
			}
			
		}
		
		private void F1_Click(Object sender, EventArgs e)
		{
			
			// Without the help file, a short usage text is shown instead.
			if (My.MyProject.Computer.FileSystem.FileExists(MyPath[2] + "Shortcut On Categories\\ShOC.chm"))
				Process.Start(MyPath[2] + "Shortcut On Categories\\ShOC.chm");
			else
			{
				Interaction.MsgBox("Выбираем категорию, ставим галочки напротив ярлыков и папок, которые следует в поместить в данную категорию и нажимаем Выполнить. Стандартную категорию изменить или удалить нельзя. Можно добавить свою, изменить её название или удалить. При удалении своей категории, все ярлыки, которые в ней находились, перемещаются в Главное (основное) меню.", MsgBoxStyle.OkOnly, "Помощь");
			}
		}
		
		
		private void LinkLabel1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Failures to open the browser are reported, not thrown.
			try
			{
			VisitLink();
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				MessageBox.Show("Невозможно отобразить страницу.");
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Process.Start with a web address opens it with the system's default handler.
		/// </summary>
		public void VisitLink()
		{
			//Посещенная ссылка меняет цвет
			LinkLabel1.LinkVisited = true;
			
			//Запускаем действие
			System.Diagnostics.Process.Start("http://www.program-site.example");
		}
		
		/// <summary>
		/// The label that raises this is hidden in the designer, so this runs only if it is made
		/// visible.
		/// </summary>
		private void LinkLabel2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
			VisitLink2();
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				MessageBox.Show("Невозможно отобразить страницу.");
				ProjectData.ClearProjectError();
			}
		}
		
		public void VisitLink2()
		{
			//Посещенная ссылка меняет цвет
			LinkLabel2.LinkVisited = true;

			//Запускаем действие
			System.Diagnostics.Process.Start("http://www.guestbook.example/?owner=00000000");
		}
		
		private void Button1_Click(Object sender, EventArgs e)
		{
			
			char[] MyTrim = {'C'};
			string MyValue = CheckBox1.Text;
			MyValue.Trim(MyTrim);
		}
	}
	
	
}
