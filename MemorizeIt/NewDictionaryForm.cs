/*
 * Lets the user name a new dictionary: Create, also fired by Enter, passes the typed name with
 * GLOBAL_CONSTANTS.MDB_EXT appended to MainForm.CreateNewDictionary, and closes the form only when
 * that returns true.
 */
using System.Windows.Forms;

namespace MemorizeIt
{
	/// <summary>
	/// Asks for the name of a new dictionary and creates it through the main form; the callers read
	/// bDictionaryWasCreated and txtName afterwards.
	/// </summary>
	public class NewDictionaryForm : System.Windows.Forms.Form
	{
		private MainForm mainForm = null;

		public System.Windows.Forms.GroupBox grpDictionaryParameters;
		public System.Windows.Forms.Label lblDictionaryName;
		public System.Windows.Forms.TextBox txtName;
		public System.Windows.Forms.Button btnCreate;
		public System.Windows.Forms.Button btnCancel;
		public bool bDictionaryWasCreated = false;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grpDictionaryParameters = new System.Windows.Forms.GroupBox();
			this.lblDictionaryName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btnCreate = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpDictionaryParameters.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDictionaryParameters
			// 
			this.grpDictionaryParameters.Controls.Add(this.lblDictionaryName);
			this.grpDictionaryParameters.Controls.Add(this.txtName);
			this.grpDictionaryParameters.Location = new System.Drawing.Point(12, 12);
			this.grpDictionaryParameters.Name = "grpDictionaryParameters";
			this.grpDictionaryParameters.Size = new System.Drawing.Size(310, 80);
			this.grpDictionaryParameters.TabStop = false;
			this.grpDictionaryParameters.Text = "Dictionary parameters";
			// 
			// lblDictionaryName
			// 
			this.lblDictionaryName.AutoSize = true;
			this.lblDictionaryName.Location = new System.Drawing.Point(12, 24);
			this.lblDictionaryName.Name = "lblDictionaryName";
			this.lblDictionaryName.Text = "Dictionary name";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(15, 44);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(280, 20);
			this.txtName.TabIndex = 0;
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(136, 102);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(90, 26);
			this.btnCreate.TabIndex = 1;
			this.btnCreate.Text = "Create";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(232, 102);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 26);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// NewDictionaryForm
			// 
			this.AcceptButton = this.btnCreate;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(334, 140);
			this.Controls.Add(this.grpDictionaryParameters);
			this.Controls.Add(this.btnCreate);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewDictionaryForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New dictionary";
			this.grpDictionaryParameters.ResumeLayout(false);
			this.grpDictionaryParameters.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		public NewDictionaryForm(MainForm form)
		{
			mainForm = form;
			InitializeComponent();
		}

		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			// On failure the main form has told why, and the form stays open for another name.
			if (mainForm.CreateNewDictionary(txtName.Text + GLOBAL_CONSTANTS.MDB_EXT))
			{
				// Set before Close, so it is already true when the dialog returns; closing with
				// Cancel, Escape or the title bar leaves it false.
				bDictionaryWasCreated = true;
				Close();
			}
		}
	}
}
