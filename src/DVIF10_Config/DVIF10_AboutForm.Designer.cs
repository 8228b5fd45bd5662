namespace DVIF10_Config
{
	partial class DVIF10_AboutForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.NAME_label = new System.Windows.Forms.Label();
			this.VERSION_label = new System.Windows.Forms.Label();
			this.OK_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// NAME_label
			// 
			this.NAME_label.AutoSize = true;
			this.NAME_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.NAME_label.Location = new System.Drawing.Point(12, 15);
			this.NAME_label.Name = "NAME_label";
			this.NAME_label.Size = new System.Drawing.Size(120, 20);
			this.NAME_label.TabIndex = 0;
			this.NAME_label.Text = "DVIF10 Config";
			// 
			// VERSION_label
			// 
			this.VERSION_label.AutoSize = true;
			this.VERSION_label.Location = new System.Drawing.Point(14, 45);
			this.VERSION_label.Name = "VERSION_label";
			this.VERSION_label.Size = new System.Drawing.Size(45, 13);
			this.VERSION_label.TabIndex = 1;
			this.VERSION_label.Text = "Version";
			// 
			// OK_button
			// 
			this.OK_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK_button.Location = new System.Drawing.Point(187, 75);
			this.OK_button.Name = "OK_button";
			this.OK_button.Size = new System.Drawing.Size(75, 23);
			this.OK_button.TabIndex = 2;
			this.OK_button.Text = "OK";
			this.OK_button.UseVisualStyleBackColor = true;
			// 
			// DVIF10_AboutForm
			// 
			this.AcceptButton = this.OK_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(274, 110);
			this.Controls.Add(this.OK_button);
			this.Controls.Add(this.VERSION_label);
			this.Controls.Add(this.NAME_label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DVIF10_AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About DVIF10 Config";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label NAME_label;
		private System.Windows.Forms.Label VERSION_label;
		private System.Windows.Forms.Button OK_button;
	}
}
