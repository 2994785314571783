namespace TeluguLipiEditor
{
    partial class TeluguLipiEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeluguLipiEditor));
            this.splitter = new System.Windows.Forms.SplitContainer();
            this.tbEnglish = new System.Windows.Forms.TextBox();
            this.lblTelugu = new System.Windows.Forms.Label();
            this.tbTelugu = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.Enabled = false;
            this.splitter.Location = new System.Drawing.Point(255, 0);
            this.splitter.Name = "splitter";
            this.splitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.tbEnglish);
            this.splitter.Size = new System.Drawing.Size(332, 435);
            this.splitter.SplitterDistance = 404;
            this.splitter.TabIndex = 0;
            this.splitter.TabStop = false;
            this.splitter.Visible = false;
            // 
            // tbEnglish
            // 
            this.tbEnglish.AcceptsReturn = true;
            this.tbEnglish.AcceptsTab = true;
            this.tbEnglish.AllowDrop = true;
            this.tbEnglish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEnglish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEnglish.Location = new System.Drawing.Point(3, 142);
            this.tbEnglish.Multiline = true;
            this.tbEnglish.Name = "tbEnglish";
            this.tbEnglish.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbEnglish.Size = new System.Drawing.Size(325, 231);
            this.tbEnglish.TabIndex = 0;
            this.tbEnglish.Text = "dayachEsi ee krinda unna baaksu lO Taip cheyyanDi";
            this.tbEnglish.Visible = false;
            this.tbEnglish.TextChanged += new System.EventHandler(this.tbEnglish_TextChanged);
            // 
            // lblTelugu
            // 
            this.lblTelugu.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTelugu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTelugu.Font = new System.Drawing.Font("Arial Unicode MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelugu.Location = new System.Drawing.Point(-1, 398);
            this.lblTelugu.Name = "lblTelugu";
            this.lblTelugu.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblTelugu.Size = new System.Drawing.Size(172, 52);
            this.lblTelugu.TabIndex = 1;
            this.lblTelugu.Visible = false;
            // 
            // tbTelugu
            // 
            this.tbTelugu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTelugu.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbTelugu.Font = new System.Drawing.Font("Arial Unicode MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTelugu.Location = new System.Drawing.Point(-1, 0);
            this.tbTelugu.Multiline = true;
            this.tbTelugu.Name = "tbTelugu";
            this.tbTelugu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTelugu.Size = new System.Drawing.Size(588, 435);
            this.tbTelugu.TabIndex = 0;
            this.tbTelugu.TabStop = false;
            this.tbTelugu.Text = "ఇక్కడ ఇంగ్లీషులో టైప్\u200C చెయ్యడం మొదలు పెట్టండి. ఒక పదం టైప్\u200C చేసాక, స్పేస్\u200C బార్\u200C నొక్కితే, ఆ పదం తెలుగులోకి ఆటోమాటిక్\u200C గా మారిపోతుంది.";
            this.tbTelugu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbTelugu_MouseClick);
            this.tbTelugu.TextChanged += new System.EventHandler(this.tbTelugu_TextChanged);
            this.tbTelugu.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTelugu_KeyUp);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // TeluguLipiEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 435);
            this.Controls.Add(this.lblTelugu);
            this.Controls.Add(this.tbTelugu);
            this.Controls.Add(this.splitter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TeluguLipiEditor";
            this.Text = "TeluguLipi Unicode Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeluguLipiEditor_FormClosing);
            this.Load += new System.EventHandler(this.TeluguLipiEditor_Load);
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel1.PerformLayout();
            this.splitter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitter;
        private System.Windows.Forms.TextBox tbTelugu;
        private System.Windows.Forms.TextBox tbEnglish;
        private System.Windows.Forms.Label lblTelugu;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private bool contentChanged;
        private int curWordNum;

        public bool isContentChanged()
        {
            return contentChanged;
        }
    }
}
