using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.DirectoryServices;
using System.Xml;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace WelnoVo
{
	/// <summary>
	/// This class Intergate with UNMANAGED code and invoke NetSend
	/// Function in NetAPI DLL.
	/// </summary>
	public partial class ClsNetApiSend
	{
		/// <summary>
		/// The host name is read once, in the constructor, and every Send uses it as the sender
		/// name.
		/// </summary>
		private string ThisComputer;
		public string lstrError;

		/// <summary>
		/// NetMessageBufferSend is the external API which is used to send the
		/// messages via network. Please refer on MSDN for implementation details.
		/// </summary>
		/// <param name="ServerName">
		/// Unsupported
		/// </param>
		/// <param name="MsgName">
		/// Destination of the client. Full formated path.
		/// </param>
		/// <param name="FromName">
		/// Full formated path for the sender.
		/// </param>
		/// <param name="Buffer">
		/// Message.
		/// </param>
		/// <param name="BufferLen">
		/// Total length of the message.
		/// </param>
		/// <returns>
		/// Returns 0L, if successful, nonzero error code for system errors
		/// </returns>

		[DllImport("NetApi32")]
		public static extern int NetMessageBufferSend(
			IntPtr ServerName,
			IntPtr MsgName,
			IntPtr FromName,
			IntPtr Buffer,
			uint BufferLen);

		/// <summary>
		/// Constructor. Get the hostname where the software runs.
		/// </summary>

		public ClsNetApiSend()
		{
			ThisComputer = Dns.GetHostName();
		}

		/// <summary>
		/// This function is used to send message to client.
		/// use this fucntion for sending message.
		/// </summary>
		/// <param name="ServerName">
		/// Destination. hostname of the client. Optional. Can give ip.
		/// </param>
		/// <param name="Message">
		/// Message Body.
		/// </param>
		/// <returns>True if sucessfull otherwise false. check for lstrError if false.</returns>

		public bool Send(string ServerName , string Message)
		{
			uint BufferLength;
			Int32 _Error;
			IntPtr ToName,FromName,MessageBuffer;
			string lstrServerName = "";

			// Every step that can throw sits inside this try. A null message, an unresolvable name
			// or any other failure comes back as false with the exception text in lstrError.
			try
			{
				IPHostEntry ClientIP = new IPHostEntry();
				// The length is counted in bytes of UTF-16 characters, two per character. A
				// 5-character message gives 10, and an empty message gives 0.
				BufferLength = (uint)Message.Length * 2;

				FromName = GetAddress(ThisComputer);
				MessageBuffer = GetAddress(Message);

				// The recipient may be a host name or an IP address. The resolved HostName, not
				// the text as typed, becomes the destination. "*", every computer in the domain,
				// is not a host and goes as it is.
				lstrServerName = ServerName;
				if(ServerName != "*")
				{
					ClientIP = Dns.Resolve(ServerName);
					lstrServerName = ClientIP.HostName;
				}
				ToName = GetAddress(lstrServerName);
			}
			catch (Exception nullex)
			{
				lstrError = nullex.Message;
				return false;
			}
             
            // The native call is outside the try, so nothing it does is turned into lstrError.
            _Error = NetMessageBufferSend(FromName, ToName, FromName, MessageBuffer, BufferLength);
			// Only a positive result code counts as failure. The code itself is not kept, and
			// lstrError is not set on this path.
			if(_Error > 0)
			{
				return false;
			}
			return true;
		}
	}

	
	/// <summary>
	/// This is main class which handels the NetSend Plus Utility
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button lbtnExit;
		private System.Windows.Forms.ListView llstViewNetCom;
		private System.Windows.Forms.TextBox ltxtMesg;
		private System.Windows.Forms.Button lbtnSend;
		private System.Windows.Forms.Button lbtnSelect;
		private System.Windows.Forms.ImageList limgLstSmall_B;
		private System.Windows.Forms.ImageList limgLstBig_B;
		private System.ComponentModel.IContainer components;
		public string lstrDomain;
		public string lstrUser;
		public string lstrPass;
		public bool lbolUpdate;
		private System.Windows.Forms.MenuItem lmenuGetList;
		private System.Windows.Forms.MenuItem lmenuAddNew;
		private System.Windows.Forms.MenuItem lmenuSave;
		private System.Windows.Forms.MenuItem lmenuDelete;
		private System.Windows.Forms.ContextMenu lconMenuNetCom;
		private System.Windows.Forms.ListBox listSelectedCom;
		private System.Windows.Forms.ContextMenu lconMenuSelCon;
		private System.Windows.Forms.MenuItem lmenuSel_SelAll;
		private System.Windows.Forms.MenuItem lmenu2AddNew;
		private System.Windows.Forms.MenuItem lmenu2Del;
		private System.Windows.Forms.MenuItem lmenuRename;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.MenuItem lmenu2Clear;
		private System.Windows.Forms.Button lbtnShedule;
		private System.Xml.XmlDocument lobjConfigXml;
		private System.Windows.Forms.Button lbtnMinimize;
		private System.Windows.Forms.ListViewItem mylistViewItem;
		private ClsNetApiSend lobjSender;
		private System.Windows.Forms.LinkLabel llnkViewLog;
		private System.Windows.Forms.LinkLabel llnkClearMsgBox;
		private System.Windows.Forms.LinkLabel llnkLicense;
		private System.Windows.Forms.LinkLabel llnkMe;
		private string lstrLogData;
		private bool lbolProvideHelp;
		private System.Windows.Forms.Button lbtnGroup;
		private System.Windows.Forms.Button lbtnHelp;
		private bool lbolUpdateList;
		public Form1()
		{
			InitializeComponent();
			lstrLogData = "Application Started at :" + DateTime.Now.ToString()+"\n";
		}

		/// <summary>
		/// Dispose the components.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        [STAThreadAttribute]
		static void Main() 
		{
            // Single-instance check by process name. The array includes this process, so more than
            // one entry means another copy with the same name is running.
            string lstrCurrentProcess = Process.GetCurrentProcess().ProcessName;
            Process[] activeProcesses = Process.GetProcessesByName(lstrCurrentProcess);
            if ( activeProcesses.Length > 1 )
            {
                MessageBox.Show("Application is already running");
                return;
            }

			Application.Run(new Form1());
		}

		/// <summary>
		/// The following fucntion help us to drag the form around when the form has
		/// no border.
		/// </summary>
		/// <param name="msg">
		/// Windows Message.
		/// </param>
		protected override void WndProc(ref System.Windows.Forms.Message msg)
		{
			// listen to the message queue and check for the WM_NCHITTEST
			if (msg.Msg == 0x84) 
			{
				// return HTCAPTION when any position is selected on the form
				msg.Result = new IntPtr(2);
				// Returning here skips base.WndProc, so the default hit-test result cannot replace
				// the caption value set above.
				return;
			}
			// the base WndProc will take care of all other forms
			base.WndProc(ref msg);
		}

		private void tcStoreSkin()
		{

		}
		/// <summary>
		/// Call when the application loads. Starts a thread which loads
		/// the buddy list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The buddy list loads on a separate thread so the form can show without waiting for
			// the file; its items are added on the form's own thread. lobjSender is only created
			// at the end of loadData.
			ThreadStart myThreadDelegate = new ThreadStart(loadData);
			Thread myThread = new Thread(myThreadDelegate);
			myThread.Start();
		}

		/// <summary>
		/// Load the netcom list from a file named "NetData.xml".
		/// 
		/// This read the NetData.xml, then load the list, write the log
		/// and create the sender.
		/// </summary>
		private void loadData()
		{
			


			lobjConfigXml = new XmlDocument();
			// The path is relative to the current directory, the same place updateLogs and the
			// save menu use. On the first run it is made from the template.
			if(!File.Exists("NetData.xml"))
				SetTemplate("NetData.xml");
			lobjConfigXml.Load("NetData.xml");

			// Each Name element is expected to be followed by its Tag sibling, the layout
			// lmenuSave_Click writes: <Computer><Name>..</Name><Tag>..</Tag></Computer>.
			XmlNodeList lobjNodeList = lobjConfigXml.GetElementsByTagName("Name");
			foreach(XmlNode lnode in lobjNodeList)
			{
				mylistViewItem = new ListViewItem(lnode.InnerText, 0);
				mylistViewItem.Tag = lnode.NextSibling.InnerText;
				llstViewNetCom.Invoke(new MethodInvoker(delegate { llstViewNetCom.Items.Add(mylistViewItem); }));
			}
			// The document is not kept; lmenuSave_Click reloads NetData.xml from disk before
			// saving.
			lobjConfigXml = null;
			lstrLogData += "Load Buddies successfully \n";
			// This overload replaces Log.txt after copying the previous one to Log.old, so each
			// start keeps one earlier log.
			updateLogs();
			lobjSender = new ClsNetApiSend();
		}

		/// <summary>
		/// Close the main form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Send the message to the selected users, clear the selected list
		/// and append the results to the log.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnSend_Click(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Messages sending.. Please wait................\n";
			// msgSender resets lstrLogData to this batch's lines only, so the append below does
			// not repeat the startup text already in Log.txt.
			msgSender(ltxtMesg.Text);
			// The recipient list is emptied after every send, whatever the results were.
			listSelectedCom.Items.Clear();
			updateLogs(lstrLogData);
		}

		/// <summary>
		/// Sends the messages to the listed users in the selCon list box
		/// </summary>
		private void msgSender(string mesg)
		{
			mesg.Replace("\r\n","(char)13");
			lstrLogData = "";
			// The message box is reused to show one result line per recipient.
			ltxtMesg.Clear();

			
			for (int i=0; i<listSelectedCom.Items.Count;i++)
			{
				
				// Entries have the form "display:target", and the part after the first colon is
				// sent to. "Reception:PC12" sends to "PC12". The entries built here by selection
				// and drag always contain a colon; text dropped from elsewhere may not, and then
				// names the target itself.
				if(lobjSender.Send(listSelectedCom.Items[i].ToString().Substring(listSelectedCom.Items[i].ToString().IndexOf(':')+1),mesg))
				{
					ltxtMesg.AppendText("Message Sent to "+
						listSelectedCom.Items[i].ToString()+"\r\n");
					lstrLogData +="Message Sent to :"+
						listSelectedCom.Items[i].ToString()+
						"\nMessage : "+
						mesg+" Time : "+ DateTime.Now.ToString()+"\n" ;
				}
				else
				{
					ltxtMesg.AppendText("Faild to send to "+
						listSelectedCom.Items[i].ToString()+" ***\r\n");
					lstrLogData +="Fail to sent to :"+
						listSelectedCom.Items[i].ToString()+
						" Time : "+ DateTime.Now.ToString()+" ***\n";
				}
			}
		}

		/// <summary>
		/// Moves the Selected list items to the listbox for sending.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnSelect_Click(object sender, System.EventArgs e)
		{
			llstViewNetCom.Select();

			foreach(ListViewItem lobjTempcom in llstViewNetCom.SelectedItems)
			{
				string lstrTempcom = "";
				// Items without a Tag, such as ones added by hand, use their text as the target.
				// "PC12" becomes "PC12:PC12".
				if(lobjTempcom.Tag != null)
				{
					lstrTempcom = lobjTempcom.Text + ":" +
						lobjTempcom.Tag;
				}
				else
				{
					lstrTempcom = lobjTempcom.Text + ":" +
						lobjTempcom.Text;
				}
			
				// The list box compares strings, so the same display:target pair is never added
				// twice.
				if(!listSelectedCom.Items.Contains(lstrTempcom))
				{
					listSelectedCom.Items.Add(lstrTempcom);
					
				}

			}
		}

		private void doLogin()
		{
			
			if(DialogResult.Yes == MessageBox.Show("If you are loading from the same domain, \r\nwhich you have loaded already, please delete the list before proceed. \r\nAre you sure you want to proceed ?",
				"Netsend Plus",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Information)
				)

			{

				// getData shows the login dialog and reports lbolUpdate, the flag read after the
				// dialog closes.
				if(getData())
				{
					

						string via = "WinNT://"+lstrDomain;
						string logon = lstrDomain  + @"\" + lstrUser;
						DirectoryEntry ldomains = new DirectoryEntry( via,logon,lstrPass);
						DirectoryEntries lcomputer = ldomains.Children;
						try
						{
							// The filter limits the enumeration to Computer objects, so users and
							// groups in the domain are skipped.
							lcomputer.SchemaFilter.Add("Computer");
							foreach(DirectoryEntry lc in lcomputer)
							{
								mylistViewItem = new ListViewItem(lc.Name, 0);
								mylistViewItem.Tag = lc.Name;
								if(!llstViewNetCom.Items.Contains(mylistViewItem))
								llstViewNetCom.Items.Add(mylistViewItem);
							}
							// Extra entry whose target is "*". Send passes it along like any other
							// name.
							mylistViewItem = new ListViewItem("All in the Domain", 0);
							mylistViewItem.Tag ="*";
							llstViewNetCom.Items.Add(mylistViewItem);
							
						}
						catch (Exception lexx)
						{
							// When the supplied credentials fail, enumeration is retried with
							// empty ones. Only if both fail are the two error texts shown
							// together.
							try
							{
								ldomains = new DirectoryEntry( via,"","");
								lcomputer = ldomains.Children;
									lcomputer.SchemaFilter.Add("Computer");
									foreach(DirectoryEntry lc in lcomputer)
									{
										mylistViewItem = new ListViewItem(lc.Name, 0);
										mylistViewItem.Tag = lc.Name;
										if(!llstViewNetCom.Items.Contains(mylistViewItem))
											llstViewNetCom.Items.Add(mylistViewItem);
									}
									mylistViewItem = new ListViewItem("All in the Domain", 0);
									mylistViewItem.Tag ="*";
									llstViewNetCom.Items.Add(mylistViewItem);
									
								
							}
							catch(Exception lexxx)
							{
								MessageBox.Show("Error  \n"+lexx.Message +"\n"+lexxx.Message);
							}
						}
						// Makes sure NetData.xml exists so a later save has a file to load.
						UpdateXml();
					}
			}
		}
		/// <summary>
		/// lad the dial box to get login information from the user.
		/// </summary>
		/// <returns></returns>
		private bool getData()
		{
			NetData data = new NetData(this);
			data.ShowDialog();
			if(lbolUpdate)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Create the NetData.xml file from a template if it does not exist.
		/// </summary>
		private void UpdateXml()
		{
			if(!File.Exists("NetData.xml"))
			{
				SetTemplate("NetData.xml");
			}
			System.Collections.IEnumerator lobjenum = llstViewNetCom.Items.GetEnumerator();
			while(lobjenum.MoveNext())
			{
				
			}	
		}

		/// <summary>
		/// Set up a temaplate
		/// </summary>
		/// <param name="tstrFileName"></param>
		private void SetTemplate(String tstrFileName)
		{
			XmlDocument myDoc = new XmlDocument();
			// The template supplies the one Computers element that lmenuSave_Click looks up
			// with index [0].
			myDoc.LoadXml("<?xml version=\"1.0\"?>"+
				"<Domain>" +
				"  <Computers>" +
				"   </Computers>"+
				"</Domain>");
			myDoc.Save(tstrFileName);
			myDoc =null;
		}

		/// <summary>
		/// Add new item to the list view.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenuAddNew_Click(object sender, System.EventArgs e)
		{
			mylistViewItem = new ListViewItem("New Buddy", 0);
			if(!llstViewNetCom.Items.Contains(mylistViewItem))
			{
				llstViewNetCom.Items.Add(mylistViewItem);
				mylistViewItem.BeginEdit();
				// Marks the list as unsaved so closing the form asks for confirmation.
				lbolUpdateList = true;
			}
		}

		private void lmenuGetList_Click(object sender, System.EventArgs e)
		{
			lbolUpdateList = true;
			doLogin();
			
		}

		/// <summary>
		/// Save the buddy list to NetData.xml.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenuSave_Click(object sender, System.EventArgs e)
		{
			llstViewNetCom.Refresh();
			lobjConfigXml = new XmlDocument();
			lobjConfigXml.Load("NetData.xml");
			

			XmlNode lcomputers = lobjConfigXml.GetElementsByTagName("Computers")[0];
			// The saved list is rebuilt from the list view each time, so deleted items disappear
			// from the file.
			lcomputers.InnerXml = "";
			foreach(ListViewItem TempcomName in llstViewNetCom.Items)
			{
				// Escape keeps names with <, & or quotes from breaking the XML. Untagged items are
				// saved with their text as Tag, so every item has a Tag after reloading.
				if(TempcomName.Tag!= null)
					lcomputers.InnerXml += 
						"<Computer><Name>" + 
						System.Security.SecurityElement.Escape(TempcomName.Text) + 
						"</Name><Tag>" +
						System.Security.SecurityElement.Escape(TempcomName.Tag.ToString())+
						"</Tag></Computer>";
				else
					lcomputers.InnerXml += 
						"<Computer><Name>" + 
						System.Security.SecurityElement.Escape(TempcomName.Text) + 
						"</Name><Tag>" +
						System.Security.SecurityElement.Escape(TempcomName.Text)+
						"</Tag></Computer>";
			}
			lobjConfigXml.Save("NetData.xml");
			// The list now matches the file, so closing no longer asks.
			lbolUpdateList = false;
			lobjConfigXml = null;


		}

		/// <summary>
		/// Just delete the user the user selected from the Buddy list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenuDelete_Click(object sender, System.EventArgs e)
		{
			if(llstViewNetCom.SelectedItems != null)
			{
				foreach(ListViewItem TempcomName in llstViewNetCom.SelectedItems)
				{
					llstViewNetCom.Items.Remove(TempcomName);
				}
				// Deleting only marks the list unsaved; the file changes on the next save.
				lbolUpdateList = true;
			}
		}

		
		/// <summary>
		/// Send the item to the edit mode, so User can update the netcom name.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenuRename_Click(object sender, System.EventArgs e)
		{
			if(llstViewNetCom.SelectedItems.Count > 0)
			{
				llstViewNetCom.SelectedItems[0].BeginEdit();
				lbolUpdateList = true;
			}
		}

		/// <summary>
		/// Show how many Buddies are there in the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llstViewNetCom_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Number of Buddies loaded = " + llstViewNetCom.Items.Count.ToString();
			lblMsg.Text += "\nFor more control with the Buddy List, please right click on the mouse";
		}
		/// <summary>
		/// Help the user for the SELECT button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnSelect_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Please select Buddies from the Buddy List and when you press Select (even you can drag drop), selected buddies will get added to the List box bellow";
		}
		/// <summary>
		/// Help user for the selected list , whether any changes made or not.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listSelectedCom_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "These Buddies will use to send the message as you click on the Send button. For more control with the Buddy List, please right click on the mouse";
		}
		/// <summary>
		/// Help the user on sending button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnSend_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Click on Send button will send the message to the buddies in the selected buddy List";
		}
		/// <summary>
		/// Help the user with Exit button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnExit_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Close NetSend Plus";
		}

		/// <summary>
		/// HElp the user with the messaging box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ltxtMesg_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Message Board can be used to type the message you wish to send. Maximum char length is 520";
		}

		/// <summary>
		/// Delete selected items in the send list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenu2Del_Click(object sender, System.EventArgs e)
		{
			for(int selected=listSelectedCom.SelectedIndices.Count-1; selected>=0; selected--)
			{
				listSelectedCom.Items.RemoveAt(listSelectedCom.SelectedIndices[selected]);
			}
		}

		/// <summary>
		/// Deletes all the items in the list items
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenu2Clear_Click(object sender, System.EventArgs e)
		{
			listSelectedCom.Items.Clear();
		}

		/// <summary>
		/// Select all option
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lmenuSel_SelAll_Click(object sender, System.EventArgs e)
		{
			listSelectedCom.Select();
			for(int i=0; i<listSelectedCom.Items.Count; i++)
				listSelectedCom.SetSelected(i, true);
		}

		private void lbtnMinimize_Click(object sender, System.EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Stop the unsaved changes to be lost
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The question is asked only when there are unsaved list changes. Answering No cancels
			// the close.
			if( lbolUpdateList)
			{
				if(DialogResult.No == MessageBox.Show("Please save the Buddy List before closing. \r\nAre you sure that you want to close \"NetSent Plus\"??",
					"NetSend Plus",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Information))
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// This is to enable drag and drop support for the Buddy List.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llstViewNetCom_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			string lstrTempcom = "";

			if(llstViewNetCom.SelectedItems != null)
			{
				foreach(ListViewItem lobjTempcom in llstViewNetCom.SelectedItems)
				{
					// Untagged items are given their text as Tag here, and the item keeps that Tag
					// afterwards.
					if(lobjTempcom.Tag == null)
						lobjTempcom.Tag = lobjTempcom.Text;

					
					// Builds "display:target," for each item. Two items give "A:PC1,B:PC2,", with
					// a trailing comma.
					lstrTempcom  += lobjTempcom.Text + ":" +
						lobjTempcom.Tag + "," ;
			
				
				}
			}
			llstViewNetCom.DoDragDrop(lstrTempcom, System.Windows.Forms.DragDropEffects.Copy|System.Windows.Forms.DragDropEffects.Move);
		}

		/// <summary>
		/// Place to the cursor for the selel list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listSelectedCom_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only text data can be dropped on the recipient list.
			if(e.Data.GetDataPresent(DataFormats.Text))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Drop support for the list Box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listSelectedCom_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string lstrcomList = e.Data.GetData(DataFormats.Text).ToString();
			// "A:PC1,B:PC2," splits into "A:PC1", "B:PC2" and "". Blank pieces and entries already
			// listed are skipped.
			foreach(string data in lstrcomList.Split(',')) 
			{
				if(!listSelectedCom.Items.Contains(data) &&(data.Trim() != ""))
				{
					listSelectedCom.Items.Add(data);
				}
			}
		}

		/// <summary>
		/// Back up the log file to Log.old and write the log data
		/// to a new Log.txt.
		/// </summary>
		private void updateLogs()
		{
			
			
			
			String tstrCurrentPath = System.Environment.CurrentDirectory;
			
			if(File.Exists(tstrCurrentPath+"\\Log.txt"))
			{
				// The previous log overwrites any older Log.old, so only one backup is ever kept.
				File.Copy(tstrCurrentPath+"\\Log.txt", tstrCurrentPath+"\\Log.old",true);
			}
		


			// Create truncates Log.txt. FileShare.Read lets the log be opened for reading while it
			// is being written.
			FileStream logStream = new FileStream(tstrCurrentPath+"\\Log.txt",FileMode.Create, FileAccess.Write, FileShare.Read);
			StreamWriter writer = new StreamWriter(logStream);
			// Each '\n'-separated part becomes one line. A trailing "\n" in the data yields a
			// final empty line.
			foreach(string line in lstrLogData.Split('\n'))
			{
				writer.WriteLine(line);
			}
			writer.Close();
			logStream.Close();
			

		
		
			
		
		}

		/// <summary>
		/// help to Minimize Main Form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnMinimize_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "Minimize the Main Form. This will reduce the amount of resource it used";
		}

		/// <summary>
		/// Show More LIcense Details.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llnkLicense_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MoreData lobjmydata = new MoreData();
			lobjmydata.ShowDialog();
			lobjmydata = null;
		}

		/// <summary>
		/// Turn up the help cursor, so user can point any object and get a help information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnHelp_Click(object sender, System.EventArgs e)
		{
			lbolProvideHelp = true;
			base.Cursor = Cursors.Help;
		}

	
		/// <summary>
		/// Clear the message box for more new messages.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llnkClearMsgBox_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ltxtMesg.Text = "";
		}

		/// <summary>
		/// Help user to view the logs directly.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llnkViewLog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Opens Log.txt from the current directory, the same place both updateLogs
				// overloads write to.
				Process.Start("NotePad.exe",System.Environment.CurrentDirectory+"\\Log.txt");
			}
			catch (Exception lex)
			{
				lblMsg.Text = "Error Opening the log file "+lex.Message;
			}
		}


		/// <summary>
		/// update the log file (showing the messages history, which sent
		/// successfully) with the log data, which create on Send button.
		/// </summary>
		private void updateLogs(string data)
		{
			String tstrCurrentPath = System.Environment.CurrentDirectory;
			// Append creates Log.txt if it is missing and otherwise adds after the existing text.
			FileStream logStream = new FileStream(tstrCurrentPath+"\\Log.txt",FileMode.Append,FileAccess.Write, FileShare.Read);
			StreamWriter writer = new StreamWriter(logStream);
			foreach(string line in data.Split('\n'))
			{
				writer.WriteLine(line);
			}
			writer.Close();
			logStream.Close();
		}

		/// <summary>
		/// Call the schedule, which does the task scheduling.
		/// The first selected recipient and the current message are passed
		/// to the scheduler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnShedule_Click(object sender, System.EventArgs e)
		{
			Scheduler lobjSchedule;
			// Only the first recipient's target is passed to the scheduler. The third argument is
			// false only when both a recipient and a message are present.
			if(listSelectedCom.Items.Count > 0  && ltxtMesg.Text !="")
			{
				string comName = listSelectedCom.Items[0].ToString().Substring(listSelectedCom.Items[0].ToString().IndexOf(':')+1);
				lobjSchedule = new Scheduler(comName, ltxtMesg.Text,false);
				lobjSchedule.ShowDialog();
			}
			else 
			{
				lobjSchedule = new Scheduler("No recipients", "No Message", true);
				lobjSchedule.ShowDialog();
			}
			lobjSchedule = null;
		}

		/// <summary>
		/// Help user on context menu, mouse enter. Provide cheap help information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuNetCom_Select(object sender, System.EventArgs e)
		{
			// Hints are matched by menu text, so renaming a menu item drops its hint without
			// error.
			switch (((MenuItem)sender).Text)
			{
				case "Delete Computer":
					lblMsg.Text = "Select computers with your mouse. You can use CTRL button as well.";
					break;
				case "Rename Computer":
					lblMsg.Text = "Give any familier name with or without space. You need to save the changes.";
					break;
				case "Save Computer List":
					lblMsg.Text = "This will save the list of computers, so then you can have the changes when you next use the NetSend Plus";
					break;
				case "Load Computer List":
					lblMsg.Text = "You can AUTOMATICALLY load the list of computers in your Domain. Please use the popup dialog to fill the infomation";
					break;
				case "Add New Computer":
					lblMsg.Text = "Make sure to give a VALID NAME initially so then we can record it. If you can use the name, you give with \"Net Send\" we are fine.";
					break;
			}
		}

		/// <summary>
		/// Help user with shedule buttong
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbtnShedule_MouseEnter(object sender, System.EventArgs e)
		{
			lblMsg.Text = "This will help you to schedule a message to a one user. Please select a computer and type the message before hand.";
		}

		/// <summary>
		/// View the list item nicw.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void llstViewNetCom_ItemActivate(object sender, System.EventArgs e)
		{
			// A hand-added item may have no Tag; joining null into the string shows an empty name.
			lblMsg.Text = "The name given by you is = "+llstViewNetCom.SelectedItems[0].Text+" \r\nand the name of the computer is = "+llstViewNetCom.SelectedItems[0].Tag;
		}
	}
}
