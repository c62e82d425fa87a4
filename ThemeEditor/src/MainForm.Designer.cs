using System;
using System.Windows.Forms;

namespace ThemeEditor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.component1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.component2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.component3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.component4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.component5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.component6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allComponentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plot2DGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radarGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dashboard1 = new MindFusion.Charting.WinForms.Dashboard();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.propertyGrid.Location = new System.Drawing.Point(0, 24);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(256, 461);
            this.propertyGrid.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(256, 24);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 461);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(666, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.component1ToolStripMenuItem,
            this.component2ToolStripMenuItem,
            this.component3ToolStripMenuItem,
            this.component4ToolStripMenuItem,
            this.component5ToolStripMenuItem,
            this.component6ToolStripMenuItem,
            this.allComponentsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // component1ToolStripMenuItem
            // 
            this.component1ToolStripMenuItem.Name = "component1ToolStripMenuItem";
            this.component1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.component1ToolStripMenuItem.Text = "Component 1";
            this.component1ToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // component2ToolStripMenuItem
            // 
            this.component2ToolStripMenuItem.Name = "component2ToolStripMenuItem";
            this.component2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.component2ToolStripMenuItem.Text = "Component 2";
            this.component2ToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // component3ToolStripMenuItem
            // 
            this.component3ToolStripMenuItem.Name = "component3ToolStripMenuItem";
            this.component3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.component3ToolStripMenuItem.Text = "Component 3";
            this.component3ToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // component4ToolStripMenuItem
            // 
            this.component4ToolStripMenuItem.Name = "component4ToolStripMenuItem";
            this.component4ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.component4ToolStripMenuItem.Text = "Component 4";
            this.component4ToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // component5ToolStripMenuItem
            // 
            this.component5ToolStripMenuItem.Name = "component5ToolStripMenuItem";
            this.component5ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.component5ToolStripMenuItem.Text = "Component 5";
            this.component5ToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // component6ToolStripMenuItem
            // 
            this.component6ToolStripMenuItem.Name = "component6ToolStripMenuItem";
            this.component6ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.component6ToolStripMenuItem.Text = "Component 6";
            this.component6ToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // allComponentsToolStripMenuItem
            // 
            this.allComponentsToolStripMenuItem.Name = "allComponentsToolStripMenuItem";
            this.allComponentsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.allComponentsToolStripMenuItem.Text = "All Components";
            this.allComponentsToolStripMenuItem.Click += new System.EventHandler(this.componentToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plot2DGridToolStripMenuItem,
            this.radarGridToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // plot2DGridToolStripMenuItem
            // 
            this.plot2DGridToolStripMenuItem.Name = "plot2DGridToolStripMenuItem";
            this.plot2DGridToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.plot2DGridToolStripMenuItem.Text = "Plot2D grid";
            this.plot2DGridToolStripMenuItem.Click += new System.EventHandler(this.plot2DGridToolStripMenuItem_Click);
            // 
            // radarGridToolStripMenuItem
            // 
            this.radarGridToolStripMenuItem.Checked = true;
            this.radarGridToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radarGridToolStripMenuItem.Name = "radarGridToolStripMenuItem";
            this.radarGridToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.radarGridToolStripMenuItem.Text = "Radar grid";
            this.radarGridToolStripMenuItem.Click += new System.EventHandler(this.radarGridToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(260, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(406, 1);
            this.panel1.TabIndex = 5;
            // 
            // dashboard1
            // 
            this.dashboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboard1.Location = new System.Drawing.Point(260, 24);
            this.dashboard1.Name = "dashboard1";
            this.dashboard1.Size = new System.Drawing.Size(406, 461);
            this.dashboard1.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 485);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dashboard1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "MindFusion.Charting.Winforms Theme Editor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PropertyGrid propertyGrid;
        private MindFusion.Charting.WinForms.Dashboard dashboard1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem component1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem component2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem component3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem component4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem component5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem component6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allComponentsToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem plot2DGridToolStripMenuItem;
        private ToolStripMenuItem radarGridToolStripMenuItem;
    }
}
