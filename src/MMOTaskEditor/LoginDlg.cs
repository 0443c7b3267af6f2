/*
 * A login form for the editor's SVN access that collects a user name, password and server path.
 * SetParam must run before the form is used, since it sets the parent editor that the login
 * handler relies on. Login fills the parent's shared SharpSvn client with the typed credentials
 * and checks them by updating the workspace. Only on success are the values stored back on the
 * parent and saved, and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MMOTaskEditor
{
	public class LoginDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Login;
		private System.Windows.Forms.Label label_Name;
		private System.Windows.Forms.Label label_Password;
		private System.Windows.Forms.TextBox textBox_Name;
		private System.Windows.Forms.TextBox textBox_Password;
		private System.Windows.Forms.Button button_Login;
		private System.Windows.Forms.TextBox textBox_Server;
		private System.Windows.Forms.Label label_Server;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Null until SetParam runs; the login handler dereferences it without a check.
		/// </summary>
		private MMOTaskEditor parent;

		public LoginDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Prefills all three boxes from the editor's last saved values.
		/// </summary>
		public void SetParam(MMOTaskEditor editor)
		{
			parent = editor;
			textBox_Name.Text = parent.svnName;
			textBox_Password.Text = parent.svnPassword;
			textBox_Server.Text = parent.svnServerPath;
		}

		private void button_Login_Click(object sender, System.EventArgs e)
		{
			// All three fields must be non-empty before any network call is attempted.
			if (textBox_Name.Text.Length < 1 || textBox_Password.Text.Length < 1 || textBox_Server.Text.Length < 1)
			{
				MessageBox.Show("请填写svn用户名、密码及服务器地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			Cursor = Cursors.WaitCursor;

			try
			{
				// Clearing first drops handlers registered earlier, so repeated attempts do not
				// stack delegates on the shared client.
				parent.sharpSvnClient.Authentication.Clear();
				parent.sharpSvnClient.Authentication.UserNamePasswordHandlers += delegate(object s, SharpSvn.Security.SvnUserNamePasswordEventArgs se)
				{
					// The text boxes are read when SVN asks for credentials, not when the delegate
					// is registered.
					se.UserName = textBox_Name.Text;
					se.Password = textBox_Password.Text;
				};

				// The workspace update doubles as the credential check. The server box is not
				// passed here, only saved afterwards.
				parent.sharpSvnClient.Update(parent.workspacePath);
			}
			catch (SharpSvn.SvnException svne)
			{
				Cursor = Cursors.Arrow;

				// An authorization failure gets a plain message; any other SVN error shows its
				// message and error code.
				if (svne.SvnErrorCode == SharpSvn.SvnErrorCode.SVN_ERR_RA_NOT_AUTHORIZED)
					MessageBox.Show("连接svn服务器失败，请检查参数是否填写正确或网络连接是否正常", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				else
					MessageBox.Show(
						svne.Message + "\nError: " + svne.SvnErrorCode + System.Environment.NewLine,
						"svn update error", MessageBoxButtons.OK, MessageBoxIcon.Error);

				// Returning without a DialogResult keeps the dialog open for another try.
				return;
			}

			Cursor = Cursors.Arrow;

			// Values reach the editor only after the update has succeeded, so a failed attempt
			// never overwrites the saved settings.
			parent.svnName = textBox_Name.Text;
			parent.svnPassword = textBox_Password.Text;
			parent.svnServerPath = textBox_Server.Text;

			parent.SaveAppSettings();

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label_Login = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.button_Login = new System.Windows.Forms.Button();
            this.textBox_Server = new System.Windows.Forms.TextBox();
            this.label_Server = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Login
            // 
            this.label_Login.AutoSize = true;
            this.label_Login.Font = new System.Drawing.Font("华文细黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Login.Location = new System.Drawing.Point(147, 27);
            this.label_Login.Name = "label_Login";
            this.label_Login.Size = new System.Drawing.Size(62, 15);
            this.label_Login.TabIndex = 5;
            this.label_Login.Text = "SVN登录";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Name.Location = new System.Drawing.Point(35, 71);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(49, 14);
            this.label_Name.TabIndex = 1;
            this.label_Name.Text = "用户名";
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Password.Location = new System.Drawing.Point(37, 113);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(42, 14);
            this.label_Password.TabIndex = 2;
            this.label_Password.Text = "密 码";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(113, 69);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(230, 21);
            this.textBox_Name.TabIndex = 3;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(113, 109);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new System.Drawing.Size(230, 21);
            this.textBox_Password.TabIndex = 4;
            this.textBox_Password.UseSystemPasswordChar = true;
            // 
            // button_Login
            // 
            this.button_Login.Location = new System.Drawing.Point(128, 198);
            this.button_Login.Name = "button_Login";
            this.button_Login.Size = new System.Drawing.Size(143, 23);
            this.button_Login.TabIndex = 0;
            this.button_Login.Text = "登录";
            this.button_Login.UseVisualStyleBackColor = true;
            this.button_Login.Click += new System.EventHandler(this.button_Login_Click);
            // 
            // textBox_Server
            // 
            this.textBox_Server.Location = new System.Drawing.Point(113, 150);
            this.textBox_Server.Name = "textBox_Server";
            this.textBox_Server.Size = new System.Drawing.Size(230, 21);
            this.textBox_Server.TabIndex = 7;
            // 
            // label_Server
            // 
            this.label_Server.AutoSize = true;
            this.label_Server.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Server.Location = new System.Drawing.Point(35, 152);
            this.label_Server.Name = "label_Server";
            this.label_Server.Size = new System.Drawing.Size(70, 14);
            this.label_Server.TabIndex = 6;
            this.label_Server.Text = "SVN服务器";
            // 
            // LoginDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 250);
            this.Controls.Add(this.textBox_Server);
            this.Controls.Add(this.label_Server);
            this.Controls.Add(this.button_Login);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.label_Login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MMO任务编辑器";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
