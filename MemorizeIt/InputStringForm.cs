/*
 * Both buttons only call Close and set no DialogResult, so the caller learns the outcome from
 * txtName.Text alone. An empty name after OK looks the same as Cancel. AcceptButton and
 * CancelButton map Enter and Esc onto the two buttons.
 */
using System.Windows.Forms;

namespace MemorizeIt
{
	/// <summary>
	/// Asks for a name (of a reminder preset). OK keeps the text in txtName; Cancel empties it, so
	/// the caller changes nothing.
	/// </summary>
	public class InputStringForm : System.Windows.Forms.Form
	{
		public System.Windows.Forms.GroupBox grpInputParameters;
		public System.Windows.Forms.Label lblName;
		public System.Windows.Forms.TextBox txtName;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grpInputParameters = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpInputParameters.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpInputParameters
			// 
			this.grpInputParameters.Controls.Add(this.lblName);
			this.grpInputParameters.Controls.Add(this.txtName);
			this.grpInputParameters.Location = new System.Drawing.Point(12, 12);
			this.grpInputParameters.Name = "grpInputParameters";
			this.grpInputParameters.Size = new System.Drawing.Size(310, 80);
			this.grpInputParameters.TabStop = false;
			this.grpInputParameters.Text = "Enter the name of the reminder preset";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(12, 24);
			this.lblName.Name = "lblName";
			this.lblName.Text = "Preset name";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(15, 44);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(280, 20);
			this.txtName.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(136, 102);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 26);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(232, 102);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 26);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// InputStringForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(334, 140);
			this.Controls.Add(this.grpInputParameters);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputStringForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Input";
			this.grpInputParameters.ResumeLayout(false);
			this.grpInputParameters.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		public InputStringForm(MainForm form)
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			txtName.Text = "";
			Close();
		}
	}
}
