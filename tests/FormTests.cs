/*
 * Drives Form1 and the Scheduler dialog through their real controls and context menus, then checks
 * what they show and the files they leave in the working directory. The constructor gives each
 * test a fresh temporary directory, and Dispose deletes it after restoring the starting one. Tests
 * seed NetData.xml with WriteNetData and Computer before calling Open, which pumps messages
 * through WaitFor until Form1 is ready. Find, Menu and Texts look up controls by name, menu items
 * by caption and list contents as strings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelnoVo.Tests
{
	/// <summary>
	/// Drives the real forms through their controls, each test in a new current directory.
	/// Run with MONO_IOMAP=all and stubs/ on PATH, as the README's command does.
	/// </summary>
	public class FormTests : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the directory from
		/// before the switch; Dispose returns here so the temporary one can be deleted.
		/// </summary>
		private readonly string lstrStartDir = Environment.CurrentDirectory;

		public FormTests()
		{
			// The "N" format gives a GUID without hyphens, so each test instance gets its own
			// directory.
			string lstrDir = Path.Combine(Path.GetTempPath(), "netsend-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(lstrDir);
			Environment.CurrentDirectory = lstrDir;
			// As under a debugger on Windows: a control touched from a thread other than its own throws.
			Control.CheckForIllegalCrossThreadCalls = true;
		}

		public void Dispose()
		{
			// Read before switching back, because afterwards CurrentDirectory no longer names the
			// temporary directory; the recursive delete removes every file the forms wrote there.
			string lstrDir = Environment.CurrentDirectory;
			Environment.CurrentDirectory = lstrStartDir;
			Directory.Delete(lstrDir, true);
		}

		private static string Computer(string name, string tag)
		{
			// Name and tag go in verbatim, so callers pass XML-escaped text when they need &, < or
			// >, as the save test does.
			return "<Computer><Name>" + name + "</Name><Tag>" + tag + "</Tag></Computer>";
		}

		private static void WriteNetData(params string[] computers)
		{
			// Called with no arguments, this writes an empty Computers element, which gives a form
			// with no buddies.
			File.WriteAllText("NetData.xml", "<?xml version=\"1.0\"?><Domain><Computers>" +
				string.Concat(computers) + "</Computers></Domain>");
		}

		private static void WaitFor(Func<bool> condition)
		{
			// Polls up to 500 times with 20 ms sleeps, about ten seconds; DoEvents lets the UI
			// thread handle pending messages, including work posted from background threads.
			for (int i = 0; i < 500 && !condition(); i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			// The condition is checked once more, so a timeout fails the test instead of returning
			// quietly.
			Assert.True(condition());
		}

		/// <summary>Shows Form1 and waits until its load thread has created the sender.</summary>
		private static Form1 Open()
		{
			Form1 form = new Form1();
			form.Show();
			// Reads a private field by reflection, so renaming lobjSender in Form1 breaks every
			// test that calls Open.
			FieldInfo sender = typeof(Form1).GetField("lobjSender", BindingFlags.NonPublic | BindingFlags.Instance);
			WaitFor(() => sender.GetValue(form) != null);
			return form;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested controls too; Single throws when the name matches no control or more
			// than one.
			return (T)form.Controls.Find(name, true).Single();
		}

		private static MenuItem Menu(Control control, string text)
		{
			// Matches on the displayed caption, so changing a menu item's Text breaks this lookup.
			return control.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text);
		}

		private static string[] Texts(ListBox list)
		{
			return list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
		}

		[Fact]
		public void StartLoadsBuddiesAndKeepsTheOldLog()
		{
			WriteNetData(Computer("Reception", "PC12"));
			File.WriteAllText("Log.txt", "earlier run");
			using (Form1 form = Open())
			{
				ListViewItem buddy = Find<ListView>(form, "llstViewNetCom").Items.Cast<ListViewItem>().Single();
				Assert.Equal("Reception", buddy.Text);
				Assert.Equal("PC12", buddy.Tag);
			}
			Assert.Contains("Application Started at :", File.ReadAllText("Log.txt"));
			Assert.Contains("Load Buddies successfully", File.ReadAllText("Log.txt"));
			// The previous run's Log.txt must be moved to Log.old, while the new Log.txt gets the
			// startup lines.
			Assert.Equal("earlier run", File.ReadAllText("Log.old"));
			// First run: no NetData.xml yet.
			File.Delete("NetData.xml");
			using (Form1 form = Open())
				Assert.Empty(Find<ListView>(form, "llstViewNetCom").Items);
			Assert.True(File.Exists("NetData.xml"));
		}

		[Fact]
		public void SelectAddsNameAndTargetOnce()
		{
			WriteNetData(Computer("Reception", "PC12"));
			using (Form1 form = Open())
			{
				ListView buddies = Find<ListView>(form, "llstViewNetCom");
				ListBox recipients = Find<ListBox>(form, "listSelectedCom");
				// The new buddy is named "New Buddy" with the same tag; the recipient "Add" item
				// runs the Select button's handler, so adding both buddies twice must still leave
				// each "Name:Tag" entry only once.
				Menu(buddies, "Add New Computer").PerformClick();
				foreach (ListViewItem item in buddies.Items)
					item.Selected = true;
				Find<Button>(form, "lbtnSelect").PerformClick();
				Menu(recipients, "Add").PerformClick();
				Assert.Equal(new[] { "Reception:PC12", "New Buddy:New Buddy" }, Texts(recipients));
			}
		}

		[Fact]
		public void SaveKeepsEscapedNamesAndTagsUntaggedBuddies()
		{
			// The second buddy is deleted before saving, and reopening checks that escaped names
			// and tags come back unescaped and that the added buddy survives.
			WriteNetData(Computer("A &amp; B", "&lt;pc&gt;"), Computer("Gone", "Gone"));
			using (Form1 form = Open())
			{
				ListView buddies = Find<ListView>(form, "llstViewNetCom");
				buddies.Items[1].Selected = true;
				Menu(buddies, "Delete Computer").PerformClick();
				Menu(buddies, "Add New Computer").PerformClick();
				Menu(buddies, "Save Computer List").PerformClick();
			}
			using (Form1 form = Open())
			{
				ListViewItem[] buddies = Find<ListView>(form, "llstViewNetCom").Items.Cast<ListViewItem>().ToArray();
				Assert.Equal(new[] { "A & B", "New Buddy" }, buddies.Select(b => b.Text));
				Assert.Equal(new object[] { "<pc>", "New Buddy" }, buddies.Select(b => b.Tag));
			}
		}

		[Fact]
		public void RecipientMenuSelectsAllDeletesSelectedAndClears()
		{
			WriteNetData();
			using (Form1 form = Open())
			{
				ListBox recipients = Find<ListBox>(form, "listSelectedCom");
				// Entries go straight into the recipient list in "name:target" form; after Select
				// All, deselecting index 1 leaves a, c and d selected, so Delete keeps only "b:b".
				recipients.Items.AddRange(new object[] { "a:a", "b:b", "c:c", "d:d" });
				Menu(recipients, "Select All").PerformClick();
				Assert.Equal(4, recipients.SelectedIndices.Count);
				recipients.SetSelected(1, false);
				Menu(recipients, "Delete").PerformClick();
				Assert.Equal(new[] { "b:b" }, Texts(recipients));
				Menu(recipients, "Clear All").PerformClick();
				Assert.Empty(recipients.Items);
			}
		}

		[Fact]
		public void BuddyMenuHighlightShowsItsHint()
		{
			WriteNetData();
			using (Form1 form = Open())
			{
				// PerformSelect raises the Select event without opening the menu, which should put
				// that item's hint in lblMsg.
				Menu(Find<ListView>(form, "llstViewNetCom"), "Save Computer List").PerformSelect();
				Assert.StartsWith("This will save the list of computers", Find<Label>(form, "lblMsg").Text);
			}
		}

		[Fact]
		public void SendReportsEachRecipientAndLogsIt()
		{
			WriteNetData(Computer("localhost", "localhost"), Computer("Reception", "PC12"), Computer("All in the Domain", "*"));
			using (Form1 form = Open())
			{
				foreach (ListViewItem item in Find<ListView>(form, "llstViewNetCom").Items)
					item.Selected = true;
				Find<Button>(form, "lbtnSelect").PerformClick();
				TextBox board = Find<TextBox>(form, "ltxtMesg");
				board.Text = "Lunch\r\nat one";
				Find<Button>(form, "lbtnSend").PerformClick();
				// One board line per recipient in selection order, with the PC12 failure marked by
				// asterisks; the recipient list must be empty afterwards.
				Assert.Equal("Message Sent to localhost:localhost\r\nFaild to send to Reception:PC12 ***\r\nMessage Sent to All in the Domain:*\r\n", board.Text);
				Assert.Empty(Find<ListBox>(form, "listSelectedCom").Items);
			}
			// Messenger.txt holds a From/To block only for the two recipients reported as sent,
			// each with the local host name and the message's CRLF kept.
			Assert.Equal("From: " + Dns.GetHostName() + "\nTo: localhost\nLunch\r\nat one\n\n" +
				"From: " + Dns.GetHostName() + "\nTo: *\nLunch\r\nat one\n\n", File.ReadAllText("Messenger.txt"));
			string log = File.ReadAllText("Log.txt");
			Assert.Contains("Message Sent to :localhost:localhost", log);
			Assert.Contains("Fail to sent to :Reception:PC12", log);
		}

		[Fact]
		public void ScheduleRecordsAnAtJobWithoutShellCharacters()
		{
			// The message carries &, <, >, quotes, a line break and %; the AtJobs.txt line
			// expected below keeps the words but none of these characters.
			using (Scheduler dialog = new Scheduler("PC12", "Lunch & <cake>\r\n\"now\" 100%", false))
			{
				dialog.Show();
				TextBox board = Find<TextBox>(dialog, "ltxtMesg");
				// The dialog lists existing jobs when shown, so the test waits for that output
				// before filling in the time.
				WaitFor(() => board.Text.Contains("There are no entries in the list."));
				Find<TextBox>(dialog, "ltxtHour").Text = "14";
				Find<TextBox>(dialog, "ltxtMinute").Text = "30";
				Find<Button>(dialog, "lbtnAdd").PerformClick();
				Assert.Contains("Added a new job with job ID = 1", board.Text);
			}
			// OK without Add schedules the message; the listing that ran first is no job.
			Scheduler second = new Scheduler("PC7", "Tea", false);
			second.Show();
			// The second dialog's listing must show the first job at 14:30; its own job gets ID 2,
			// with hour and minute recorded as typed, "9:5".
			WaitFor(() => Find<TextBox>(second, "ltxtMesg").Text.Contains("14:30"));
			Find<TextBox>(second, "ltxtHour").Text = "9";
			Find<TextBox>(second, "ltxtMinute").Text = "5";
			Find<Button>(second, "lbtnOK").PerformClick();
			Assert.Equal("1     14:30   net send PC12 Lunch  cake now 100\n2     9:5     net send PC7 Tea\n", File.ReadAllText("AtJobs.txt"));
		}

		[Fact]
		public void ScheduleWithoutRecipientsAddsNothing()
		{
			// With the true flag, Add is disabled and OK closes and disposes the dialog without
			// creating AtJobs.txt.
			Scheduler dialog = new Scheduler("No recipients", "No Message", true);
			dialog.Show();
			TextBox board = Find<TextBox>(dialog, "ltxtMesg");
			WaitFor(() => board.Text.Contains("There are no entries in the list."));
			Assert.False(Find<Button>(dialog, "lbtnAdd").Enabled);
			Find<Button>(dialog, "lbtnOK").PerformClick();
			Assert.True(dialog.IsDisposed);
			Assert.False(File.Exists("AtJobs.txt"));
		}

		[Fact]
		public void ViewLogStartsNotepadWithTheLog()
		{
			string lstrPath = Environment.GetEnvironmentVariable("PATH");
			// A shell script named NotePad.exe records its first argument in opened.txt; putting
			// the temporary directory first on PATH lets Process.Start find it.
			File.WriteAllText("NotePad.exe", "#!/bin/sh\nprintf '%s' \"$1\" > opened.txt\n");
			Process.Start("chmod", "+x NotePad.exe").WaitForExit();
			Environment.SetEnvironmentVariable("PATH", Environment.CurrentDirectory + ":" + lstrPath);
			WriteNetData();
			try
			{
				using (Form1 form = Open())
				{
					LinkLabel link = Find<LinkLabel>(form, "llnkViewLog");
					// OnLinkClicked is protected, so it is invoked by reflection to raise
					// LinkClicked as a real click would.
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
					WaitFor(() => File.Exists("opened.txt"));
					// An empty lblMsg means the form reported no error while starting the program.
					Assert.Equal("", Find<Label>(form, "lblMsg").Text);
				}
				// Mono splits the argument as a shell would, which drops the backslash.
				Assert.Equal(Environment.CurrentDirectory + "Log.txt", File.ReadAllText("opened.txt"));
			}
			finally
			{
				// Restored in finally because PATH belongs to the whole process and later tests
				// share it.
				Environment.SetEnvironmentVariable("PATH", lstrPath);
			}
		}
	}
}
