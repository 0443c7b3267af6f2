/*
 * Shows a fixed-size about box with two text labels and an OK button whose click handler closes
 * the form; Dispose releases the designer component container only when disposing is true.
 */
using System.Windows.Forms;

namespace MMOTaskEditor {
	public class About : Form {
		private Label label1;
		private Label label3;
		private Button buttonOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public About() {
			InitializeComponent();
		}

		private void buttonOK_Click( object sender, System.EventArgs e ) {
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 12, 15 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 113, 12 );
			this.label1.TabIndex = 0;
			this.label1.Text = "MMOTaskEditor v1.0";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 12, 37 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 167, 12 );
			this.label3.TabIndex = 2;
			this.label3.Text = "Copyright (c) 2015 示例工作室";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point( 280, 85 );
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 367, 120 );
			this.Controls.Add( this.buttonOK );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label1 );
			this.Name = "About";
			this.Text = "About MMOTaskEditor";
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
