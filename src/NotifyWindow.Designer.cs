namespace AlnoTo
{
    partial class NotifyWindow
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
            this.Close_Ll = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Close_Ll
            // 
            this.Close_Ll.ActiveLinkColor = System.Drawing.Color.White;
            this.Close_Ll.AutoSize = true;
            this.Close_Ll.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Close_Ll.LinkColor = System.Drawing.Color.Black;
            this.Close_Ll.Location = new System.Drawing.Point(12, 9);
            this.Close_Ll.Name = "Close_Ll";
            this.Close_Ll.Size = new System.Drawing.Size(52, 21);
            this.Close_Ll.TabIndex = 0;
            this.Close_Ll.TabStop = true;
            this.Close_Ll.Text = "Close";
            this.Close_Ll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Close_Ll_LinkClicked);
            this.Visible = false;
            // 
            // NotifyWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 114);
            this.Controls.Add(this.Close_Ll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NotifyWindow";
            this.Text = "NotifyWindow";
            this.Click += new System.EventHandler(this.NotifyWindow_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel Close_Ll;
    }
}
