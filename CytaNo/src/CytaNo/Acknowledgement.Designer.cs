namespace CytaNo
{
    partial class Acknowledgement
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private ScrollingTextControl.ScrollingText scrollingText1;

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
            this.label1 = new System.Windows.Forms.Label();
            this.scrollingText1 = new ScrollingTextControl.ScrollingText();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // scrollingText1
            // 
            this.scrollingText1.BackgroundBrush = null;
            this.scrollingText1.BorderColor = System.Drawing.Color.Black;
            this.scrollingText1.Cursor = System.Windows.Forms.Cursors.Default;
            this.scrollingText1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scrollingText1.ForeColor = System.Drawing.Color.Blue;
            this.scrollingText1.ForegroundBrush = null;
            this.scrollingText1.Location = new System.Drawing.Point(6, 48);
            this.scrollingText1.Name = "scrollingText1";
            this.scrollingText1.ScrollDirection = ScrollingTextControl.ScrollDirection.RightToLeft;
            this.scrollingText1.ScrollText = "";
            this.scrollingText1.ShowBorder = false;
            this.scrollingText1.Size = new System.Drawing.Size(643, 40);
            this.scrollingText1.StopScrollOnMouseOver = true;
            this.scrollingText1.TabIndex = 1;
            this.scrollingText1.TextScrollDistance = 2;
            this.scrollingText1.TextScrollSpeed = 30;
            this.scrollingText1.VerticleTextPosition = ScrollingTextControl.VerticleTextPosition.Center;
            // 
            // Acknowledgement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 108);
            this.Controls.Add(this.scrollingText1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Acknowledgement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acknowledgement";
            this.Load += new System.EventHandler(this.Acknowledgement_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
