namespace WelnoVo
{
	public partial class Form1
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.llstViewNetCom = new System.Windows.Forms.ListView();
			this.lconMenuNetCom = new System.Windows.Forms.ContextMenu();
			this.lmenuGetList = new System.Windows.Forms.MenuItem();
			this.lmenuAddNew = new System.Windows.Forms.MenuItem();
			this.lmenuSave = new System.Windows.Forms.MenuItem();
			this.lmenuDelete = new System.Windows.Forms.MenuItem();
			this.lmenuRename = new System.Windows.Forms.MenuItem();
			this.limgLstBig_B = new System.Windows.Forms.ImageList(this.components);
			this.limgLstSmall_B = new System.Windows.Forms.ImageList(this.components);
			this.listSelectedCom = new System.Windows.Forms.ListBox();
			this.lconMenuSelCon = new System.Windows.Forms.ContextMenu();
			this.lmenuSel_SelAll = new System.Windows.Forms.MenuItem();
			this.lmenu2Del = new System.Windows.Forms.MenuItem();
			this.lmenu2Clear = new System.Windows.Forms.MenuItem();
			this.lmenu2AddNew = new System.Windows.Forms.MenuItem();
			this.ltxtMesg = new System.Windows.Forms.TextBox();
			this.lbtnSelect = new System.Windows.Forms.Button();
			this.lbtnSend = new System.Windows.Forms.Button();
			this.lbtnShedule = new System.Windows.Forms.Button();
			this.lbtnGroup = new System.Windows.Forms.Button();
			this.lbtnHelp = new System.Windows.Forms.Button();
			this.lbtnMinimize = new System.Windows.Forms.Button();
			this.lbtnExit = new System.Windows.Forms.Button();
			this.lblMsg = new System.Windows.Forms.Label();
			this.llnkViewLog = new System.Windows.Forms.LinkLabel();
			this.llnkClearMsgBox = new System.Windows.Forms.LinkLabel();
			this.llnkLicense = new System.Windows.Forms.LinkLabel();
			this.llnkMe = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// llstViewNetCom
			// 
			this.llstViewNetCom.ContextMenu = this.lconMenuNetCom;
			this.llstViewNetCom.HideSelection = false;
			this.llstViewNetCom.LabelEdit = true;
			this.llstViewNetCom.LargeImageList = this.limgLstBig_B;
			this.llstViewNetCom.Location = new System.Drawing.Point(8, 8);
			this.llstViewNetCom.Name = "llstViewNetCom";
			this.llstViewNetCom.Size = new System.Drawing.Size(200, 248);
			this.llstViewNetCom.SmallImageList = this.limgLstSmall_B;
			this.llstViewNetCom.TabIndex = 0;
			this.llstViewNetCom.View = System.Windows.Forms.View.List;
			this.llstViewNetCom.ItemActivate += new System.EventHandler(this.llstViewNetCom_ItemActivate);
			this.llstViewNetCom.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.llstViewNetCom_ItemDrag);
			this.llstViewNetCom.MouseEnter += new System.EventHandler(this.llstViewNetCom_MouseEnter);
			// 
			// lconMenuNetCom
			// 
			this.lconMenuNetCom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.lmenuGetList,
																						  this.lmenuAddNew,
																						  this.lmenuSave,
																						  this.lmenuDelete,
																						  this.lmenuRename});
			// 
			// lmenuGetList
			// 
			this.lmenuGetList.Index = 0;
			this.lmenuGetList.Text = "Load Computer List";
			this.lmenuGetList.Click += new System.EventHandler(this.lmenuGetList_Click);
			this.lmenuGetList.Select += new System.EventHandler(this.MenuNetCom_Select);
			// 
			// lmenuAddNew
			// 
			this.lmenuAddNew.Index = 1;
			this.lmenuAddNew.Text = "Add New Computer";
			this.lmenuAddNew.Click += new System.EventHandler(this.lmenuAddNew_Click);
			this.lmenuAddNew.Select += new System.EventHandler(this.MenuNetCom_Select);
			// 
			// lmenuSave
			// 
			this.lmenuSave.Index = 2;
			this.lmenuSave.Text = "Save Computer List";
			this.lmenuSave.Click += new System.EventHandler(this.lmenuSave_Click);
			this.lmenuSave.Select += new System.EventHandler(this.MenuNetCom_Select);
			// 
			// lmenuDelete
			// 
			this.lmenuDelete.Index = 3;
			this.lmenuDelete.Text = "Delete Computer";
			this.lmenuDelete.Click += new System.EventHandler(this.lmenuDelete_Click);
			this.lmenuDelete.Select += new System.EventHandler(this.MenuNetCom_Select);
			// 
			// lmenuRename
			// 
			this.lmenuRename.Index = 4;
			this.lmenuRename.Text = "Rename Computer";
			this.lmenuRename.Click += new System.EventHandler(this.lmenuRename_Click);
			this.lmenuRename.Select += new System.EventHandler(this.MenuNetCom_Select);
			// 
			// limgLstBig_B
			// 
			this.limgLstBig_B.ImageSize = new System.Drawing.Size(32, 32);
			// 
			// limgLstSmall_B
			// 
			this.limgLstSmall_B.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// listSelectedCom
			// 
			this.listSelectedCom.AllowDrop = true;
			this.listSelectedCom.ContextMenu = this.lconMenuSelCon;
			this.listSelectedCom.Location = new System.Drawing.Point(216, 8);
			this.listSelectedCom.Name = "listSelectedCom";
			this.listSelectedCom.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listSelectedCom.Size = new System.Drawing.Size(200, 108);
			this.listSelectedCom.TabIndex = 2;
			this.listSelectedCom.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSelectedCom_DragDrop);
			this.listSelectedCom.DragEnter += new System.Windows.Forms.DragEventHandler(this.listSelectedCom_DragEnter);
			this.listSelectedCom.MouseEnter += new System.EventHandler(this.listSelectedCom_MouseEnter);
			// 
			// lconMenuSelCon
			// 
			this.lconMenuSelCon.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.lmenuSel_SelAll,
																						  this.lmenu2Del,
																						  this.lmenu2Clear,
																						  this.lmenu2AddNew});
			// 
			// lmenuSel_SelAll
			// 
			this.lmenuSel_SelAll.Index = 0;
			this.lmenuSel_SelAll.Text = "Select All";
			this.lmenuSel_SelAll.Click += new System.EventHandler(this.lmenuSel_SelAll_Click);
			// 
			// lmenu2Del
			// 
			this.lmenu2Del.Index = 1;
			this.lmenu2Del.Text = "Delete";
			this.lmenu2Del.Click += new System.EventHandler(this.lmenu2Del_Click);
			// 
			// lmenu2Clear
			// 
			this.lmenu2Clear.Index = 2;
			this.lmenu2Clear.Text = "Clear All";
			this.lmenu2Clear.Click += new System.EventHandler(this.lmenu2Clear_Click);
			// 
			// lmenu2AddNew
			// 
			this.lmenu2AddNew.Index = 3;
			this.lmenu2AddNew.Text = "Add";
			this.lmenu2AddNew.Click += new System.EventHandler(this.lbtnSelect_Click);
			// 
			// ltxtMesg
			// 
			this.ltxtMesg.Location = new System.Drawing.Point(216, 124);
			this.ltxtMesg.MaxLength = 520;
			this.ltxtMesg.Multiline = true;
			this.ltxtMesg.Name = "ltxtMesg";
			this.ltxtMesg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ltxtMesg.Size = new System.Drawing.Size(200, 132);
			this.ltxtMesg.TabIndex = 3;
			this.ltxtMesg.Text = "";
			this.ltxtMesg.MouseEnter += new System.EventHandler(this.ltxtMesg_MouseEnter);
			// 
			// lbtnSelect
			// 
			this.lbtnSelect.Location = new System.Drawing.Point(8, 264);
			this.lbtnSelect.Name = "lbtnSelect";
			this.lbtnSelect.Size = new System.Drawing.Size(200, 23);
			this.lbtnSelect.TabIndex = 1;
			this.lbtnSelect.Text = "Select";
			this.lbtnSelect.Click += new System.EventHandler(this.lbtnSelect_Click);
			this.lbtnSelect.MouseEnter += new System.EventHandler(this.lbtnSelect_MouseEnter);
			// 
			// lbtnSend
			// 
			this.lbtnSend.Location = new System.Drawing.Point(8, 296);
			this.lbtnSend.Name = "lbtnSend";
			this.lbtnSend.Size = new System.Drawing.Size(64, 23);
			this.lbtnSend.TabIndex = 4;
			this.lbtnSend.Text = "Send";
			this.lbtnSend.Click += new System.EventHandler(this.lbtnSend_Click);
			this.lbtnSend.MouseEnter += new System.EventHandler(this.lbtnSend_MouseEnter);
			// 
			// lbtnShedule
			// 
			this.lbtnShedule.Location = new System.Drawing.Point(76, 296);
			this.lbtnShedule.Name = "lbtnShedule";
			this.lbtnShedule.Size = new System.Drawing.Size(64, 23);
			this.lbtnShedule.TabIndex = 5;
			this.lbtnShedule.Text = "Schedule";
			this.lbtnShedule.Click += new System.EventHandler(this.lbtnShedule_Click);
			this.lbtnShedule.MouseEnter += new System.EventHandler(this.lbtnShedule_MouseEnter);
			// 
			// lbtnGroup
			// 
			this.lbtnGroup.Location = new System.Drawing.Point(144, 296);
			this.lbtnGroup.Name = "lbtnGroup";
			this.lbtnGroup.Size = new System.Drawing.Size(64, 23);
			this.lbtnGroup.TabIndex = 6;
			this.lbtnGroup.Text = "Group";
			// 
			// lbtnHelp
			// 
			this.lbtnHelp.Location = new System.Drawing.Point(212, 296);
			this.lbtnHelp.Name = "lbtnHelp";
			this.lbtnHelp.Size = new System.Drawing.Size(64, 23);
			this.lbtnHelp.TabIndex = 7;
			this.lbtnHelp.Text = "Help";
			this.lbtnHelp.Click += new System.EventHandler(this.lbtnHelp_Click);
			// 
			// lbtnMinimize
			// 
			this.lbtnMinimize.Location = new System.Drawing.Point(280, 296);
			this.lbtnMinimize.Name = "lbtnMinimize";
			this.lbtnMinimize.Size = new System.Drawing.Size(64, 23);
			this.lbtnMinimize.TabIndex = 8;
			this.lbtnMinimize.Text = "Minimize";
			this.lbtnMinimize.Click += new System.EventHandler(this.lbtnMinimize_Click);
			this.lbtnMinimize.MouseEnter += new System.EventHandler(this.lbtnMinimize_MouseEnter);
			// 
			// lbtnExit
			// 
			this.lbtnExit.Location = new System.Drawing.Point(348, 296);
			this.lbtnExit.Name = "lbtnExit";
			this.lbtnExit.Size = new System.Drawing.Size(68, 23);
			this.lbtnExit.TabIndex = 9;
			this.lbtnExit.Text = "Exit";
			this.lbtnExit.Click += new System.EventHandler(this.lbtnExit_Click);
			this.lbtnExit.MouseEnter += new System.EventHandler(this.lbtnExit_MouseEnter);
			// 
			// lblMsg
			// 
			this.lblMsg.Location = new System.Drawing.Point(8, 328);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(408, 64);
			this.lblMsg.TabIndex = 10;
			// 
			// llnkViewLog
			// 
			this.llnkViewLog.Location = new System.Drawing.Point(344, 264);
			this.llnkViewLog.Name = "llnkViewLog";
			this.llnkViewLog.Size = new System.Drawing.Size(72, 16);
			this.llnkViewLog.TabIndex = 11;
			this.llnkViewLog.TabStop = true;
			this.llnkViewLog.Text = "View Log";
			this.llnkViewLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llnkViewLog_LinkClicked);
			// 
			// llnkClearMsgBox
			// 
			this.llnkClearMsgBox.Location = new System.Drawing.Point(216, 264);
			this.llnkClearMsgBox.Name = "llnkClearMsgBox";
			this.llnkClearMsgBox.Size = new System.Drawing.Size(120, 16);
			this.llnkClearMsgBox.TabIndex = 12;
			this.llnkClearMsgBox.TabStop = true;
			this.llnkClearMsgBox.Text = "Clear Message Board";
			this.llnkClearMsgBox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llnkClearMsgBox_LinkClicked);
			// 
			// llnkLicense
			// 
			this.llnkLicense.Location = new System.Drawing.Point(8, 400);
			this.llnkLicense.Name = "llnkLicense";
			this.llnkLicense.Size = new System.Drawing.Size(56, 16);
			this.llnkLicense.TabIndex = 13;
			this.llnkLicense.TabStop = true;
			this.llnkLicense.Text = "License";
			this.llnkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llnkLicense_LinkClicked);
			// 
			// llnkMe
			// 
			this.llnkMe.Location = new System.Drawing.Point(72, 400);
			this.llnkMe.Name = "llnkMe";
			this.llnkMe.Size = new System.Drawing.Size(32, 16);
			this.llnkMe.TabIndex = 14;
			this.llnkMe.TabStop = true;
			this.llnkMe.Text = "Me";
			this.llnkMe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llnkLicense_LinkClicked);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(424, 424);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.llnkMe,
																		  this.llnkLicense,
																		  this.llnkClearMsgBox,
																		  this.llnkViewLog,
																		  this.lblMsg,
																		  this.lbtnExit,
																		  this.lbtnMinimize,
																		  this.lbtnHelp,
																		  this.lbtnGroup,
																		  this.lbtnShedule,
																		  this.lbtnSend,
																		  this.lbtnSelect,
																		  this.ltxtMesg,
																		  this.listSelectedCom,
																		  this.llstViewNetCom});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NetSend Plus";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
