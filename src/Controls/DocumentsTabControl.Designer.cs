using System;
using System.Collections.Generic;

namespace Evmevan.Harmonograph.Controls
{
    public partial class DocumentsTabControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnNewTab;
        private System.Windows.Forms.TabControl tabDocuments;
        private System.Windows.Forms.ContextMenuStrip cmsTabs;
        private System.Windows.Forms.ToolStripMenuItem miNewTab;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miCloseTab;
        private System.Windows.Forms.ToolStripMenuItem miCloseOtherTabs;
        private System.Windows.Forms.ImageList imageList1;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentsTabControl));
            this.btnNewTab = new System.Windows.Forms.Button();
            this.tabDocuments = new System.Windows.Forms.TabControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmsTabs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miNewTab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miCloseTab = new System.Windows.Forms.ToolStripMenuItem();
            this.miCloseOtherTabs = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNewTab
            // 
            this.btnNewTab.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNewTab.FlatAppearance.BorderSize = 0;
            this.btnNewTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewTab.Image = global::Evmevan.Harmonograph.Properties.Resources.add;
            this.btnNewTab.Location = new System.Drawing.Point(3, 3);
            this.btnNewTab.Name = "btnNewTab";
            this.btnNewTab.Size = new System.Drawing.Size(21, 20);
            this.btnNewTab.TabIndex = 3;
            this.btnNewTab.UseVisualStyleBackColor = true;
            this.btnNewTab.Click += new System.EventHandler(this.btnNewTab_Click);
            // 
            // tabDocuments
            // 
            this.tabDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDocuments.ImageList = this.imageList1;
            this.tabDocuments.Location = new System.Drawing.Point(0, 0);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.SelectedIndex = 0;
            this.tabDocuments.Size = new System.Drawing.Size(494, 309);
            this.tabDocuments.TabIndex = 4;
            this.tabDocuments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabDocuments_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "plus.png");
            // 
            // cmsTabs
            // 
            this.cmsTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewTab,
            this.toolStripSeparator2,
            this.miCloseTab,
            this.miCloseOtherTabs});
            this.cmsTabs.Name = "cmsTabs";
            this.cmsTabs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsTabs.ShowImageMargin = false;
            this.cmsTabs.Size = new System.Drawing.Size(144, 76);
            // 
            // miNewTab
            // 
            this.miNewTab.Name = "miNewTab";
            this.miNewTab.Size = new System.Drawing.Size(143, 22);
            this.miNewTab.Text = "New Tab";
            this.miNewTab.Click += new System.EventHandler(this.miNewTab_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(140, 6);
            // 
            // miCloseTab
            // 
            this.miCloseTab.Name = "miCloseTab";
            this.miCloseTab.Size = new System.Drawing.Size(143, 22);
            this.miCloseTab.Text = "Close Tab";
            this.miCloseTab.Click += new System.EventHandler(this.miCloseTab_Click);
            // 
            // miCloseOtherTabs
            // 
            this.miCloseOtherTabs.Name = "miCloseOtherTabs";
            this.miCloseOtherTabs.Size = new System.Drawing.Size(143, 22);
            this.miCloseOtherTabs.Text = "Close Other Tabs";
            this.miCloseOtherTabs.Click += new System.EventHandler(this.miCloseOtherTabs_Click);
            // 
            // DocumentsTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNewTab);
            this.Controls.Add(this.tabDocuments);
            this.Name = "DocumentsTabControl";
            this.Size = new System.Drawing.Size(494, 309);
            this.Resize += new System.EventHandler(this.DocumentsTabControl_Resize);
            this.cmsTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
