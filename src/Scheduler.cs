using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace WelnoVo
{
	/// <summary>
	/// Summary description for Scheduler.
	/// </summary>
	public class Scheduler : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox ltxtMesg;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox ltxtHour;
		private System.Windows.Forms.TextBox ltxtSecond;
		private System.Windows.Forms.TextBox ltxtMinute;
		private System.Windows.Forms.Button lbtnCancel;
		private System.Windows.Forms.Button lbtnAdd;
		private System.Windows.Forms.Button lbtnOK;
		private System.Windows.Forms.Label llblCommand;
		private bool lbolAdded = false;
		private string lstrTo;
		private string lstrMesg;
		private string lstrTime;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// When notall is true, Add is disabled and the job counts as already added, so OK closes
		/// without scheduling anything.
		/// </summary>
		public Scheduler(string To, string Mesg,bool notall)
		{//'To' contain the receiver of the message
		 //'mesg' contain the mesg which we gonna to schedule
			InitializeComponent();
			lstrTo = To;
			// Line breaks become spaces because the whole command is written to the shell as a
			// single line.
			lstrMesg = Mesg.Replace("\r\n"," ");
			this.HelpButton = true;
			llblCommand.Text = "Send a Message to " + To + " the message is "+ Mesg;
			if (notall)
			{
				lbtnAdd.Enabled = false;
				lbolAdded = true;
			}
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
			this.ltxtMesg = new System.Windows.Forms.TextBox();
			this.ltxtHour = new System.Windows.Forms.TextBox();
			this.ltxtSecond = new System.Windows.Forms.TextBox();
			this.ltxtMinute = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lbtnCancel = new System.Windows.Forms.Button();
			this.lbtnAdd = new System.Windows.Forms.Button();
			this.lbtnOK = new System.Windows.Forms.Button();
			this.llblCommand = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// ltxtMesg
			// 
			this.ltxtMesg.AcceptsReturn = true;
			this.ltxtMesg.AcceptsTab = true;
			this.ltxtMesg.BackColor = System.Drawing.Color.White;
			this.ltxtMesg.Location = new System.Drawing.Point(8, 8);
			this.ltxtMesg.Multiline = true;
			this.ltxtMesg.Name = "ltxtMesg";
			this.ltxtMesg.ReadOnly = true;
			this.ltxtMesg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ltxtMesg.Size = new System.Drawing.Size(392, 192);
			this.ltxtMesg.TabIndex = 0;
			this.ltxtMesg.Text = "";
			// 
			// ltxtHour
			// 
			this.helpProvider1.SetHelpString(this.ltxtHour, "Time - Insert a valid time, Hour in 24 ");
			this.ltxtHour.Location = new System.Drawing.Point(96, 224);
			this.ltxtHour.MaxLength = 2;
			this.ltxtHour.Name = "ltxtHour";
			this.helpProvider1.SetShowHelp(this.ltxtHour, true);
			this.ltxtHour.Size = new System.Drawing.Size(24, 20);
			this.ltxtHour.TabIndex = 1;
			this.ltxtHour.Text = "";
			// 
			// ltxtSecond
			// 
			this.helpProvider1.SetHelpString(this.ltxtSecond, "Insert the valid seconds, this will not be considered to schedule the message");
			this.ltxtSecond.Location = new System.Drawing.Point(176, 224);
			this.ltxtSecond.MaxLength = 2;
			this.ltxtSecond.Name = "ltxtSecond";
			this.helpProvider1.SetShowHelp(this.ltxtSecond, true);
			this.ltxtSecond.Size = new System.Drawing.Size(24, 20);
			this.ltxtSecond.TabIndex = 2;
			this.ltxtSecond.Text = "";
			// 
			// ltxtMinute
			// 
			this.helpProvider1.SetHelpString(this.ltxtMinute, "Insert a valid number of minute");
			this.ltxtMinute.Location = new System.Drawing.Point(136, 224);
			this.ltxtMinute.MaxLength = 2;
			this.ltxtMinute.Name = "ltxtMinute";
			this.helpProvider1.SetShowHelp(this.ltxtMinute, true);
			this.ltxtMinute.Size = new System.Drawing.Size(24, 20);
			this.ltxtMinute.TabIndex = 3;
			this.ltxtMinute.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 224);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 23);
			this.label1.TabIndex = 4;
			this.label1.Text = "Schedule Time :              :            :       ";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(95, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "H(24)";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(180, 208);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(24, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "S";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(135, 208);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "M(60)";
			// 
			// lbtnCancel
			// 
			this.helpProvider1.SetHelpString(this.lbtnCancel, "Cancel the process and exit to the main application");
			this.lbtnCancel.Location = new System.Drawing.Point(240, 336);
			this.lbtnCancel.Name = "lbtnCancel";
			this.helpProvider1.SetShowHelp(this.lbtnCancel, true);
			this.lbtnCancel.TabIndex = 8;
			this.lbtnCancel.Text = "Cancel";
			this.lbtnCancel.Click += new System.EventHandler(this.lbtnCancel_Click);
			// 
			// lbtnAdd
			// 
			this.helpProvider1.SetHelpString(this.lbtnAdd, "Add Schedule command to the list using the entered time.");
			this.lbtnAdd.Location = new System.Drawing.Point(152, 336);
			this.lbtnAdd.Name = "lbtnAdd";
			this.helpProvider1.SetShowHelp(this.lbtnAdd, true);
			this.lbtnAdd.TabIndex = 9;
			this.lbtnAdd.Text = "Add";
			this.lbtnAdd.Click += new System.EventHandler(this.lbtnAdd_Click);
			// 
			// lbtnOK
			// 
			this.helpProvider1.SetHelpString(this.lbtnOK, "This will add the schedule to the list if you have not added any schedule so far " +
				"and exit to the main application.");
			this.lbtnOK.Location = new System.Drawing.Point(328, 336);
			this.lbtnOK.Name = "lbtnOK";
			this.helpProvider1.SetShowHelp(this.lbtnOK, true);
			this.lbtnOK.TabIndex = 10;
			this.lbtnOK.Text = "OK";
			this.lbtnOK.Click += new System.EventHandler(this.lbtnOK_Click);
			// 
			// llblCommand
			// 
			this.helpProvider1.SetHelpString(this.llblCommand, "This will display the information about the message, which you are going to sched" +
				"ule.");
			this.llblCommand.Location = new System.Drawing.Point(8, 256);
			this.llblCommand.Name = "llblCommand";
			this.helpProvider1.SetShowHelp(this.llblCommand, true);
			this.llblCommand.Size = new System.Drawing.Size(392, 72);
			this.llblCommand.TabIndex = 11;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(72, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(304, 136);
			this.panel1.TabIndex = 12;
			// 
			// Scheduler
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(410, 366);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.llblCommand,
																		  this.lbtnOK,
																		  this.lbtnAdd,
																		  this.lbtnCancel,
																		  this.label4,
																		  this.label3,
																		  this.label2,
																		  this.ltxtMinute,
																		  this.ltxtSecond,
																		  this.ltxtHour,
																		  this.ltxtMesg,
																		  this.label1,
																		  this.panel1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Scheduler";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scheduler";
			this.Shown += new System.EventHandler(this.Scheduler_Shown);
			this.ResumeLayout(false);

		}
		#endregion
		//event -Add to the scheduler list
		private void lbtnAdd_Click(object sender, System.EventArgs e)
		{
			if(llblCommand.Text!="")
				Add(this.createCommand());
		}
		//create the 'at' command to execute
		private string createCommand()
		{	
			lstrTime = this.getTime();
			if(lstrTime!=null)
				return "at " + lstrTime +  " net send " + cleanArg(lstrTo) + " " + cleanArg(lstrMesg);
			return null;
		}
		//remove characters the command shell would interpret
		string cleanArg(string tstrValue)
		{
			if(tstrValue == null)
				return null;
			string lstrClean = tstrValue;
			// These characters are dropped, not escaped, so "a & b" is sent as "a  b".
			foreach(char c in "&|<>^%\"\r\n")
				lstrClean = lstrClean.Replace(c.ToString(), "");
			return lstrClean;
		}
		//validate all data
		string getTime()
		{
			try
			{
				int Hr = Convert.ToInt32(ltxtHour.Text);
				int Mn = Convert.ToInt32(ltxtMinute.Text);
				// Accepts hours 0 to 23 and minutes 0 to 59. Empty or non-numeric text throws and
				// is caught below. Any failure returns null.
				if(0<=Hr && Hr<24 && 0<=Mn && Mn<60)
					return  Hr.ToString() + ":" + Mn.ToString();
				else
				{
					MessageBox.Show("Please Insert valid integer");
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Please Insert valid integer " + ex.Message);
			}
			return null;
		}
		//run 'at' command
		void Add(string command)
		{//'Command' contain the command to add
			
			// A null command means the time was rejected, and no process is started.
			if(command != null)
			{
				Process myP = new Process();
				try
				{
					ProcessStartInfo pInfo;
					StreamWriter sIn;
					StreamReader sOut,sErr;
					OperatingSystem vWin = Environment.OSVersion;
					//Create the info about the process
					if(vWin.Platform.ToString().CompareTo("Win32Windows")==0)
					{
						pInfo = new ProcessStartInfo(@"command");
					}
					else 
					{
						pInfo = new ProcessStartInfo(@"cmd");
					}
					//no shell spacification is needed
					pInfo.UseShellExecute = false;
					//redirect incoming stream
					pInfo.RedirectStandardInput = true;
					//redirect outgoing stream
					pInfo.RedirectStandardOutput = true;
					//redirect error stream
					pInfo.RedirectStandardError = true;
					//do not create a console window
					pInfo.CreateNoWindow = true;
					//assign info to process
					myP.StartInfo= pInfo;
					//run the process
					myP.Start();
					//sin stream
					sIn = myP.StandardInput;
					//Output stream
					sOut = myP.StandardOutput;
					//error stream
					sErr = myP.StandardError;
					//make sure the data are resend everytime
					sIn.AutoFlush = true;
					//send comnand to the process
					sIn.WriteLine(command);
					//is it executed? (the bare listing adds no job)
					if(command != "at")
						lbolAdded = true;
					//close IN
					sIn.Close();
					//Receive data from process
					string lstrOutput = sOut.ReadToEnd();
					
					//write the redirected output to the mesg box
					//this will be used to examine the data in 'at'
					//if error occured(no schedule is set) or some
					//other mesg
					lstrOutput = lstrOutput.Replace("Microsoft Windows 2000 [Version 5.00.2195]","").Replace("(C) Copyright 1985-2000 Microsoft Corp.","").Replace("\n","\r\n").Substring(9) ;
					lstrOutput +=  sErr.ReadToEnd();
					onOwnThread(delegate { ltxtMesg.Text = lstrOutput; });
				}
				catch(Exception e)
				{
					onOwnThread(delegate { ltxtMesg.Text = "Error Was Occure : " + e.Message; });
				}
				finally
				{
					myP.Close();
				}
			}
		}
		//loadAt runs Add on the listing thread: the controls are touched on their own thread,
		//or directly once the dialog is closed and has no window left
		void onOwnThread(MethodInvoker tobjWork)
		{
			if(ltxtMesg.InvokeRequired && ltxtMesg.IsHandleCreated)
				ltxtMesg.Invoke(tobjWork);
			else
				tobjWork();
		}

		private void Scheduler_Shown(object sender, System.EventArgs e)
		{
			// The listing runs on another thread so the dialog appears without waiting for the
			// shell. It starts once the dialog is shown, when its controls are no longer being set up.
			ThreadStart ts = new ThreadStart(this.loadAt); //on a thread so it couldnt hung the application
			Thread th = new Thread(ts);
			th.Start();
		}
		void loadAt()
		{
			// A bare "at" lists the jobs already scheduled into the message box.
			Add("at");
			onOwnThread(delegate { ltxtMesg.Select(1,0); });
		}
		//destroy this class
		private void lbtnOK_Click(object sender, System.EventArgs e)
		{
			// Schedules only if no job has been added here yet and notall was not set.
			if(!lbolAdded) //if still not added
				Add(this.createCommand());//lets do it!
			this.Close();//close it
		}

		private void lbtnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
