namespace Tutorial4
{
	using System.Drawing;
	using System.Windows.Forms;
		
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}		
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(776, 463);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "MindFusion.Charting Sample: Tutorial 4";
			
			this.ResumeLayout(false);
		}
		
	}
}
