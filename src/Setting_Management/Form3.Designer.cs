namespace Setting_Management
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UIRichTextBox uiRichTextBox1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.uiRichTextBox1 = new Sunny.UI.UIRichTextBox();
            this.SuspendLayout();
            // 
            // uiRichTextBox1
            // 
            resources.ApplyResources(this.uiRichTextBox1, "uiRichTextBox1");
            this.uiRichTextBox1.FillColor = System.Drawing.Color.White;
            this.uiRichTextBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiRichTextBox1.Name = "uiRichTextBox1";
            this.uiRichTextBox1.ReadOnly = true;
            this.uiRichTextBox1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiRichTextBox1.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiRichTextBox1.ShowText = false;
            this.uiRichTextBox1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // Form3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this, "$this");
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.Controls.Add(this.uiRichTextBox1);
            this.Name = "Form3";
            this.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.ResumeLayout(false);
        }
    }
}
