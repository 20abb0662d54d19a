/*
 * Dialog that asks for a domain, user name and password, with domain and user prefilled from the
 * current environment, and hands them to the Form1 passed in. OK copies the three fields onto that
 * form and sets its lbolUpdate to true, Cancel sets it to false, and both close the dialog, so the
 * caller reads lbolUpdate afterwards to decide whether to use the values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelnoVo
{
	/// <summary>
	/// Summary description for NetData.
	/// </summary>
	/// 
	public class NetData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button lbtnOK;
		private System.Windows.Forms.Button lbtnCancel;
		private System.Windows.Forms.TextBox ltxtDomain;
		private System.Windows.Forms.TextBox ltxtUser;
		private System.Windows.Forms.TextBox ltxtPass;
		/// <summary>
		/// Main form that receives the entered values, set by the constructor.
		/// </summary>
		private WelnoVo.Form1 lobjMain;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.HelpProvider lhlpProvideNetData;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NetData(Form1 tobjMain)
		{
			lobjMain = tobjMain;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//show help button
			this.HelpButton = true;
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
			this.lbtnOK = new System.Windows.Forms.Button();
			this.lbtnCancel = new System.Windows.Forms.Button();
			this.ltxtDomain = new System.Windows.Forms.TextBox();
			this.ltxtUser = new System.Windows.Forms.TextBox();
			this.ltxtPass = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lhlpProvideNetData = new System.Windows.Forms.HelpProvider();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbtnOK
			// 
			this.lhlpProvideNetData.SetHelpString(this.lbtnOK, "Click Ok to continue to load the computer name list to the Buddy List.");
			this.lbtnOK.Location = new System.Drawing.Point(120, 154);
			this.lbtnOK.Name = "lbtnOK";
			this.lhlpProvideNetData.SetShowHelp(this.lbtnOK, true);
			this.lbtnOK.TabIndex = 0;
			this.lbtnOK.Text = "OK";
			this.lbtnOK.Click += new System.EventHandler(this.lbtnOK_Click);
			// 
			// lbtnCancel
			// 
			this.lhlpProvideNetData.SetHelpString(this.lbtnCancel, "Clcik Cancel toexit from this process");
			this.lbtnCancel.Location = new System.Drawing.Point(200, 154);
			this.lbtnCancel.Name = "lbtnCancel";
			this.lhlpProvideNetData.SetShowHelp(this.lbtnCancel, true);
			this.lbtnCancel.TabIndex = 1;
			this.lbtnCancel.Text = "Cancel";
			this.lbtnCancel.Click += new System.EventHandler(this.lbtnCancel_Click);
			// 
			// ltxtDomain
			// 
			this.lhlpProvideNetData.SetHelpString(this.ltxtDomain, "Domain name of your Net work You need to contact you system admin to get this fo" +
				"r you.");
			this.ltxtDomain.Location = new System.Drawing.Point(96, 16);
			this.ltxtDomain.Name = "ltxtDomain";
			this.lhlpProvideNetData.SetShowHelp(this.ltxtDomain, true);
			this.ltxtDomain.Size = new System.Drawing.Size(176, 20);
			this.ltxtDomain.TabIndex = 2;
			this.ltxtDomain.Text = Environment.UserDomainName;
			// 
			// ltxtUser
			// 
			this.lhlpProvideNetData.SetHelpString(this.ltxtUser, "This is the user name you use to login to the domain.");
			this.ltxtUser.Location = new System.Drawing.Point(96, 48);
			this.ltxtUser.Name = "ltxtUser";
			this.lhlpProvideNetData.SetShowHelp(this.ltxtUser, true);
			this.ltxtUser.Size = new System.Drawing.Size(176, 20);
			this.ltxtUser.TabIndex = 3;
			this.ltxtUser.Text = Environment.UserName;
			this.ltxtUser.TextChanged += new System.EventHandler(this.ltxtUser_TextChanged);
			// 
			// ltxtPass
			// 
			this.lhlpProvideNetData.SetHelpString(this.ltxtPass, "This is the pasword you used to login to the domain");
			this.ltxtPass.Location = new System.Drawing.Point(96, 80);
			this.ltxtPass.Name = "ltxtPass";
			this.ltxtPass.PasswordChar = '*';
			this.lhlpProvideNetData.SetShowHelp(this.ltxtPass, true);
			this.ltxtPass.Size = new System.Drawing.Size(176, 20);
			this.ltxtPass.TabIndex = 4;
			this.ltxtPass.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 5;
			this.label1.Text = "Domain";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 23);
			this.label2.TabIndex = 6;
			this.label2.Text = "User Name";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 81);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 23);
			this.label3.TabIndex = 7;
			this.label3.Text = "Password";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(16, 109);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(256, 40);
			this.label4.TabIndex = 8;
			this.label4.Text = "Note: The information, automatically detected may be wrong so  please fill data a" +
				"s appropriate.";
			// 
			// NetData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(290, 190);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label4,
																		  this.label3,
																		  this.label2,
																		  this.label1,
																		  this.ltxtPass,
																		  this.ltxtUser,
																		  this.ltxtDomain,
																		  this.lbtnCancel,
																		  this.lbtnOK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NetData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NetData";
			this.ResumeLayout(false);

		}
		#endregion
		private void ltxtUser_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lbtnOK_Click(object sender, System.EventArgs e)
		{
			// Texts are copied as typed; empty fields, including a blank password, pass through
			// unchecked.
			lobjMain.lstrDomain = ltxtDomain.Text;
			lobjMain.lstrPass = ltxtPass.Text;
			lobjMain.lstrUser = ltxtUser.Text;
			lobjMain.lbolUpdate = true;
			this.Close();
		}

		private void lbtnCancel_Click(object sender, System.EventArgs e)
		{
			// Only the flag changes; the main form keeps its earlier domain, user and password.
			lobjMain.lbolUpdate = false; //exit withot update
			this.Close();
		}
	}
}
