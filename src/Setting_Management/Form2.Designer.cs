namespace Setting_Management
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UIButton uiButton1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiTextBox1, "uiTextBox1");
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.Watermark = "终端设备地址";
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton1.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton1.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton1.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton1.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton1.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // Form2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this, "$this");
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.uiLabel1);
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.ResumeLayout(false);
        }
    }
}
