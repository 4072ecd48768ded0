using System;
using System.Drawing;
using System.ComponentModel;
using System.Configuration;
using System.Net;
using System.Windows.Forms;


namespace SaPanelTest
{
	/// <summary>
	/// When shown, fetches the latest version number from the address in the UpdateUrl setting
	/// and says how the program's version compares with it.
	/// </summary>
	public class CheckUpdateForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label messageLabel;
		private System.Windows.Forms.Button okButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CheckUpdateForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if(disposing && components != null){
				components.Dispose();}
			base.Dispose( disposing );}

		#region Windows Form Designer generated code
		private void InitializeComponent(){
			this.messageLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// messageLabel
			// 
			this.messageLabel.Location = new System.Drawing.Point(16, 16);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(328, 56);
			this.messageLabel.Text = "Checking for an update...";
			this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(140, 84);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 28);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			// 
			// CheckUpdateForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 128);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.messageLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CheckUpdateForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check for Update";
			this.Shown += new System.EventHandler(this.CheckUpdateForm_Shown);
			this.ResumeLayout(false);

		}
		#endregion

		private void CheckUpdateForm_Shown(object sender, System.EventArgs e){
			Cursor = Cursors.WaitCursor;
			messageLabel.Refresh();
			messageLabel.Text = CheckVersion(ConfigurationManager.AppSettings["UpdateUrl"]);
			Cursor = Cursors.Default;}

		/// <summary>
		/// Reads the latest version number, a line such as "1.2.0.0", from url and compares it
		/// with this program's version.
		/// </summary>
		internal string CheckVersion(string url){
			Version current = GetType().Assembly.GetName().Version;
			Version latest;
			try{
				using(WebClient client = new WebClient())
					latest = new Version(client.DownloadString(url).Trim());}
			catch(Exception ex){
				return "Unable to check for an update: " + ex.Message;}
			if(latest > current)
				return "Version " + latest + " is available. You have version " + current + ".";
			return "Your version " + current + " is up to date.";}
	}
}
