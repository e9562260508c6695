namespace Gazillion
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
            this.stripPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.homeButton = new System.Windows.Forms.Button();
            this.wikiButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.queryBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.refineButton = new System.Windows.Forms.Button();
            this.suggestButton = new System.Windows.Forms.Button();
            this.showButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.resultsList = new System.Windows.Forms.ListBox();
            this.relevantBox = new System.Windows.Forms.TextBox();
            this.stripPanel.SuspendLayout();
            this.sidePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // stripPanel
            // 
            this.stripPanel.AutoSize = true;
            this.stripPanel.Controls.Add(this.homeButton);
            this.stripPanel.Controls.Add(this.wikiButton);
            this.stripPanel.Controls.Add(this.helpButton);
            this.stripPanel.Controls.Add(this.queryBox);
            this.stripPanel.Controls.Add(this.searchButton);
            this.stripPanel.Controls.Add(this.refineButton);
            this.stripPanel.Controls.Add(this.suggestButton);
            this.stripPanel.Controls.Add(this.showButton);
            this.stripPanel.Controls.Add(this.clearButton);
            this.stripPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.stripPanel.Location = new System.Drawing.Point(0, 0);
            this.stripPanel.Name = "stripPanel";
            this.stripPanel.Size = new System.Drawing.Size(1000, 29);
            this.stripPanel.TabIndex = 0;
            // 
            // homeButton
            // 
            this.homeButton.AutoSize = true;
            this.homeButton.Name = "homeButton";
            this.homeButton.TabIndex = 0;
            this.homeButton.Text = "Home";
            this.homeButton.Click += new System.EventHandler(this.homeButton_Click);
            // 
            // wikiButton
            // 
            this.wikiButton.AutoSize = true;
            this.wikiButton.Name = "wikiButton";
            this.wikiButton.TabIndex = 1;
            this.wikiButton.Text = "Wiki";
            this.wikiButton.Click += new System.EventHandler(this.wikiButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.AutoSize = true;
            this.helpButton.Name = "helpButton";
            this.helpButton.TabIndex = 2;
            this.helpButton.Text = "Help";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // queryBox
            // 
            this.queryBox.Name = "queryBox";
            this.queryBox.Size = new System.Drawing.Size(200, 20);
            this.queryBox.TabIndex = 3;
            // 
            // searchButton
            // 
            this.searchButton.AutoSize = true;
            this.searchButton.Name = "searchButton";
            this.searchButton.TabIndex = 4;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // refineButton
            // 
            this.refineButton.AutoSize = true;
            this.refineButton.Name = "refineButton";
            this.refineButton.TabIndex = 5;
            this.refineButton.Text = "Refine";
            this.refineButton.Click += new System.EventHandler(this.refineButton_Click);
            // 
            // suggestButton
            // 
            this.suggestButton.AutoSize = true;
            this.suggestButton.Name = "suggestButton";
            this.suggestButton.TabIndex = 6;
            this.suggestButton.Text = "Suggest";
            this.suggestButton.Click += new System.EventHandler(this.suggestButton_Click);
            // 
            // showButton
            // 
            this.showButton.AutoSize = true;
            this.showButton.Name = "showButton";
            this.showButton.TabIndex = 7;
            this.showButton.Text = "Show";
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.AutoSize = true;
            this.clearButton.Name = "clearButton";
            this.clearButton.TabIndex = 8;
            this.clearButton.Text = "Clear";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 29);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(780, 571);
            this.browser.TabIndex = 1;
            this.browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.browser_DocumentCompleted);
            // 
            // sidePanel
            // 
            this.sidePanel.Controls.Add(this.resultsList);
            this.sidePanel.Controls.Add(this.relevantBox);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel.Location = new System.Drawing.Point(780, 29);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Size = new System.Drawing.Size(220, 571);
            this.sidePanel.TabIndex = 2;
            // 
            // resultsList
            // 
            this.resultsList.DisplayMember = "Title";
            this.resultsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsList.Location = new System.Drawing.Point(0, 0);
            this.resultsList.Name = "resultsList";
            this.resultsList.Size = new System.Drawing.Size(220, 371);
            this.resultsList.TabIndex = 0;
            this.resultsList.SelectedIndexChanged += new System.EventHandler(this.resultsList_SelectedIndexChanged);
            // 
            // relevantBox
            // 
            this.relevantBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.relevantBox.Location = new System.Drawing.Point(0, 371);
            this.relevantBox.Multiline = true;
            this.relevantBox.Name = "relevantBox";
            this.relevantBox.ReadOnly = true;
            this.relevantBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.relevantBox.Size = new System.Drawing.Size(220, 200);
            this.relevantBox.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.browser);
            this.Controls.Add(this.sidePanel);
            this.Controls.Add(this.stripPanel);
            this.Name = "MainForm";
            this.Text = "Gazillion";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.stripPanel.ResumeLayout(false);
            this.stripPanel.PerformLayout();
            this.sidePanel.ResumeLayout(false);
            this.sidePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel stripPanel;
        private System.Windows.Forms.Button homeButton;
        private System.Windows.Forms.Button wikiButton;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.TextBox queryBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Button refineButton;
        private System.Windows.Forms.Button suggestButton;
        private System.Windows.Forms.Button showButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.WebBrowser browser;
        private System.Windows.Forms.Panel sidePanel;
        private System.Windows.Forms.ListBox resultsList;
        private System.Windows.Forms.TextBox relevantBox;
    }
}
