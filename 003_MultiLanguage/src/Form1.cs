/*
 * A Windows Forms window that can swap its captions and tooltips between languages at run time.
 * Picking English or Nederlands from the menu makes MyLang.Load read that language's file into the
 * shared Global table. MyLang.ShowLanguage then walks the form's controls and strip items and
 * matches each one by its Name. Load must run first, because the walk only reads what Global
 * already holds.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Compression;
using System.ComponentModel;
using System.Resources;
using System.Collections;
using System.Media;
using System.Data.OleDb;
namespace MultiLanguage
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Language entries match controls by the Name set in InitializeComponent, not by these
		/// field names.
		/// </summary>
		private System.Windows.Forms.Button showButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button charsButton;
		private System.Windows.Forms.TextBox outputTextBox;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Button setLanguageButton;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem firstMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton toolStripButton;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSplitButton languageSplitButton;
		private System.Windows.Forms.ToolStripMenuItem englishMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dutchMenuItem;
		private System.Windows.Forms.Label languageLabel;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The two items of toolStripDropDownButton get the same Name, so one entry in a language
		/// file sets both.
		/// </summary>
		private void InitializeComponent(){
			this.languageLabel = new Label();
			this.charsButton = new Button();
			this.toolTip = new ToolTip();
			this.closeButton = new Button();
			this.showButton = new Button();
			this.saveButton = new Button();
			this.setLanguageButton = new Button();
			this.outputTextBox = new TextBox();
			this.pictureBox = new PictureBox();
			this.languageSplitButton = new ToolStripSplitButton();
			this.englishMenuItem = new ToolStripMenuItem();
			this.dutchMenuItem = new ToolStripMenuItem();
			this.toolStripButton = new ToolStripButton();
			this.toolStripDropDownButton = new ToolStripDropDownButton();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.menuStrip = new MenuStrip();
			this.firstMenuItem = new ToolStripMenuItem();
			this.languageMenuItem = new ToolStripMenuItem();
			this.toolStrip = new ToolStrip();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			this.languageLabel.Name = "O100O1";
			this.languageLabel.Text = "國語";
			this.charsButton.Location = new System.Drawing.Point(149, 61);
			this.charsButton.Name = "O1O10O0";
			this.charsButton.Text = "charS";
			this.closeButton.Location = new System.Drawing.Point(256, 43);
			this.closeButton.Name = "a0";
			this.closeButton.Text = "Close";
			this.showButton.Location = new System.Drawing.Point(425, 28);
			this.showButton.Name = "a2";
			this.showButton.Text = "Show";
			this.saveButton.Location = new System.Drawing.Point(326, 43);
			this.saveButton.Name = "a1";
			this.saveButton.Text = "Save";
			this.setLanguageButton.Location = new System.Drawing.Point(425, 112);
			this.setLanguageButton.Name = "setLanguage";
			this.setLanguageButton.Text = "setLanguage";
			this.outputTextBox.Location = new System.Drawing.Point(131, 337);
			this.outputTextBox.Name = "Oll10lO1";
			this.outputTextBox.Multiline = true;
			this.outputTextBox.Text = " ";
			this.pictureBox.Location = new System.Drawing.Point(67, 28);
			this.pictureBox.Name = "dummyLabel";
			this.languageSplitButton.DropDownItems.AddRange(new ToolStripItem[] { this.englishMenuItem, this.dutchMenuItem });
			this.languageSplitButton.Name = "O0ll110O1llO";
			this.languageSplitButton.Text = "English";
			this.englishMenuItem.Name = "englishLanguage";
			this.englishMenuItem.Text = "English";
			this.englishMenuItem.Click += new EventHandler(EnglishLanguage_Click);
			this.dutchMenuItem.Name = "dutchLanguage";
			this.dutchMenuItem.Text = "Nederlands";
			this.dutchMenuItem.Click += new EventHandler(DutchLanguage_Click);
			this.toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripButton.Name = "O1O0lO1l0l1";
			this.toolStripButton.Text = "toolStripButton";
			this.toolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
			this.toolStripDropDownButton.Name = "O1Ol11lll0ll10Ol";
			this.toolStripDropDownButton.Text = "toolStripDropDownButton";
			this.toolStripMenuItem1.Name = "O01O1l01O0llOOOO";
			this.toolStripMenuItem1.Text = "toolStripMenuItem";
			this.toolStripMenuItem2.Name = "O01O1l01O0llOOOO";
			this.toolStripMenuItem2.Text = "toolStripMenuItem";
			this.menuStrip.Items.AddRange(new ToolStripItem[] { this.firstMenuItem, this.languageMenuItem });
			this.menuStrip.Name = "O0OlO1001O";
			this.firstMenuItem.Name = "O01OllOl11lOlO10";
			this.firstMenuItem.Text = "toolStripMenuItem";
			this.languageMenuItem.Name = "OO1lOlO000Ol0111l";
			this.languageMenuItem.Text = "语言(L)";
			this.languageMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.languageSplitButton });
			this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton, this.toolStripDropDownButton });
			this.toolStrip.Name = "O11001l0OO";
			this.ClientSize = new System.Drawing.Size(652, 566);
			this.Controls.Add(this.outputTextBox);
			this.Controls.Add(this.setLanguageButton);
			this.Controls.Add(this.showButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.charsButton);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.languageLabel);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.pictureBox);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public Form1()
		{
			InitializeComponent();
		}

		private void EnglishLanguage_Click(object sender, EventArgs e)
		{
			MyLang.Load(LanguageType.English);
			MyLang.ShowLanguage(this, this.toolTip);
		}

		private void DutchLanguage_Click(object sender, EventArgs e)
		{
			MyLang.Load(LanguageType.Dutch);
			MyLang.ShowLanguage(this, this.toolTip);
		}
	}

	/// <summary>
	/// The languages that have a file lang\&lt;name&gt;.ini beside the program.
	/// </summary>
	public enum LanguageType
	{
		/// <summary>
		/// ToString of each value becomes the file name; for example, English reads
		/// lang\English.ini.
		/// </summary>
		Chinese,
		English,
		Dutch
	}
	public class MyLang
	{
		public static System.Collections.Hashtable Global = new System.Collections.Hashtable();
		private static ToolTip toolTip;

		/// <summary>
		/// Fills Global from lang\&lt;language&gt;.ini: "[section]" lines, then "key=caption|tip" lines
		/// (the tip may be left out, spaces at a caption's end stay); an entry is found under "section.key".
		/// </summary>
		public static void Load(LanguageType language)
		{
			// The path is built from the assembly's folder, not the working directory.
			string file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(MyLang).Assembly.Location), "lang", language + ".ini");
			string section = "";
			// Clearing first keeps the previous language's keys from lingering. If the file is
			// missing, ReadAllLines throws and Global is left empty.
			Global.Clear();
			foreach (string line in System.IO.File.ReadAllLines(file))
			{
				string entry = line.TrimStart();
				int eq = entry.IndexOf('=');
				// For example, "[Form1]" sets section to "Form1". Entries that come before any
				// section get keys starting with ".".
				if (entry.StartsWith("[") && entry.TrimEnd().EndsWith("]"))
				{
					section = entry.TrimEnd().Trim('[', ']');
				}
				else if (eq > 0)
				{
					// Lines with no '=', or with '=' first, are skipped. Under [Form1],
					// "a0=Close|Closes" stores "Form1.a0" with caption "Close" and tip "Closes".
					// Text after a second '|' is dropped, and a repeated key overwrites the
					// earlier one.
					string[] parts = entry.Substring(eq + 1).Split('|');
					Global[section + "." + entry.Substring(0, eq).Trim()] = new ItemValue(parts[0], parts.Length > 1 ? parts[1] : "");
				}
			}
		}

		/// <summary>
		/// Gives the control (its section is its type's name), its child controls and its tool strip items
		/// the captions and tips of the current language; those without an entry keep theirs. With
		/// no ToolTip given, the tips go to MyLang's own.
		/// </summary>
		public static void ShowLanguage(Control control, ToolTip tip)
		{
			if (tip == null)
			{
				if (toolTip == null)
				{
					toolTip = new ToolTip();
				}
				tip = toolTip;
			}
			// The form's type name picks the one section used for every control beneath it.
			ShowLanguage(control.GetType().Name, control, tip);
		}

		private static void ShowLanguage(string section, Control control, ToolTip tip)
		{
			ItemValue value = Global[section + "." + control.Name] as ItemValue;
			if (value != null)
			{
				control.Text = value.get_Text();
				// An empty tip leaves the control's current tooltip in place.
				if (value.get_Tip() != "")
				{
					tip.SetToolTip(control, value.get_Tip());
				}
			}
			foreach (Control child in control.Controls)
			{
				ShowLanguage(section, child, tip);
			}
			// MenuStrip derives from ToolStrip, so menu items are reached here rather than through
			// Controls.
			if (control is ToolStrip)
			{
				ShowLanguage(section, ((ToolStrip)control).Items);
			}
		}

		private static void ShowLanguage(string section, ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				ItemValue value = Global[section + "." + item.Name] as ItemValue;
				if (value != null)
				{
					item.Text = value.get_Text();
					// Unlike controls, items always take the tip, so an entry with no tip clears
					// it.
					item.ToolTipText = value.get_Tip();
				}
				if (item is ToolStripDropDownItem)
				{
					// This recursion reaches the language items nested in the split button inside
					// the language menu.
					ShowLanguage(section, ((ToolStripDropDownItem)item).DropDownItems);
				}
			}
		}

		/// <summary>
		/// The caption of one entry of the current language, "" when it has none.
		/// </summary>
		public static string ReadEntry(string key, string section)
		{
			// The key comes first in the arguments, but the lookup string is "section.key".
			ItemValue value = Global[section + "." + key] as ItemValue;
			return value == null ? "" : value.get_Text();
		}
	}
	public class ItemValue
	{
		private string text;
		private string tip;
		public void set_Text(string value){ text = value; }
		public void set_Tip(string value){ tip = value; }
		public string get_Text(){ return text; }
		public string get_Tip(){ return tip; }
		public ItemValue(string text, string tip)
		{
			this.text = text;
			this.tip = tip;
		}
	}
}
