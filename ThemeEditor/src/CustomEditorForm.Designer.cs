namespace ThemeEditor
{
    partial class CustomEditorForm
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
            this.propertyPanel = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.propertiesLabel = new System.Windows.Forms.Label();
            this.childMembersPanel = new System.Windows.Forms.Panel();
            this.childListBox = new System.Windows.Forms.ListBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.childComboBox = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.removeChildBut = new System.Windows.Forms.Button();
            this.addChildBut = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.childMembersLabel = new System.Windows.Forms.Label();
            this.membersPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.membersListBox = new System.Windows.Forms.ListBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.membersComboBox = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.removeMemberBut = new System.Windows.Forms.Button();
            this.addMemberBut = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.membersLabel = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.okBut = new System.Windows.Forms.Button();
            this.cancelBut = new System.Windows.Forms.Button();
            this.propertyPanel.SuspendLayout();
            this.childMembersPanel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.membersPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyPanel
            // 
            this.propertyPanel.Controls.Add(this.propertyGrid1);
            this.propertyPanel.Controls.Add(this.propertiesLabel);
            this.propertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyPanel.Location = new System.Drawing.Point(460, 10);
            this.propertyPanel.Name = "propertyPanel";
            this.propertyPanel.Size = new System.Drawing.Size(256, 328);
            this.propertyPanel.TabIndex = 8;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 21);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(256, 307);
            this.propertyGrid1.TabIndex = 2;
            // 
            // propertiesLabel
            // 
            this.propertiesLabel.AutoSize = true;
            this.propertiesLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertiesLabel.Location = new System.Drawing.Point(0, 0);
            this.propertiesLabel.Name = "propertiesLabel";
            this.propertiesLabel.Padding = new System.Windows.Forms.Padding(4);
            this.propertiesLabel.Size = new System.Drawing.Size(65, 21);
            this.propertiesLabel.TabIndex = 6;
            this.propertiesLabel.Text = "Properties:";
            // 
            // childMembersPanel
            // 
            this.childMembersPanel.Controls.Add(this.childListBox);
            this.childMembersPanel.Controls.Add(this.panel11);
            this.childMembersPanel.Controls.Add(this.childComboBox);
            this.childMembersPanel.Controls.Add(this.panel6);
            this.childMembersPanel.Controls.Add(this.panel7);
            this.childMembersPanel.Controls.Add(this.childMembersLabel);
            this.childMembersPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.childMembersPanel.Location = new System.Drawing.Point(235, 10);
            this.childMembersPanel.Name = "childMembersPanel";
            this.childMembersPanel.Size = new System.Drawing.Size(225, 328);
            this.childMembersPanel.TabIndex = 7;
            // 
            // childListBox
            // 
            this.childListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.childListBox.FormattingEnabled = true;
            this.childListBox.IntegralHeight = false;
            this.childListBox.Location = new System.Drawing.Point(0, 21);
            this.childListBox.Name = "childListBox";
            this.childListBox.Size = new System.Drawing.Size(178, 245);
            this.childListBox.TabIndex = 1;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 266);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(178, 18);
            this.panel11.TabIndex = 8;
            // 
            // childComboBox
            // 
            this.childComboBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.childComboBox.FormattingEnabled = true;
            this.childComboBox.Location = new System.Drawing.Point(0, 284);
            this.childComboBox.Name = "childComboBox";
            this.childComboBox.Size = new System.Drawing.Size(178, 21);
            this.childComboBox.TabIndex = 6;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.removeChildBut);
            this.panel6.Controls.Add(this.addChildBut);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 305);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(178, 23);
            this.panel6.TabIndex = 5;
            // 
            // removeChildBut
            // 
            this.removeChildBut.Dock = System.Windows.Forms.DockStyle.Left;
            this.removeChildBut.Location = new System.Drawing.Point(89, 0);
            this.removeChildBut.Name = "removeChildBut";
            this.removeChildBut.Size = new System.Drawing.Size(89, 23);
            this.removeChildBut.TabIndex = 7;
            this.removeChildBut.Text = "Remove";
            this.removeChildBut.UseVisualStyleBackColor = true;
            this.removeChildBut.Click += new System.EventHandler(this.removeChildBut_Click);
            // 
            // addChildBut
            // 
            this.addChildBut.Dock = System.Windows.Forms.DockStyle.Left;
            this.addChildBut.Location = new System.Drawing.Point(0, 0);
            this.addChildBut.Name = "addChildBut";
            this.addChildBut.Size = new System.Drawing.Size(89, 23);
            this.addChildBut.TabIndex = 6;
            this.addChildBut.Text = "Add";
            this.addChildBut.UseVisualStyleBackColor = true;
            this.addChildBut.Click += new System.EventHandler(this.addChildBut_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button7);
            this.panel7.Controls.Add(this.button8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(178, 21);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(4, 0, 20, 0);
            this.panel7.Size = new System.Drawing.Size(47, 307);
            this.panel7.TabIndex = 7;
            // 
            // button7
            // 
            this.button7.Dock = System.Windows.Forms.DockStyle.Top;
            this.button7.Location = new System.Drawing.Point(4, 23);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(23, 23);
            this.button7.TabIndex = 1;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.OnChildSelectionDownClick);
            // 
            // button8
            // 
            this.button8.Dock = System.Windows.Forms.DockStyle.Top;
            this.button8.Location = new System.Drawing.Point(4, 0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(23, 23);
            this.button8.TabIndex = 0;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.OnChildSelectionUpClick);
            // 
            // childMembersLabel
            // 
            this.childMembersLabel.AutoSize = true;
            this.childMembersLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.childMembersLabel.Location = new System.Drawing.Point(0, 0);
            this.childMembersLabel.Name = "childMembersLabel";
            this.childMembersLabel.Padding = new System.Windows.Forms.Padding(4);
            this.childMembersLabel.Size = new System.Drawing.Size(87, 21);
            this.childMembersLabel.TabIndex = 0;
            this.childMembersLabel.Text = "Child Members:";
            // 
            // membersPanel
            // 
            this.membersPanel.Controls.Add(this.panel4);
            this.membersPanel.Controls.Add(this.membersLabel);
            this.membersPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.membersPanel.Location = new System.Drawing.Point(10, 10);
            this.membersPanel.Name = "membersPanel";
            this.membersPanel.Size = new System.Drawing.Size(225, 328);
            this.membersPanel.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.membersListBox);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.membersComboBox);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 307);
            this.panel4.TabIndex = 5;
            // 
            // membersListBox
            // 
            this.membersListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.membersListBox.FormattingEnabled = true;
            this.membersListBox.IntegralHeight = false;
            this.membersListBox.Location = new System.Drawing.Point(0, 0);
            this.membersListBox.Name = "membersListBox";
            this.membersListBox.Size = new System.Drawing.Size(178, 245);
            this.membersListBox.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 245);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(178, 18);
            this.panel9.TabIndex = 7;
            // 
            // membersComboBox
            // 
            this.membersComboBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.membersComboBox.FormattingEnabled = true;
            this.membersComboBox.Location = new System.Drawing.Point(0, 263);
            this.membersComboBox.Name = "membersComboBox";
            this.membersComboBox.Size = new System.Drawing.Size(178, 21);
            this.membersComboBox.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.removeMemberBut);
            this.panel3.Controls.Add(this.addMemberBut);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 284);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(178, 23);
            this.panel3.TabIndex = 7;
            // 
            // removeMemberBut
            // 
            this.removeMemberBut.Dock = System.Windows.Forms.DockStyle.Left;
            this.removeMemberBut.Location = new System.Drawing.Point(89, 0);
            this.removeMemberBut.Name = "removeMemberBut";
            this.removeMemberBut.Size = new System.Drawing.Size(89, 23);
            this.removeMemberBut.TabIndex = 6;
            this.removeMemberBut.Text = "Remove";
            this.removeMemberBut.UseVisualStyleBackColor = true;
            this.removeMemberBut.Click += new System.EventHandler(this.removeMemberBut_Click);
            // 
            // addMemberBut
            // 
            this.addMemberBut.Dock = System.Windows.Forms.DockStyle.Left;
            this.addMemberBut.Location = new System.Drawing.Point(0, 0);
            this.addMemberBut.Name = "addMemberBut";
            this.addMemberBut.Size = new System.Drawing.Size(89, 23);
            this.addMemberBut.TabIndex = 5;
            this.addMemberBut.Text = "Add";
            this.addMemberBut.UseVisualStyleBackColor = true;
            this.addMemberBut.Click += new System.EventHandler(this.addMemberBut_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.button4);
            this.panel5.Controls.Add(this.button3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(178, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(4, 0, 20, 0);
            this.panel5.Size = new System.Drawing.Size(47, 307);
            this.panel5.TabIndex = 6;
            // 
            // button4
            // 
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.Location = new System.Drawing.Point(4, 23);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(23, 23);
            this.button4.TabIndex = 1;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.OnMemberSelectionDownClick);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3.Location = new System.Drawing.Point(4, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 23);
            this.button3.TabIndex = 0;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OnMemberSelectionUpClick);
            // 
            // membersLabel
            // 
            this.membersLabel.AutoSize = true;
            this.membersLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.membersLabel.Location = new System.Drawing.Point(0, 0);
            this.membersLabel.Name = "membersLabel";
            this.membersLabel.Padding = new System.Windows.Forms.Padding(4);
            this.membersLabel.Size = new System.Drawing.Size(61, 21);
            this.membersLabel.TabIndex = 1;
            this.membersLabel.Text = "Members:";
            this.membersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.propertyPanel);
            this.mainPanel.Controls.Add(this.childMembersPanel);
            this.mainPanel.Controls.Add(this.membersPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(10, 10, 10, 21);
            this.mainPanel.Size = new System.Drawing.Size(726, 359);
            this.mainPanel.TabIndex = 9;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.okBut);
            this.panel10.Controls.Add(this.cancelBut);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 359);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 0, 10, 10);
            this.panel10.Size = new System.Drawing.Size(726, 33);
            this.panel10.TabIndex = 10;
            // 
            // okBut
            // 
            this.okBut.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBut.Dock = System.Windows.Forms.DockStyle.Right;
            this.okBut.Location = new System.Drawing.Point(566, 0);
            this.okBut.Name = "okBut";
            this.okBut.Size = new System.Drawing.Size(75, 23);
            this.okBut.TabIndex = 1;
            this.okBut.Text = "Ok";
            this.okBut.UseVisualStyleBackColor = true;
            // 
            // cancelBut
            // 
            this.cancelBut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBut.Dock = System.Windows.Forms.DockStyle.Right;
            this.cancelBut.Location = new System.Drawing.Point(641, 0);
            this.cancelBut.Name = "cancelBut";
            this.cancelBut.Size = new System.Drawing.Size(75, 23);
            this.cancelBut.TabIndex = 0;
            this.cancelBut.Text = "Cancel";
            this.cancelBut.UseVisualStyleBackColor = true;
            // 
            // CustomEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBut;
            this.ClientSize = new System.Drawing.Size(726, 392);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.panel10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "CustomEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomEditorForm";
            this.propertyPanel.ResumeLayout(false);
            this.propertyPanel.PerformLayout();
            this.childMembersPanel.ResumeLayout(false);
            this.childMembersPanel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.membersPanel.ResumeLayout(false);
            this.membersPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel propertyPanel;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Label propertiesLabel;
        private System.Windows.Forms.Panel childMembersPanel;
        private System.Windows.Forms.ListBox childListBox;
        private System.Windows.Forms.ComboBox childComboBox;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button removeChildBut;
        private System.Windows.Forms.Button addChildBut;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label childMembersLabel;
        private System.Windows.Forms.Panel membersPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListBox membersListBox;
        private System.Windows.Forms.ComboBox membersComboBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button removeMemberBut;
        private System.Windows.Forms.Button addMemberBut;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label membersLabel;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button okBut;
        private System.Windows.Forms.Button cancelBut;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel9;
    }
}
