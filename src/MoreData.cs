/*
 * A fixed-size about dialog: InitializeComponent builds three text labels and an OK button, and
 * clicking OK closes the form. The form keeps no state beyond its controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelnoVo
{
	/// <summary>
	/// This class give more details on the Software by List Label Click.
	/// </summary>
	public class MoreData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblUp;
		private System.Windows.Forms.Label lblMid;
		private System.Windows.Forms.Label lblDown;
		private System.Windows.Forms.Button lbtnOK;

		/// <summary>
		/// Never assigned here, so it stays null and Dispose skips it, leaving the controls to the
		/// base form.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MoreData()
		{
			
			InitializeComponent();
			
		}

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
		private void InitializeComponent()
		{
			this.lblUp = new System.Windows.Forms.Label();
			this.lblMid = new System.Windows.Forms.Label();
			this.lblDown = new System.Windows.Forms.Label();
			this.lbtnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUp
			// 
			this.lblUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.lblUp.Location = new System.Drawing.Point(8, 8);
			this.lblUp.Name = "lblUp";
			this.lblUp.Size = new System.Drawing.Size(328, 56);
			this.lblUp.TabIndex = 0;
			this.lblUp.Text = @"I am J. Doe, a Software Engineer, Work for a company highly reputed for providing E-learning solution. We do lots of C# stuff with .NET technology. This is a application developed using .Net/C# on my leasures. So do enjoy.";
			// 
			// lblMid
			// 
			this.lblMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)), true);
			this.lblMid.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.lblMid.Location = new System.Drawing.Point(8, 72);
			this.lblMid.Name = "lblMid";
			this.lblMid.Size = new System.Drawing.Size(328, 24);
			this.lblMid.TabIndex = 1;
			this.lblMid.Text = " Email : author@mail.example, author@webmail.example.";
			// 
			// lblDown
			// 
			this.lblDown.Location = new System.Drawing.Point(8, 104);
			this.lblDown.Name = "lblDown";
			this.lblDown.Size = new System.Drawing.Size(320, 64);
			this.lblDown.TabIndex = 2;
			this.lblDown.Text = @"License :   The terms and conditions for copying, distribution. Nothing serious here and this software is FREE and you can install and use it any where as you wish. If you need the source for this software please don't hesitate to contact me.";
			// 
			// lbtnOK
			// 
			this.lbtnOK.Location = new System.Drawing.Point(248, 168);
			this.lbtnOK.Name = "lbtnOK";
			this.lbtnOK.TabIndex = 3;
			this.lbtnOK.Text = "OK";
			this.lbtnOK.Click += new System.EventHandler(this.lbtnOK_Click);
			// 
			// MoreData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(344, 206);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lbtnOK,
																		  this.lblDown,
																		  this.lblMid,
																		  this.lblUp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MoreData";
			this.Text = "MoreData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}

	
		/// <summary>
		/// Closing ends the modal ShowDialog call and returns control to the caller.
		/// </summary>
		private void lbtnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
