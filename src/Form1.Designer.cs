#pragma warning disable 659, 168, 169, 108, 414, 162, 219
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Collections.Generic;
namespace ShortcutsOnCategories
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		//Форма переопределяет метод Dispose для очистки списка компонентов.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Является обязательной для конструктора форм Windows Forms
		private System.ComponentModel.IContainer components;
		
		//Примечание: следующая процедура является обязательной для конструктора форм Windows Forms
		//Для ее изменения используйте конструктор форм Windows Form.  
		//Не изменяйте ее в редакторе исходного кода.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.CheckedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.Dobavit_kategoriu = new System.Windows.Forms.Button();
			this.Udalit_kategoriu = new System.Windows.Forms.Button();
			this.IzmenitImyCategiry = new System.Windows.Forms.Button();
			this.Vypolnit = new System.Windows.Forms.Button();
			this.Button5 = new System.Windows.Forms.Button();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.HelpProvider1 = new System.Windows.Forms.HelpProvider();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.F1 = new System.Windows.Forms.Button();
			this.ShortcutsOnCategories = new System.Windows.Forms.NotifyIcon(this.components);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Language = new System.Windows.Forms.ComboBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//CheckedListBox1
			//
			this.CheckedListBox1.CheckOnClick = true;
			this.CheckedListBox1.ColumnWidth = 300;
			this.CheckedListBox1.FormattingEnabled = true;
			this.CheckedListBox1.Location = new System.Drawing.Point(156, 26);
			this.CheckedListBox1.MultiColumn = true;
			this.CheckedListBox1.Name = "CheckedListBox1";
			this.CheckedListBox1.Size = new System.Drawing.Size(610, 409);
			this.CheckedListBox1.Sorted = true;
			this.CheckedListBox1.TabIndex = 1;
			this.CheckedListBox1.Tag = "";
			//
			//ListBox1
			//
			this.ListBox1.Anchor = AnchorStyles.Top;
			this.ListBox1.ColumnWidth = 195;
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.Items.AddRange(new object[] {"Офисные", "Утилиты", "Мультимедиа", "Мои игры", "Интернет", "Развлечения", "Программирование", "Графика", "Безопасность", "Разное"});
			this.ListBox1.Location = new System.Drawing.Point(6, 49);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.MultiColumn = true;
			this.ListBox1.Size = new System.Drawing.Size(136, 433);
			this.ListBox1.TabIndex = 1;
			this.ListBox1.Tag = "";
			//
			//Dobavit_kategoriu
			//
			this.Dobavit_kategoriu.AutoSize = true;
			this.HelpProvider1.SetHelpKeyword(this.Dobavit_kategoriu, "");
			this.HelpProvider1.SetHelpString(this.Dobavit_kategoriu, "");
			this.Dobavit_kategoriu.Image = (System.Drawing.Image) resources.GetObject("Dobavit_kategoriu.Image");
			this.Dobavit_kategoriu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Dobavit_kategoriu.Location = new System.Drawing.Point(6, 19);
			this.Dobavit_kategoriu.Name = "Dobavit_kategoriu";
			this.HelpProvider1.SetShowHelp(this.Dobavit_kategoriu, true);
			this.Dobavit_kategoriu.Size = new System.Drawing.Size(27, 24);
			this.Dobavit_kategoriu.TabIndex = 5;
			this.Dobavit_kategoriu.Tag = "";
			this.ToolTip1.SetToolTip(this.Dobavit_kategoriu, "Добавить категорию");
			this.Dobavit_kategoriu.UseVisualStyleBackColor = true;
			//
			//Udalit_kategoriu
			//
			this.Udalit_kategoriu.AutoSize = true;
			this.Udalit_kategoriu.Image = (System.Drawing.Image) resources.GetObject("Udalit_kategoriu.Image");
			this.Udalit_kategoriu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Udalit_kategoriu.Location = new System.Drawing.Point(55, 19);
			this.Udalit_kategoriu.Name = "Udalit_kategoriu";
			this.Udalit_kategoriu.Size = new System.Drawing.Size(28, 24);
			this.Udalit_kategoriu.TabIndex = 6;
			this.ToolTip1.SetToolTip(this.Udalit_kategoriu, "Удалить категорию");
			this.Udalit_kategoriu.UseVisualStyleBackColor = true;
			//
			//IzmenitImyCategiry
			//
			this.IzmenitImyCategiry.AutoSize = true;
			this.IzmenitImyCategiry.Image = (System.Drawing.Image) resources.GetObject("IzmenitImyCategiry.Image");
			this.IzmenitImyCategiry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.IzmenitImyCategiry.Location = new System.Drawing.Point(31, 19);
			this.IzmenitImyCategiry.Name = "IzmenitImyCategiry";
			this.IzmenitImyCategiry.Size = new System.Drawing.Size(28, 24);
			this.IzmenitImyCategiry.TabIndex = 7;
			this.ToolTip1.SetToolTip(this.IzmenitImyCategiry, "Изменить категорию");
			this.IzmenitImyCategiry.UseVisualStyleBackColor = true;
			//
			//Vypolnit
			//
			this.Vypolnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.Vypolnit.Image = (System.Drawing.Image) resources.GetObject("Vypolnit.Image");
			this.Vypolnit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Vypolnit.Location = new System.Drawing.Point(651, 469);
			this.Vypolnit.Name = "Vypolnit";
			this.Vypolnit.Size = new System.Drawing.Size(115, 24);
			this.Vypolnit.TabIndex = 8;
			this.Vypolnit.Text = "Выполнить";
			this.ToolTip1.SetToolTip(this.Vypolnit, "Выполнить изменения");
			this.Vypolnit.UseVisualStyleBackColor = true;
			//
			//Button5
			//
			this.Button5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button5.Image = (System.Drawing.Image) resources.GetObject("Button5.Image");
			this.Button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button5.Location = new System.Drawing.Point(537, 469);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(108, 24);
			this.Button5.TabIndex = 9;
			this.Button5.Text = "Закрыть";
			this.ToolTip1.SetToolTip(this.Button5, "Закрыть приложение");
			this.Button5.UseVisualStyleBackColor = true;
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(537, 2);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(195, 18);
			this.ProgressBar1.TabIndex = 10;
			//
			//HelpProvider1
			//
			this.HelpProvider1.HelpNamespace = My.MyProject.Computer.FileSystem.SpecialDirectories.ProgramFiles + "\\Shortcut On Categories\\ShOC.chm";
			this.HelpProvider1.Tag = "1";
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.HelpProvider1.SetHelpKeyword(this.LinkLabel1, "");
			this.HelpProvider1.SetHelpString(this.LinkLabel1, "Сайт программы");
			this.LinkLabel1.Image = (System.Drawing.Image) resources.GetObject("LinkLabel1.Image");
			this.LinkLabel1.Location = new System.Drawing.Point(335, 479);
			this.LinkLabel1.Name = "LinkLabel1";
			this.HelpProvider1.SetShowHelp(this.LinkLabel1, true);
			this.LinkLabel1.Size = new System.Drawing.Size(137, 13);
			this.LinkLabel1.TabIndex = 14;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Tag = "<http://www.program-site.example>";
			this.LinkLabel1.Text = "http://www.program-site.example";
			//
			//LinkLabel2
			//
			this.LinkLabel2.AutoSize = true;
			this.HelpProvider1.SetHelpKeyword(this.LinkLabel2, "");
			this.HelpProvider1.SetHelpString(this.LinkLabel2, "Сайт программы");
			this.LinkLabel2.Location = new System.Drawing.Point(335, 462);
			this.LinkLabel2.Name = "LinkLabel2";
			this.HelpProvider1.SetShowHelp(this.LinkLabel2, true);
			this.LinkLabel2.Size = new System.Drawing.Size(109, 13);
			this.LinkLabel2.TabIndex = 15;
			this.LinkLabel2.TabStop = true;
			this.LinkLabel2.Tag = "<http://www.guestbook.example/?owner=00000000>";
			this.LinkLabel2.Text = "Отзыв о программе";
			this.LinkLabel2.Visible = false;
			//
			//CheckBox1
			//
			this.CheckBox1.AutoSize = true;
			this.HelpProvider1.SetHelpKeyword(this.CheckBox1, "Ярлыки сортируются после перезапуска системы");
			this.HelpProvider1.SetHelpString(this.CheckBox1, "Ярлыки сортируются после перезапуска системы");
			this.CheckBox1.Image = (System.Drawing.Image) resources.GetObject("CheckBox1.Image");
			this.CheckBox1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CheckBox1.Location = new System.Drawing.Point(156, 441);
			this.CheckBox1.Name = "CheckBox1";
			this.HelpProvider1.SetShowHelp(this.CheckBox1, true);
			this.CheckBox1.Size = new System.Drawing.Size(148, 17);
			this.CheckBox1.TabIndex = 20;
			this.CheckBox1.Text = "Сортировать ярлыки";
			this.CheckBox1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ToolTip1.SetToolTip(this.CheckBox1, "Сортировать ярлыки в меню \"Пуск\" по убыванию");
			this.CheckBox1.UseVisualStyleBackColor = true;
			//
			//F1
			//
			this.F1.Cursor = System.Windows.Forms.Cursors.Help;
			this.F1.Image = (System.Drawing.Image) resources.GetObject("F1.Image");
			this.F1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.F1.Location = new System.Drawing.Point(738, 0);
			this.F1.Name = "F1";
			this.F1.Size = new System.Drawing.Size(28, 23);
			this.F1.TabIndex = 13;
			this.F1.Text = "Помощь";
			this.F1.UseVisualStyleBackColor = true;
			//
			//ShortcutsOnCategories
			//
			this.ShortcutsOnCategories.Icon = (System.Drawing.Icon) resources.GetObject("ShortcutsOnCategories.Icon");
			this.ShortcutsOnCategories.Text = "ShortcutsOnCategories";
			this.ShortcutsOnCategories.Visible = true;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.Dobavit_kategoriu);
			this.GroupBox1.Controls.Add(this.IzmenitImyCategiry);
			this.GroupBox1.Controls.Add(this.Udalit_kategoriu);
			this.GroupBox1.Controls.Add(this.ListBox1);
			this.GroupBox1.Location = new System.Drawing.Point(2, 7);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(148, 486);
			this.GroupBox1.TabIndex = 16;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Категории";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(324, 5);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(58, 13);
			this.Label1.TabIndex = 17;
			this.Label1.Text = "Language:";
			this.Label1.Visible = false;
			//
			//Language
			//
			this.Language.FormattingEnabled = true;
			this.Language.Items.AddRange(new object[] {"Russian", "English"});
			this.Language.Location = new System.Drawing.Point(388, 2);
			this.Language.Name = "Language";
			this.Language.Size = new System.Drawing.Size(143, 21);
			this.Language.TabIndex = 18;
			this.Language.Visible = false;
			//
			//Button1
			//
			this.Button1.AutoSize = true;
			this.Button1.Image = (System.Drawing.Image) resources.GetObject("Button1.Image");
			this.Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button1.Location = new System.Drawing.Point(156, 462);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(173, 25);
			this.Button1.TabIndex = 19;
			this.Button1.Text = "Удалить пустые ярлыки";
			this.Button1.Visible = false;
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button5;
			this.ClientSize = new System.Drawing.Size(769, 497);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Language);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.F1);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.LinkLabel2);
			this.Controls.Add(this.LinkLabel1);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Vypolnit);
			this.Controls.Add(this.CheckedListBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ярлыки по категориям V1.0.0.7";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		
		private System.Windows.Forms.CheckedListBox _CheckedListBox1;
		internal virtual System.Windows.Forms.CheckedListBox CheckedListBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _CheckedListBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(CheckedListBox1_SelectedIndexChanged);
				if (_CheckedListBox1 != null)
				{
					_CheckedListBox1.SelectedIndexChanged -= __EventHandler;
				}
				_CheckedListBox1 = value;
				if (_CheckedListBox1 != null)
				{
					_CheckedListBox1.SelectedIndexChanged += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.ListBox _ListBox1;
		internal virtual System.Windows.Forms.ListBox ListBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ListBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(ListBox1_SelectedIndexChanged);
				if (_ListBox1 != null)
				{
					_ListBox1.SelectedIndexChanged -= __EventHandler;
				}
				_ListBox1 = value;
				if (_ListBox1 != null)
				{
					_ListBox1.SelectedIndexChanged += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Dobavit_kategoriu;
		internal virtual System.Windows.Forms.Button Dobavit_kategoriu
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Dobavit_kategoriu; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(Dobavit_kategoriu_Click);
				if (_Dobavit_kategoriu != null)
				{
					_Dobavit_kategoriu.Click -= __EventHandler;
				}
				_Dobavit_kategoriu = value;
				if (_Dobavit_kategoriu != null)
				{
					_Dobavit_kategoriu.Click += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Udalit_kategoriu;
		internal virtual System.Windows.Forms.Button Udalit_kategoriu
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Udalit_kategoriu; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(Udalit_kategoriu_Click);
				if (_Udalit_kategoriu != null)
				{
					_Udalit_kategoriu.Click -= __EventHandler;
				}
				_Udalit_kategoriu = value;
				if (_Udalit_kategoriu != null)
				{
					_Udalit_kategoriu.Click += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _IzmenitImyCategiry;
		internal virtual System.Windows.Forms.Button IzmenitImyCategiry
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _IzmenitImyCategiry; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(IzmenitImyCategiry_Click);
				if (_IzmenitImyCategiry != null)
				{
					_IzmenitImyCategiry.Click -= __EventHandler;
				}
				_IzmenitImyCategiry = value;
				if (_IzmenitImyCategiry != null)
				{
					_IzmenitImyCategiry.Click += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Vypolnit;
		internal virtual System.Windows.Forms.Button Vypolnit
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Vypolnit; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(Vypolnit_Click);
				if (_Vypolnit != null)
				{
					_Vypolnit.Click -= __EventHandler;
				}
				_Vypolnit = value;
				if (_Vypolnit != null)
				{
					_Vypolnit.Click += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button5;
		internal virtual System.Windows.Forms.Button Button5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button5; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(Button5_Click);
				if (_Button5 != null)
				{
					_Button5.Click -= __EventHandler;
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.ProgressBar _ProgressBar1;
		
		internal virtual System.Windows.Forms.ProgressBar ProgressBar1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ProgressBar1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ProgressBar1 = value; }
		}
		
		private System.Windows.Forms.Button _F1;
		internal virtual System.Windows.Forms.Button F1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _F1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(F1_Click);
				if (_F1 != null)
				{
					_F1.Click -= __EventHandler;
				}
				_F1 = value;
				if (_F1 != null)
				{
					_F1.Click += __EventHandler;
				}
			}
		}
		
		private System.Windows.Forms.HelpProvider _HelpProvider1;
		public virtual System.Windows.Forms.HelpProvider HelpProvider1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _HelpProvider1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _HelpProvider1 = value; }
		}
		
		private System.Windows.Forms.LinkLabel _LinkLabel1;
		private System.Windows.Forms.LinkLabel LinkLabel1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _LinkLabel1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler __LinkLabelLinkClickedEventHandler = new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
				if (_LinkLabel1 != null)
				{
					_LinkLabel1.LinkClicked -= __LinkLabelLinkClickedEventHandler;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null)
				{
					_LinkLabel1.LinkClicked += __LinkLabelLinkClickedEventHandler;
				}
			}
		}
		private System.Windows.Forms.NotifyIcon _ShortcutsOnCategories;
		internal virtual System.Windows.Forms.NotifyIcon ShortcutsOnCategories
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ShortcutsOnCategories; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShortcutsOnCategories = value; }
		}
		private System.Windows.Forms.LinkLabel _LinkLabel2;
		private System.Windows.Forms.LinkLabel LinkLabel2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _LinkLabel2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler __LinkLabelLinkClickedEventHandler = new LinkLabelLinkClickedEventHandler(LinkLabel2_LinkClicked);
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.LinkClicked -= __LinkLabelLinkClickedEventHandler;
				}
				_LinkLabel2 = value;
				if (_LinkLabel2 != null)
				{
					_LinkLabel2.LinkClicked += __LinkLabelLinkClickedEventHandler;
				}
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox1;
		
		internal virtual System.Windows.Forms.GroupBox GroupBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox1 = value; }
		}
		
		private System.Windows.Forms.Label _Label1;
		
		internal virtual System.Windows.Forms.Label Label1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		
		private System.Windows.Forms.ComboBox _Language;
		
		internal virtual System.Windows.Forms.ComboBox Language
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Language; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Language = value; }
		}
		
		private System.Windows.Forms.Button _Button1;
		internal virtual System.Windows.Forms.Button Button1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler __EventHandler = new EventHandler(Button1_Click);
				if (_Button1 != null)
				{
					_Button1.Click -= __EventHandler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += __EventHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _CheckBox1;
		
		internal virtual System.Windows.Forms.CheckBox CheckBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _CheckBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBox1 = value; }
		}
		
		private System.Windows.Forms.ToolTip _ToolTip1;
		internal virtual System.Windows.Forms.ToolTip ToolTip1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ToolTip1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolTip1 = value; }
		}
	}
	
}
