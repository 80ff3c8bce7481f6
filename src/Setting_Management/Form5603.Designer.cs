namespace Setting_Management
{
    partial class Form5603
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5603));
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiButton13 = new Sunny.UI.UIButton();
            this.uiComboBox4 = new Sunny.UI.UIComboBox();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiComboBox3 = new Sunny.UI.UIComboBox();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.uiComboBox5 = new Sunny.UI.UIComboBox();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.uiButton7 = new Sunny.UI.UIButton();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiButton14 = new Sunny.UI.UIButton();
            this.uiTextBox5 = new Sunny.UI.UITextBox();
            this.uiComboBox7 = new Sunny.UI.UIComboBox();
            this.uiButton17 = new Sunny.UI.UIButton();
            this.uiButton18 = new Sunny.UI.UIButton();
            this.uiRichTextBox1 = new Sunny.UI.UIRichTextBox();
            this.uiComboBox6 = new Sunny.UI.UIComboBox();
            this.uiButton10 = new Sunny.UI.UIButton();
            this.uiMarkLabel1 = new Sunny.UI.UIMarkLabel();
            this.uiMarkLabel2 = new Sunny.UI.UIMarkLabel();
            this.uiMarkLabel3 = new Sunny.UI.UIMarkLabel();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiComboBox8 = new Sunny.UI.UIComboBox();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiMarkLabel4 = new Sunny.UI.UIMarkLabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiButton9 = new Sunny.UI.UIButton();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiButton8 = new Sunny.UI.UIButton();
            this.uiProcessBar1 = new Sunny.UI.UIProcessBar();
            this.uiButton6 = new Sunny.UI.UIButton();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiTextBox6 = new Sunny.UI.UITextBox();
            this.uiTextBox7 = new Sunny.UI.UITextBox();
            this.uiRichTextBox2 = new Sunny.UI.UIRichTextBox();
            this.uiMarkLabel5 = new Sunny.UI.UIMarkLabel();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiMarkLabel6 = new Sunny.UI.UIMarkLabel();
            this.uiStyleManager1 = new Sunny.UI.UIStyleManager(this.components);
            this.uiTableLayoutPanel3 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel1 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel4 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel5 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel7 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel11 = new Sunny.UI.UITableLayoutPanel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTableLayoutPanel12 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel6 = new Sunny.UI.UITableLayoutPanel();
            this.uiPanel1.SuspendLayout();
            this.uiTableLayoutPanel3.SuspendLayout();
            this.uiTableLayoutPanel1.SuspendLayout();
            this.uiTableLayoutPanel4.SuspendLayout();
            this.uiTableLayoutPanel5.SuspendLayout();
            this.uiTableLayoutPanel7.SuspendLayout();
            this.uiTableLayoutPanel11.SuspendLayout();
            this.uiTableLayoutPanel12.SuspendLayout();
            this.uiTableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiComboBox1
            // 
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox1.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox1.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox1.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
            this.uiComboBox1.DropDown += new System.EventHandler(this.uiComboBox1_DropDown);
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton1.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton1.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton1.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton1.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton1.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton13
            // 
            this.uiButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton13, "uiButton13");
            this.uiButton13.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton13.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton13.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton13.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton13.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton13.Name = "uiButton13";
            this.uiButton13.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton13.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton13.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton13.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton13.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton13.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton13.Click += new System.EventHandler(this.uiButton13_Click);
            // 
            // uiComboBox4
            // 
            resources.ApplyResources(this.uiComboBox4, "uiComboBox4");
            this.uiComboBox4.DataSource = null;
            this.uiComboBox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox4.FillColor = System.Drawing.Color.White;
            this.uiComboBox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox4.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox4.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox4.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox4.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox4.Name = "uiComboBox4";
            this.uiComboBox4.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox4.Watermark = "";
            // 
            // uiComboBox2
            // 
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox2.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox2.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox2.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox2.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            // 
            // uiSwitch1
            // 
            this.uiSwitch1.ActiveColor = System.Drawing.Color.FromArgb(141, 158, 89);
            this.uiSwitch1.ActiveText = "ON";
            resources.ApplyResources(this.uiSwitch1, "uiSwitch1");
            this.uiSwitch1.InActiveColor = System.Drawing.Color.FromArgb(237, 60, 20);
            this.uiSwitch1.InActiveText = "OFF";
            this.uiSwitch1.Name = "uiSwitch1";
            this.uiSwitch1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch1.StyleCustomMode = true;
            this.uiSwitch1.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch1_ValueChanged);
            // 
            // uiComboBox3
            // 
            resources.ApplyResources(this.uiComboBox3, "uiComboBox3");
            this.uiComboBox3.DataSource = null;
            this.uiComboBox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox3.FillColor = System.Drawing.Color.White;
            this.uiComboBox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox3.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox3.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox3.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox3.Name = "uiComboBox3";
            this.uiComboBox3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox3.Watermark = "";
            // 
            // uiButton3
            // 
            this.uiButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton3, "uiButton3");
            this.uiButton3.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton3.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton3.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton3.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiComboBox5
            // 
            resources.ApplyResources(this.uiComboBox5, "uiComboBox5");
            this.uiComboBox5.DataSource = null;
            this.uiComboBox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox5.FillColor = System.Drawing.Color.White;
            this.uiComboBox5.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox5.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox5.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox5.Name = "uiComboBox5";
            this.uiComboBox5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox5.Watermark = "选择模式";
            this.uiComboBox5.SelectedIndexChanged += new System.EventHandler(this.uiComboBox5_SelectedIndexChanged);
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox3.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox3.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox3.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox3.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox3, "uiTextBox3");
            this.uiTextBox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.ReadOnly = true;
            this.uiTextBox3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ShowText = false;
            this.uiTextBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox3.Watermark = "当前底噪";
            this.uiTextBox3.TextChanged += new System.EventHandler(this.uiTextBox3_TextChanged);
            // 
            // uiButton7
            // 
            this.uiButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton7, "uiButton7");
            this.uiButton7.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton7.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton7.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton7.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton7.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton7.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton7.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // uiTextBox4
            // 
            this.uiTextBox4.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox4.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox4.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox4.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox4.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox4.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox4.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox4, "uiTextBox4");
            this.uiTextBox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox4.Name = "uiTextBox4";
            this.uiTextBox4.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox4.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox4.ShowText = false;
            this.uiTextBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox4.Watermark = "";
            this.uiTextBox4.TextChanged += new System.EventHandler(this.uiTextBox4_TextChanged);
            // 
            // uiButton14
            // 
            this.uiButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton14, "uiButton14");
            this.uiButton14.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton14.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton14.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton14.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.Name = "uiButton14";
            this.uiButton14.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton14.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton14.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton14.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton14.Click += new System.EventHandler(this.uiButton14_Click);
            // 
            // uiTextBox5
            // 
            this.uiTextBox5.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox5.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox5.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox5.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox5.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox5.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox5.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox5.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox5, "uiTextBox5");
            this.uiTextBox5.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox5.Multiline = true;
            this.uiTextBox5.Name = "uiTextBox5";
            this.uiTextBox5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox5.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox5.ShowText = false;
            this.uiTextBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox5.Watermark = "输入内容";
            // 
            // uiComboBox7
            // 
            resources.ApplyResources(this.uiComboBox7, "uiComboBox7");
            this.uiComboBox7.DataSource = null;
            this.uiComboBox7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox7.FillColor = System.Drawing.Color.White;
            this.uiComboBox7.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox7.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox7.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox7.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox7.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox7.Name = "uiComboBox7";
            this.uiComboBox7.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox7.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox7.Watermark = "";
            // 
            // uiButton17
            // 
            this.uiButton17.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton17, "uiButton17");
            this.uiButton17.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton17.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton17.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton17.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton17.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton17.Name = "uiButton17";
            this.uiButton17.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton17.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton17.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton17.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton17.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton17.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton17.Click += new System.EventHandler(this.uiButton17_Click);
            // 
            // uiButton18
            // 
            this.uiButton18.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton18, "uiButton18");
            this.uiButton18.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton18.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton18.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton18.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton18.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton18.Name = "uiButton18";
            this.uiButton18.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton18.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton18.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton18.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton18.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton18.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton18.Click += new System.EventHandler(this.uiButton18_Click);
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
            this.uiRichTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiComboBox6
            // 
            resources.ApplyResources(this.uiComboBox6, "uiComboBox6");
            this.uiComboBox6.DataSource = null;
            this.uiComboBox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox6.FillColor = System.Drawing.Color.White;
            this.uiComboBox6.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox6.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox6.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox6.Items.AddRange(new object[] {
            resources.GetString("uiComboBox6.Items"),
            resources.GetString("uiComboBox6.Items1"),
            resources.GetString("uiComboBox6.Items2"),
            resources.GetString("uiComboBox6.Items3"),
            resources.GetString("uiComboBox6.Items4"),
            resources.GetString("uiComboBox6.Items5"),
            resources.GetString("uiComboBox6.Items6"),
            resources.GetString("uiComboBox6.Items7"),
            resources.GetString("uiComboBox6.Items8"),
            resources.GetString("uiComboBox6.Items9"),
            resources.GetString("uiComboBox6.Items10"),
            resources.GetString("uiComboBox6.Items11"),
            resources.GetString("uiComboBox6.Items12"),
            resources.GetString("uiComboBox6.Items13"),
            resources.GetString("uiComboBox6.Items14"),
            resources.GetString("uiComboBox6.Items15"),
            resources.GetString("uiComboBox6.Items16"),
            resources.GetString("uiComboBox6.Items17"),
            resources.GetString("uiComboBox6.Items18"),
            resources.GetString("uiComboBox6.Items19"),
            resources.GetString("uiComboBox6.Items20"),
            resources.GetString("uiComboBox6.Items21"),
            resources.GetString("uiComboBox6.Items22"),
            resources.GetString("uiComboBox6.Items23"),
            resources.GetString("uiComboBox6.Items24"),
            resources.GetString("uiComboBox6.Items25"),
            resources.GetString("uiComboBox6.Items26"),
            resources.GetString("uiComboBox6.Items27"),
            resources.GetString("uiComboBox6.Items28"),
            resources.GetString("uiComboBox6.Items29"),
            resources.GetString("uiComboBox6.Items30"),
            resources.GetString("uiComboBox6.Items31"),
            resources.GetString("uiComboBox6.Items32"),
            resources.GetString("uiComboBox6.Items33"),
            resources.GetString("uiComboBox6.Items34"),
            resources.GetString("uiComboBox6.Items35"),
            resources.GetString("uiComboBox6.Items36"),
            resources.GetString("uiComboBox6.Items37"),
            resources.GetString("uiComboBox6.Items38"),
            resources.GetString("uiComboBox6.Items39"),
            resources.GetString("uiComboBox6.Items40"),
            resources.GetString("uiComboBox6.Items41"),
            resources.GetString("uiComboBox6.Items42"),
            resources.GetString("uiComboBox6.Items43"),
            resources.GetString("uiComboBox6.Items44"),
            resources.GetString("uiComboBox6.Items45"),
            resources.GetString("uiComboBox6.Items46"),
            resources.GetString("uiComboBox6.Items47"),
            resources.GetString("uiComboBox6.Items48"),
            resources.GetString("uiComboBox6.Items49"),
            resources.GetString("uiComboBox6.Items50"),
            resources.GetString("uiComboBox6.Items51"),
            resources.GetString("uiComboBox6.Items52"),
            resources.GetString("uiComboBox6.Items53"),
            resources.GetString("uiComboBox6.Items54"),
            resources.GetString("uiComboBox6.Items55"),
            resources.GetString("uiComboBox6.Items56"),
            resources.GetString("uiComboBox6.Items57"),
            resources.GetString("uiComboBox6.Items58"),
            resources.GetString("uiComboBox6.Items59"),
            resources.GetString("uiComboBox6.Items60"),
            resources.GetString("uiComboBox6.Items61"),
            resources.GetString("uiComboBox6.Items62"),
            resources.GetString("uiComboBox6.Items63"),
            resources.GetString("uiComboBox6.Items64"),
            resources.GetString("uiComboBox6.Items65"),
            resources.GetString("uiComboBox6.Items66"),
            resources.GetString("uiComboBox6.Items67"),
            resources.GetString("uiComboBox6.Items68"),
            resources.GetString("uiComboBox6.Items69"),
            resources.GetString("uiComboBox6.Items70"),
            resources.GetString("uiComboBox6.Items71"),
            resources.GetString("uiComboBox6.Items72"),
            resources.GetString("uiComboBox6.Items73"),
            resources.GetString("uiComboBox6.Items74"),
            resources.GetString("uiComboBox6.Items75"),
            resources.GetString("uiComboBox6.Items76"),
            resources.GetString("uiComboBox6.Items77"),
            resources.GetString("uiComboBox6.Items78"),
            resources.GetString("uiComboBox6.Items79"),
            resources.GetString("uiComboBox6.Items80"),
            resources.GetString("uiComboBox6.Items81"),
            resources.GetString("uiComboBox6.Items82"),
            resources.GetString("uiComboBox6.Items83"),
            resources.GetString("uiComboBox6.Items84"),
            resources.GetString("uiComboBox6.Items85"),
            resources.GetString("uiComboBox6.Items86"),
            resources.GetString("uiComboBox6.Items87"),
            resources.GetString("uiComboBox6.Items88"),
            resources.GetString("uiComboBox6.Items89"),
            resources.GetString("uiComboBox6.Items90"),
            resources.GetString("uiComboBox6.Items91"),
            resources.GetString("uiComboBox6.Items92"),
            resources.GetString("uiComboBox6.Items93"),
            resources.GetString("uiComboBox6.Items94"),
            resources.GetString("uiComboBox6.Items95"),
            resources.GetString("uiComboBox6.Items96"),
            resources.GetString("uiComboBox6.Items97"),
            resources.GetString("uiComboBox6.Items98"),
            resources.GetString("uiComboBox6.Items99"),
            resources.GetString("uiComboBox6.Items100"),
            resources.GetString("uiComboBox6.Items101"),
            resources.GetString("uiComboBox6.Items102"),
            resources.GetString("uiComboBox6.Items103"),
            resources.GetString("uiComboBox6.Items104"),
            resources.GetString("uiComboBox6.Items105"),
            resources.GetString("uiComboBox6.Items106"),
            resources.GetString("uiComboBox6.Items107"),
            resources.GetString("uiComboBox6.Items108"),
            resources.GetString("uiComboBox6.Items109"),
            resources.GetString("uiComboBox6.Items110"),
            resources.GetString("uiComboBox6.Items111"),
            resources.GetString("uiComboBox6.Items112"),
            resources.GetString("uiComboBox6.Items113"),
            resources.GetString("uiComboBox6.Items114"),
            resources.GetString("uiComboBox6.Items115"),
            resources.GetString("uiComboBox6.Items116"),
            resources.GetString("uiComboBox6.Items117"),
            resources.GetString("uiComboBox6.Items118"),
            resources.GetString("uiComboBox6.Items119"),
            resources.GetString("uiComboBox6.Items120"),
            resources.GetString("uiComboBox6.Items121"),
            resources.GetString("uiComboBox6.Items122"),
            resources.GetString("uiComboBox6.Items123"),
            resources.GetString("uiComboBox6.Items124"),
            resources.GetString("uiComboBox6.Items125"),
            resources.GetString("uiComboBox6.Items126"),
            resources.GetString("uiComboBox6.Items127"),
            resources.GetString("uiComboBox6.Items128"),
            resources.GetString("uiComboBox6.Items129"),
            resources.GetString("uiComboBox6.Items130"),
            resources.GetString("uiComboBox6.Items131"),
            resources.GetString("uiComboBox6.Items132"),
            resources.GetString("uiComboBox6.Items133"),
            resources.GetString("uiComboBox6.Items134"),
            resources.GetString("uiComboBox6.Items135"),
            resources.GetString("uiComboBox6.Items136"),
            resources.GetString("uiComboBox6.Items137"),
            resources.GetString("uiComboBox6.Items138"),
            resources.GetString("uiComboBox6.Items139"),
            resources.GetString("uiComboBox6.Items140"),
            resources.GetString("uiComboBox6.Items141"),
            resources.GetString("uiComboBox6.Items142"),
            resources.GetString("uiComboBox6.Items143"),
            resources.GetString("uiComboBox6.Items144"),
            resources.GetString("uiComboBox6.Items145"),
            resources.GetString("uiComboBox6.Items146"),
            resources.GetString("uiComboBox6.Items147"),
            resources.GetString("uiComboBox6.Items148"),
            resources.GetString("uiComboBox6.Items149"),
            resources.GetString("uiComboBox6.Items150"),
            resources.GetString("uiComboBox6.Items151"),
            resources.GetString("uiComboBox6.Items152"),
            resources.GetString("uiComboBox6.Items153"),
            resources.GetString("uiComboBox6.Items154"),
            resources.GetString("uiComboBox6.Items155"),
            resources.GetString("uiComboBox6.Items156"),
            resources.GetString("uiComboBox6.Items157"),
            resources.GetString("uiComboBox6.Items158"),
            resources.GetString("uiComboBox6.Items159"),
            resources.GetString("uiComboBox6.Items160"),
            resources.GetString("uiComboBox6.Items161"),
            resources.GetString("uiComboBox6.Items162"),
            resources.GetString("uiComboBox6.Items163"),
            resources.GetString("uiComboBox6.Items164"),
            resources.GetString("uiComboBox6.Items165"),
            resources.GetString("uiComboBox6.Items166"),
            resources.GetString("uiComboBox6.Items167"),
            resources.GetString("uiComboBox6.Items168"),
            resources.GetString("uiComboBox6.Items169"),
            resources.GetString("uiComboBox6.Items170"),
            resources.GetString("uiComboBox6.Items171"),
            resources.GetString("uiComboBox6.Items172"),
            resources.GetString("uiComboBox6.Items173"),
            resources.GetString("uiComboBox6.Items174"),
            resources.GetString("uiComboBox6.Items175"),
            resources.GetString("uiComboBox6.Items176"),
            resources.GetString("uiComboBox6.Items177"),
            resources.GetString("uiComboBox6.Items178"),
            resources.GetString("uiComboBox6.Items179"),
            resources.GetString("uiComboBox6.Items180"),
            resources.GetString("uiComboBox6.Items181"),
            resources.GetString("uiComboBox6.Items182"),
            resources.GetString("uiComboBox6.Items183"),
            resources.GetString("uiComboBox6.Items184"),
            resources.GetString("uiComboBox6.Items185"),
            resources.GetString("uiComboBox6.Items186"),
            resources.GetString("uiComboBox6.Items187"),
            resources.GetString("uiComboBox6.Items188"),
            resources.GetString("uiComboBox6.Items189"),
            resources.GetString("uiComboBox6.Items190"),
            resources.GetString("uiComboBox6.Items191"),
            resources.GetString("uiComboBox6.Items192"),
            resources.GetString("uiComboBox6.Items193"),
            resources.GetString("uiComboBox6.Items194"),
            resources.GetString("uiComboBox6.Items195"),
            resources.GetString("uiComboBox6.Items196"),
            resources.GetString("uiComboBox6.Items197"),
            resources.GetString("uiComboBox6.Items198"),
            resources.GetString("uiComboBox6.Items199"),
            resources.GetString("uiComboBox6.Items200"),
            resources.GetString("uiComboBox6.Items201"),
            resources.GetString("uiComboBox6.Items202"),
            resources.GetString("uiComboBox6.Items203"),
            resources.GetString("uiComboBox6.Items204"),
            resources.GetString("uiComboBox6.Items205"),
            resources.GetString("uiComboBox6.Items206"),
            resources.GetString("uiComboBox6.Items207"),
            resources.GetString("uiComboBox6.Items208"),
            resources.GetString("uiComboBox6.Items209"),
            resources.GetString("uiComboBox6.Items210"),
            resources.GetString("uiComboBox6.Items211"),
            resources.GetString("uiComboBox6.Items212"),
            resources.GetString("uiComboBox6.Items213"),
            resources.GetString("uiComboBox6.Items214"),
            resources.GetString("uiComboBox6.Items215"),
            resources.GetString("uiComboBox6.Items216"),
            resources.GetString("uiComboBox6.Items217"),
            resources.GetString("uiComboBox6.Items218"),
            resources.GetString("uiComboBox6.Items219"),
            resources.GetString("uiComboBox6.Items220"),
            resources.GetString("uiComboBox6.Items221"),
            resources.GetString("uiComboBox6.Items222"),
            resources.GetString("uiComboBox6.Items223"),
            resources.GetString("uiComboBox6.Items224"),
            resources.GetString("uiComboBox6.Items225"),
            resources.GetString("uiComboBox6.Items226"),
            resources.GetString("uiComboBox6.Items227"),
            resources.GetString("uiComboBox6.Items228"),
            resources.GetString("uiComboBox6.Items229"),
            resources.GetString("uiComboBox6.Items230"),
            resources.GetString("uiComboBox6.Items231"),
            resources.GetString("uiComboBox6.Items232"),
            resources.GetString("uiComboBox6.Items233"),
            resources.GetString("uiComboBox6.Items234"),
            resources.GetString("uiComboBox6.Items235"),
            resources.GetString("uiComboBox6.Items236"),
            resources.GetString("uiComboBox6.Items237"),
            resources.GetString("uiComboBox6.Items238"),
            resources.GetString("uiComboBox6.Items239"),
            resources.GetString("uiComboBox6.Items240"),
            resources.GetString("uiComboBox6.Items241"),
            resources.GetString("uiComboBox6.Items242"),
            resources.GetString("uiComboBox6.Items243"),
            resources.GetString("uiComboBox6.Items244"),
            resources.GetString("uiComboBox6.Items245"),
            resources.GetString("uiComboBox6.Items246"),
            resources.GetString("uiComboBox6.Items247"),
            resources.GetString("uiComboBox6.Items248"),
            resources.GetString("uiComboBox6.Items249"),
            resources.GetString("uiComboBox6.Items250"),
            resources.GetString("uiComboBox6.Items251"),
            resources.GetString("uiComboBox6.Items252"),
            resources.GetString("uiComboBox6.Items253"),
            resources.GetString("uiComboBox6.Items254"),
            resources.GetString("uiComboBox6.Items255"),
            resources.GetString("uiComboBox6.Items256"),
            resources.GetString("uiComboBox6.Items257"),
            resources.GetString("uiComboBox6.Items258"),
            resources.GetString("uiComboBox6.Items259"),
            resources.GetString("uiComboBox6.Items260"),
            resources.GetString("uiComboBox6.Items261"),
            resources.GetString("uiComboBox6.Items262"),
            resources.GetString("uiComboBox6.Items263"),
            resources.GetString("uiComboBox6.Items264"),
            resources.GetString("uiComboBox6.Items265"),
            resources.GetString("uiComboBox6.Items266"),
            resources.GetString("uiComboBox6.Items267"),
            resources.GetString("uiComboBox6.Items268"),
            resources.GetString("uiComboBox6.Items269"),
            resources.GetString("uiComboBox6.Items270"),
            resources.GetString("uiComboBox6.Items271"),
            resources.GetString("uiComboBox6.Items272"),
            resources.GetString("uiComboBox6.Items273"),
            resources.GetString("uiComboBox6.Items274"),
            resources.GetString("uiComboBox6.Items275"),
            resources.GetString("uiComboBox6.Items276"),
            resources.GetString("uiComboBox6.Items277"),
            resources.GetString("uiComboBox6.Items278"),
            resources.GetString("uiComboBox6.Items279"),
            resources.GetString("uiComboBox6.Items280"),
            resources.GetString("uiComboBox6.Items281"),
            resources.GetString("uiComboBox6.Items282"),
            resources.GetString("uiComboBox6.Items283"),
            resources.GetString("uiComboBox6.Items284"),
            resources.GetString("uiComboBox6.Items285"),
            resources.GetString("uiComboBox6.Items286"),
            resources.GetString("uiComboBox6.Items287"),
            resources.GetString("uiComboBox6.Items288"),
            resources.GetString("uiComboBox6.Items289"),
            resources.GetString("uiComboBox6.Items290"),
            resources.GetString("uiComboBox6.Items291"),
            resources.GetString("uiComboBox6.Items292"),
            resources.GetString("uiComboBox6.Items293"),
            resources.GetString("uiComboBox6.Items294"),
            resources.GetString("uiComboBox6.Items295"),
            resources.GetString("uiComboBox6.Items296"),
            resources.GetString("uiComboBox6.Items297"),
            resources.GetString("uiComboBox6.Items298"),
            resources.GetString("uiComboBox6.Items299"),
            resources.GetString("uiComboBox6.Items300"),
            resources.GetString("uiComboBox6.Items301"),
            resources.GetString("uiComboBox6.Items302"),
            resources.GetString("uiComboBox6.Items303"),
            resources.GetString("uiComboBox6.Items304"),
            resources.GetString("uiComboBox6.Items305"),
            resources.GetString("uiComboBox6.Items306"),
            resources.GetString("uiComboBox6.Items307"),
            resources.GetString("uiComboBox6.Items308"),
            resources.GetString("uiComboBox6.Items309"),
            resources.GetString("uiComboBox6.Items310"),
            resources.GetString("uiComboBox6.Items311"),
            resources.GetString("uiComboBox6.Items312"),
            resources.GetString("uiComboBox6.Items313"),
            resources.GetString("uiComboBox6.Items314"),
            resources.GetString("uiComboBox6.Items315"),
            resources.GetString("uiComboBox6.Items316"),
            resources.GetString("uiComboBox6.Items317"),
            resources.GetString("uiComboBox6.Items318"),
            resources.GetString("uiComboBox6.Items319"),
            resources.GetString("uiComboBox6.Items320"),
            resources.GetString("uiComboBox6.Items321"),
            resources.GetString("uiComboBox6.Items322"),
            resources.GetString("uiComboBox6.Items323"),
            resources.GetString("uiComboBox6.Items324"),
            resources.GetString("uiComboBox6.Items325"),
            resources.GetString("uiComboBox6.Items326"),
            resources.GetString("uiComboBox6.Items327"),
            resources.GetString("uiComboBox6.Items328"),
            resources.GetString("uiComboBox6.Items329"),
            resources.GetString("uiComboBox6.Items330"),
            resources.GetString("uiComboBox6.Items331"),
            resources.GetString("uiComboBox6.Items332"),
            resources.GetString("uiComboBox6.Items333"),
            resources.GetString("uiComboBox6.Items334"),
            resources.GetString("uiComboBox6.Items335"),
            resources.GetString("uiComboBox6.Items336"),
            resources.GetString("uiComboBox6.Items337"),
            resources.GetString("uiComboBox6.Items338"),
            resources.GetString("uiComboBox6.Items339"),
            resources.GetString("uiComboBox6.Items340"),
            resources.GetString("uiComboBox6.Items341"),
            resources.GetString("uiComboBox6.Items342"),
            resources.GetString("uiComboBox6.Items343"),
            resources.GetString("uiComboBox6.Items344"),
            resources.GetString("uiComboBox6.Items345"),
            resources.GetString("uiComboBox6.Items346"),
            resources.GetString("uiComboBox6.Items347"),
            resources.GetString("uiComboBox6.Items348"),
            resources.GetString("uiComboBox6.Items349"),
            resources.GetString("uiComboBox6.Items350"),
            resources.GetString("uiComboBox6.Items351"),
            resources.GetString("uiComboBox6.Items352"),
            resources.GetString("uiComboBox6.Items353"),
            resources.GetString("uiComboBox6.Items354"),
            resources.GetString("uiComboBox6.Items355"),
            resources.GetString("uiComboBox6.Items356"),
            resources.GetString("uiComboBox6.Items357"),
            resources.GetString("uiComboBox6.Items358"),
            resources.GetString("uiComboBox6.Items359"),
            resources.GetString("uiComboBox6.Items360"),
            resources.GetString("uiComboBox6.Items361"),
            resources.GetString("uiComboBox6.Items362"),
            resources.GetString("uiComboBox6.Items363"),
            resources.GetString("uiComboBox6.Items364"),
            resources.GetString("uiComboBox6.Items365"),
            resources.GetString("uiComboBox6.Items366"),
            resources.GetString("uiComboBox6.Items367"),
            resources.GetString("uiComboBox6.Items368"),
            resources.GetString("uiComboBox6.Items369"),
            resources.GetString("uiComboBox6.Items370"),
            resources.GetString("uiComboBox6.Items371"),
            resources.GetString("uiComboBox6.Items372"),
            resources.GetString("uiComboBox6.Items373"),
            resources.GetString("uiComboBox6.Items374"),
            resources.GetString("uiComboBox6.Items375"),
            resources.GetString("uiComboBox6.Items376"),
            resources.GetString("uiComboBox6.Items377"),
            resources.GetString("uiComboBox6.Items378"),
            resources.GetString("uiComboBox6.Items379"),
            resources.GetString("uiComboBox6.Items380"),
            resources.GetString("uiComboBox6.Items381"),
            resources.GetString("uiComboBox6.Items382"),
            resources.GetString("uiComboBox6.Items383"),
            resources.GetString("uiComboBox6.Items384"),
            resources.GetString("uiComboBox6.Items385"),
            resources.GetString("uiComboBox6.Items386"),
            resources.GetString("uiComboBox6.Items387"),
            resources.GetString("uiComboBox6.Items388"),
            resources.GetString("uiComboBox6.Items389"),
            resources.GetString("uiComboBox6.Items390"),
            resources.GetString("uiComboBox6.Items391"),
            resources.GetString("uiComboBox6.Items392"),
            resources.GetString("uiComboBox6.Items393"),
            resources.GetString("uiComboBox6.Items394"),
            resources.GetString("uiComboBox6.Items395"),
            resources.GetString("uiComboBox6.Items396"),
            resources.GetString("uiComboBox6.Items397"),
            resources.GetString("uiComboBox6.Items398"),
            resources.GetString("uiComboBox6.Items399"),
            resources.GetString("uiComboBox6.Items400"),
            resources.GetString("uiComboBox6.Items401"),
            resources.GetString("uiComboBox6.Items402"),
            resources.GetString("uiComboBox6.Items403"),
            resources.GetString("uiComboBox6.Items404"),
            resources.GetString("uiComboBox6.Items405"),
            resources.GetString("uiComboBox6.Items406"),
            resources.GetString("uiComboBox6.Items407"),
            resources.GetString("uiComboBox6.Items408"),
            resources.GetString("uiComboBox6.Items409"),
            resources.GetString("uiComboBox6.Items410"),
            resources.GetString("uiComboBox6.Items411"),
            resources.GetString("uiComboBox6.Items412"),
            resources.GetString("uiComboBox6.Items413"),
            resources.GetString("uiComboBox6.Items414"),
            resources.GetString("uiComboBox6.Items415"),
            resources.GetString("uiComboBox6.Items416"),
            resources.GetString("uiComboBox6.Items417"),
            resources.GetString("uiComboBox6.Items418"),
            resources.GetString("uiComboBox6.Items419"),
            resources.GetString("uiComboBox6.Items420"),
            resources.GetString("uiComboBox6.Items421"),
            resources.GetString("uiComboBox6.Items422"),
            resources.GetString("uiComboBox6.Items423"),
            resources.GetString("uiComboBox6.Items424"),
            resources.GetString("uiComboBox6.Items425"),
            resources.GetString("uiComboBox6.Items426"),
            resources.GetString("uiComboBox6.Items427"),
            resources.GetString("uiComboBox6.Items428"),
            resources.GetString("uiComboBox6.Items429"),
            resources.GetString("uiComboBox6.Items430"),
            resources.GetString("uiComboBox6.Items431"),
            resources.GetString("uiComboBox6.Items432"),
            resources.GetString("uiComboBox6.Items433"),
            resources.GetString("uiComboBox6.Items434"),
            resources.GetString("uiComboBox6.Items435"),
            resources.GetString("uiComboBox6.Items436"),
            resources.GetString("uiComboBox6.Items437"),
            resources.GetString("uiComboBox6.Items438"),
            resources.GetString("uiComboBox6.Items439"),
            resources.GetString("uiComboBox6.Items440"),
            resources.GetString("uiComboBox6.Items441"),
            resources.GetString("uiComboBox6.Items442"),
            resources.GetString("uiComboBox6.Items443"),
            resources.GetString("uiComboBox6.Items444"),
            resources.GetString("uiComboBox6.Items445"),
            resources.GetString("uiComboBox6.Items446"),
            resources.GetString("uiComboBox6.Items447"),
            resources.GetString("uiComboBox6.Items448"),
            resources.GetString("uiComboBox6.Items449"),
            resources.GetString("uiComboBox6.Items450"),
            resources.GetString("uiComboBox6.Items451"),
            resources.GetString("uiComboBox6.Items452"),
            resources.GetString("uiComboBox6.Items453"),
            resources.GetString("uiComboBox6.Items454"),
            resources.GetString("uiComboBox6.Items455"),
            resources.GetString("uiComboBox6.Items456"),
            resources.GetString("uiComboBox6.Items457"),
            resources.GetString("uiComboBox6.Items458"),
            resources.GetString("uiComboBox6.Items459"),
            resources.GetString("uiComboBox6.Items460"),
            resources.GetString("uiComboBox6.Items461"),
            resources.GetString("uiComboBox6.Items462"),
            resources.GetString("uiComboBox6.Items463"),
            resources.GetString("uiComboBox6.Items464"),
            resources.GetString("uiComboBox6.Items465"),
            resources.GetString("uiComboBox6.Items466"),
            resources.GetString("uiComboBox6.Items467"),
            resources.GetString("uiComboBox6.Items468"),
            resources.GetString("uiComboBox6.Items469"),
            resources.GetString("uiComboBox6.Items470"),
            resources.GetString("uiComboBox6.Items471"),
            resources.GetString("uiComboBox6.Items472"),
            resources.GetString("uiComboBox6.Items473"),
            resources.GetString("uiComboBox6.Items474"),
            resources.GetString("uiComboBox6.Items475"),
            resources.GetString("uiComboBox6.Items476"),
            resources.GetString("uiComboBox6.Items477"),
            resources.GetString("uiComboBox6.Items478"),
            resources.GetString("uiComboBox6.Items479"),
            resources.GetString("uiComboBox6.Items480"),
            resources.GetString("uiComboBox6.Items481"),
            resources.GetString("uiComboBox6.Items482"),
            resources.GetString("uiComboBox6.Items483"),
            resources.GetString("uiComboBox6.Items484"),
            resources.GetString("uiComboBox6.Items485"),
            resources.GetString("uiComboBox6.Items486"),
            resources.GetString("uiComboBox6.Items487"),
            resources.GetString("uiComboBox6.Items488"),
            resources.GetString("uiComboBox6.Items489"),
            resources.GetString("uiComboBox6.Items490"),
            resources.GetString("uiComboBox6.Items491"),
            resources.GetString("uiComboBox6.Items492"),
            resources.GetString("uiComboBox6.Items493"),
            resources.GetString("uiComboBox6.Items494"),
            resources.GetString("uiComboBox6.Items495"),
            resources.GetString("uiComboBox6.Items496"),
            resources.GetString("uiComboBox6.Items497"),
            resources.GetString("uiComboBox6.Items498"),
            resources.GetString("uiComboBox6.Items499")});
            this.uiComboBox6.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox6.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox6.Name = "uiComboBox6";
            this.uiComboBox6.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox6.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox6.Watermark = "";
            // 
            // uiButton10
            // 
            this.uiButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton10, "uiButton10");
            this.uiButton10.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton10.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.Name = "uiButton10";
            this.uiButton10.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton10.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton10.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton10.Click += new System.EventHandler(this.uiButton10_Click);
            // 
            // uiMarkLabel1
            // 
            resources.ApplyResources(this.uiMarkLabel1, "uiMarkLabel1");
            this.uiMarkLabel1.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel1.Name = "uiMarkLabel1";
            this.uiMarkLabel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiMarkLabel2
            // 
            resources.ApplyResources(this.uiMarkLabel2, "uiMarkLabel2");
            this.uiMarkLabel2.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel2.Name = "uiMarkLabel2";
            this.uiMarkLabel2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiMarkLabel3
            // 
            resources.ApplyResources(this.uiMarkLabel3, "uiMarkLabel3");
            this.uiMarkLabel3.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel3.Name = "uiMarkLabel3";
            this.uiMarkLabel3.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton4
            // 
            this.uiButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton4, "uiButton4");
            this.uiButton4.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton4.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton4.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton4.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton4.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton4.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiComboBox8
            // 
            resources.ApplyResources(this.uiComboBox8, "uiComboBox8");
            this.uiComboBox8.DataSource = null;
            this.uiComboBox8.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox8.FillColor = System.Drawing.Color.White;
            this.uiComboBox8.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox8.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox8.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox8.Items.AddRange(new object[] {
            resources.GetString("uiComboBox8.Items"),
            resources.GetString("uiComboBox8.Items1"),
            resources.GetString("uiComboBox8.Items2"),
            resources.GetString("uiComboBox8.Items3"),
            resources.GetString("uiComboBox8.Items4"),
            resources.GetString("uiComboBox8.Items5"),
            resources.GetString("uiComboBox8.Items6"),
            resources.GetString("uiComboBox8.Items7"),
            resources.GetString("uiComboBox8.Items8"),
            resources.GetString("uiComboBox8.Items9"),
            resources.GetString("uiComboBox8.Items10"),
            resources.GetString("uiComboBox8.Items11"),
            resources.GetString("uiComboBox8.Items12"),
            resources.GetString("uiComboBox8.Items13"),
            resources.GetString("uiComboBox8.Items14"),
            resources.GetString("uiComboBox8.Items15"),
            resources.GetString("uiComboBox8.Items16"),
            resources.GetString("uiComboBox8.Items17"),
            resources.GetString("uiComboBox8.Items18"),
            resources.GetString("uiComboBox8.Items19"),
            resources.GetString("uiComboBox8.Items20")});
            this.uiComboBox8.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox8.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox8.Name = "uiComboBox8";
            this.uiComboBox8.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox8.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox8.Watermark = "";
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox1.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox1.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox1.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox1.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox1, "uiTextBox1");
            this.uiTextBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "输入目标地址";
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton2, "uiButton2");
            this.uiButton2.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton2.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton2.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton2.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton2.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton2.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton2.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton2.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // uiMarkLabel4
            // 
            resources.ApplyResources(this.uiMarkLabel4, "uiMarkLabel4");
            this.uiMarkLabel4.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel4.Name = "uiMarkLabel4";
            this.uiMarkLabel4.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel8
            // 
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel9
            // 
            resources.ApplyResources(this.uiLabel9, "uiLabel9");
            this.uiLabel9.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel10
            // 
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel11
            // 
            resources.ApplyResources(this.uiLabel11, "uiLabel11");
            this.uiLabel11.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel12
            // 
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel13
            // 
            resources.ApplyResources(this.uiLabel13, "uiLabel13");
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel15
            // 
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton9
            // 
            this.uiButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton9, "uiButton9");
            this.uiButton9.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton9.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton9.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton9.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.Name = "uiButton9";
            this.uiButton9.Radius = 1;
            this.uiButton9.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton9.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton9.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton9.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.White;
            this.uiPanel1.Controls.Add(this.uiSymbolButton1);
            this.uiPanel1.Controls.Add(this.uiLabel18);
            this.uiPanel1.Controls.Add(this.uiLabel16);
            this.uiPanel1.Controls.Add(this.uiLabel17);
            this.uiPanel1.Controls.Add(this.uiButton8);
            this.uiPanel1.Controls.Add(this.uiProcessBar1);
            this.uiPanel1.Controls.Add(this.uiButton6);
            this.uiPanel1.Controls.Add(this.uiLabel19);
            this.uiPanel1.Controls.Add(this.uiLabel20);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel18
            // 
            resources.ApplyResources(this.uiLabel18, "uiLabel18");
            this.uiLabel18.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel16
            // 
            this.uiLabel16.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLabel16, "uiLabel16");
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel17
            // 
            this.uiLabel17.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiLabel17, "uiLabel17");
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton8
            // 
            this.uiButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton8, "uiButton8");
            this.uiButton8.Name = "uiButton8";
            this.uiButton8.Radius = 2;
            this.uiButton8.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton8.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton8.Click += new System.EventHandler(this.uiButton8_Click);
            // 
            // uiProcessBar1
            // 
            resources.ApplyResources(this.uiProcessBar1, "uiProcessBar1");
            this.uiProcessBar1.DecimalPlaces = 0;
            this.uiProcessBar1.Name = "uiProcessBar1";
            this.uiProcessBar1.Radius = 2;
            this.uiProcessBar1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton6
            // 
            this.uiButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton6, "uiButton6");
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Radius = 2;
            this.uiButton6.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton6.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // uiLabel19
            // 
            this.uiLabel19.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiLabel19, "uiLabel19");
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel20
            // 
            this.uiLabel20.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiLabel20, "uiLabel20");
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiSymbolButton1, "uiSymbolButton1");
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Radius = 2;
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton1.Symbol = 61453;
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox2.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox2.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox2.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox2.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox2, "uiTextBox2");
            this.uiTextBox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.ReadOnly = true;
            this.uiTextBox2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ShowText = false;
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox2.Watermark = "当前信号";
            // 
            // uiTextBox6
            // 
            this.uiTextBox6.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox6.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox6.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox6.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox6.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox6.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox6.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox6.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox6, "uiTextBox6");
            this.uiTextBox6.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox6.Name = "uiTextBox6";
            this.uiTextBox6.ReadOnly = true;
            this.uiTextBox6.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox6.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox6.ShowText = false;
            this.uiTextBox6.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox6.Watermark = "来源地址";
            // 
            // uiTextBox7
            // 
            this.uiTextBox7.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox7.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox7.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox7.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox7.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox7.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox7.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox7.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.uiTextBox7, "uiTextBox7");
            this.uiTextBox7.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiTextBox7.Name = "uiTextBox7";
            this.uiTextBox7.ReadOnly = true;
            this.uiTextBox7.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox7.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox7.ShowText = false;
            this.uiTextBox7.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox7.Watermark = "当前信号";
            // 
            // uiRichTextBox2
            // 
            resources.ApplyResources(this.uiRichTextBox2, "uiRichTextBox2");
            this.uiRichTextBox2.FillColor = System.Drawing.Color.White;
            this.uiRichTextBox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiRichTextBox2.Name = "uiRichTextBox2";
            this.uiRichTextBox2.ReadOnly = true;
            this.uiRichTextBox2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiRichTextBox2.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiRichTextBox2.ShowText = false;
            this.uiRichTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiRichTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiMarkLabel5
            // 
            resources.ApplyResources(this.uiMarkLabel5, "uiMarkLabel5");
            this.uiMarkLabel5.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel5.Name = "uiMarkLabel5";
            this.uiMarkLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel21
            // 
            resources.ApplyResources(this.uiLabel21, "uiLabel21");
            this.uiLabel21.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiMarkLabel6
            // 
            resources.ApplyResources(this.uiMarkLabel6, "uiMarkLabel6");
            this.uiMarkLabel6.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel6.Name = "uiMarkLabel6";
            this.uiMarkLabel6.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiStyleManager1
            // 
            this.uiStyleManager1.DPIScale = true;
            // 
            // uiTableLayoutPanel3
            // 
            resources.ApplyResources(this.uiTableLayoutPanel3, "uiTableLayoutPanel3");
            this.uiTableLayoutPanel3.Controls.Add(this.uiButton9, 2, 0);
            this.uiTableLayoutPanel3.Controls.Add(this.uiButton3, 2, 1);
            this.uiTableLayoutPanel3.Controls.Add(this.uiComboBox5, 1, 0);
            this.uiTableLayoutPanel3.Controls.Add(this.uiMarkLabel2, 0, 0);
            this.uiTableLayoutPanel3.Controls.Add(this.uiTextBox1, 1, 1);
            this.uiTableLayoutPanel3.Controls.Add(this.uiLabel15, 0, 1);
            this.uiTableLayoutPanel3.Name = "uiTableLayoutPanel3";
            this.uiTableLayoutPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel3.TagString = null;
            // 
            // uiTableLayoutPanel1
            // 
            resources.ApplyResources(this.uiTableLayoutPanel1, "uiTableLayoutPanel1");
            this.uiTableLayoutPanel1.Controls.Add(this.uiMarkLabel3, 0, 0);
            this.uiTableLayoutPanel1.Controls.Add(this.uiLabel2, 0, 1);
            this.uiTableLayoutPanel1.Controls.Add(this.uiComboBox1, 1, 1);
            this.uiTableLayoutPanel1.Controls.Add(this.uiSwitch1, 2, 1);
            this.uiTableLayoutPanel1.Controls.Add(this.uiLabel3, 0, 2);
            this.uiTableLayoutPanel1.Controls.Add(this.uiComboBox2, 1, 2);
            this.uiTableLayoutPanel1.Controls.Add(this.uiComboBox3, 1, 3);
            this.uiTableLayoutPanel1.Controls.Add(this.uiComboBox4, 1, 4);
            this.uiTableLayoutPanel1.Controls.Add(this.uiLabel6, 0, 3);
            this.uiTableLayoutPanel1.Controls.Add(this.uiLabel5, 0, 4);
            this.uiTableLayoutPanel1.Controls.Add(this.uiButton13, 2, 2);
            this.uiTableLayoutPanel1.Controls.Add(this.uiButton10, 2, 4);
            this.uiTableLayoutPanel1.Name = "uiTableLayoutPanel1";
            this.uiTableLayoutPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel1.TagString = null;
            // 
            // uiTableLayoutPanel4
            // 
            resources.ApplyResources(this.uiTableLayoutPanel4, "uiTableLayoutPanel4");
            this.uiTableLayoutPanel4.Controls.Add(this.uiMarkLabel1, 0, 0);
            this.uiTableLayoutPanel4.Controls.Add(this.uiLabel4, 1, 0);
            this.uiTableLayoutPanel4.Controls.Add(this.uiButton1, 2, 0);
            this.uiTableLayoutPanel4.Controls.Add(this.uiLabel8, 0, 2);
            this.uiTableLayoutPanel4.Controls.Add(this.uiLabel9, 0, 3);
            this.uiTableLayoutPanel4.Controls.Add(this.uiLabel10, 0, 4);
            this.uiTableLayoutPanel4.Controls.Add(this.uiTextBox2, 1, 5);
            this.uiTableLayoutPanel4.Controls.Add(this.uiLabel11, 0, 5);
            this.uiTableLayoutPanel4.Controls.Add(this.uiComboBox6, 1, 1);
            this.uiTableLayoutPanel4.Controls.Add(this.uiButton2, 2, 2);
            this.uiTableLayoutPanel4.Controls.Add(this.uiComboBox7, 1, 2);
            this.uiTableLayoutPanel4.Controls.Add(this.uiComboBox8, 1, 3);
            this.uiTableLayoutPanel4.Controls.Add(this.uiTextBox4, 1, 4);
            this.uiTableLayoutPanel4.Controls.Add(this.uiTextBox3, 2, 5);
            this.uiTableLayoutPanel4.Controls.Add(this.uiButton17, 2, 1);
            this.uiTableLayoutPanel4.Controls.Add(this.uiButton14, 2, 4);
            this.uiTableLayoutPanel4.Controls.Add(this.uiButton7, 2, 3);
            this.uiTableLayoutPanel4.Controls.Add(this.uiLabel7, 0, 1);
            this.uiTableLayoutPanel4.Name = "uiTableLayoutPanel4";
            this.uiTableLayoutPanel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel4.TagString = null;
            // 
            // uiTableLayoutPanel5
            // 
            resources.ApplyResources(this.uiTableLayoutPanel5, "uiTableLayoutPanel5");
            this.uiTableLayoutPanel5.Controls.Add(this.uiMarkLabel4, 0, 0);
            this.uiTableLayoutPanel5.Controls.Add(this.uiLabel12, 0, 1);
            this.uiTableLayoutPanel5.Controls.Add(this.uiLabel13, 0, 2);
            this.uiTableLayoutPanel5.Controls.Add(this.uiButton18, 1, 1);
            this.uiTableLayoutPanel5.Controls.Add(this.uiButton4, 1, 2);
            this.uiTableLayoutPanel5.Name = "uiTableLayoutPanel5";
            this.uiTableLayoutPanel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel5.TagString = null;
            // 
            // uiTableLayoutPanel7
            // 
            resources.ApplyResources(this.uiTableLayoutPanel7, "uiTableLayoutPanel7");
            this.uiTableLayoutPanel7.Controls.Add(this.uiTextBox6, 2, 0);
            this.uiTableLayoutPanel7.Controls.Add(this.uiTextBox7, 3, 0);
            this.uiTableLayoutPanel7.Controls.Add(this.uiLabel21, 1, 0);
            this.uiTableLayoutPanel7.Controls.Add(this.uiMarkLabel5, 0, 0);
            this.uiTableLayoutPanel7.Name = "uiTableLayoutPanel7";
            this.uiTableLayoutPanel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel7.TagString = null;
            // 
            // uiTableLayoutPanel11
            // 
            resources.ApplyResources(this.uiTableLayoutPanel11, "uiTableLayoutPanel11");
            this.uiTableLayoutPanel11.Controls.Add(this.uiLabel1, 0, 0);
            this.uiTableLayoutPanel11.Controls.Add(this.uiTableLayoutPanel1, 0, 1);
            this.uiTableLayoutPanel11.Controls.Add(this.uiTableLayoutPanel4, 0, 2);
            this.uiTableLayoutPanel11.Controls.Add(this.uiTableLayoutPanel5, 0, 3);
            this.uiTableLayoutPanel11.Name = "uiTableLayoutPanel11";
            this.uiTableLayoutPanel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel11.TagString = null;
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.White;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiTableLayoutPanel12
            // 
            resources.ApplyResources(this.uiTableLayoutPanel12, "uiTableLayoutPanel12");
            this.uiTableLayoutPanel12.Controls.Add(this.uiRichTextBox1, 0, 5);
            this.uiTableLayoutPanel12.Controls.Add(this.uiMarkLabel6, 0, 4);
            this.uiTableLayoutPanel12.Controls.Add(this.uiRichTextBox2, 0, 3);
            this.uiTableLayoutPanel12.Controls.Add(this.uiTextBox5, 0, 1);
            this.uiTableLayoutPanel12.Controls.Add(this.uiTableLayoutPanel3, 0, 0);
            this.uiTableLayoutPanel12.Controls.Add(this.uiTableLayoutPanel7, 0, 2);
            this.uiTableLayoutPanel12.Name = "uiTableLayoutPanel12";
            this.uiTableLayoutPanel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel12.TagString = null;
            // 
            // uiTableLayoutPanel6
            // 
            resources.ApplyResources(this.uiTableLayoutPanel6, "uiTableLayoutPanel6");
            this.uiTableLayoutPanel6.Controls.Add(this.uiTableLayoutPanel12, 3, 1);
            this.uiTableLayoutPanel6.Controls.Add(this.uiTableLayoutPanel11, 1, 1);
            this.uiTableLayoutPanel6.Name = "uiTableLayoutPanel6";
            this.uiTableLayoutPanel6.Style = Sunny.UI.UIStyle.Gray;
            this.uiTableLayoutPanel6.StyleCustomMode = true;
            this.uiTableLayoutPanel6.TagString = null;
            // 
            // Form5603
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this, "$this");
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiTableLayoutPanel6);
            this.Name = "Form5603";
            this.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ShowRadius = false;
            this.ShowRect = false;
            this.ShowShadow = true;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.TitleFont = new System.Drawing.Font("微软雅黑", 18F);
            this.TitleHeight = 45;
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.Form5_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiTableLayoutPanel3.ResumeLayout(false);
            this.uiTableLayoutPanel1.ResumeLayout(false);
            this.uiTableLayoutPanel4.ResumeLayout(false);
            this.uiTableLayoutPanel5.ResumeLayout(false);
            this.uiTableLayoutPanel7.ResumeLayout(false);
            this.uiTableLayoutPanel11.ResumeLayout(false);
            this.uiTableLayoutPanel12.ResumeLayout(false);
            this.uiTableLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UIButton uiButton13;
        private Sunny.UI.UIComboBox uiComboBox4;
        private Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UISwitch uiSwitch1;
        private Sunny.UI.UIComboBox uiComboBox3;
        private Sunny.UI.UIButton uiButton3;
        private Sunny.UI.UIComboBox uiComboBox5;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UIButton uiButton7;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UIButton uiButton14;
        private Sunny.UI.UITextBox uiTextBox5;
        private Sunny.UI.UIComboBox uiComboBox7;
        private Sunny.UI.UIButton uiButton17;
        private Sunny.UI.UIButton uiButton18;
        private Sunny.UI.UIRichTextBox uiRichTextBox1;
        private Sunny.UI.UIComboBox uiComboBox6;
        private Sunny.UI.UIButton uiButton10;
        private Sunny.UI.UIMarkLabel uiMarkLabel1;
        private Sunny.UI.UIMarkLabel uiMarkLabel2;
        private Sunny.UI.UIMarkLabel uiMarkLabel3;
        private Sunny.UI.UIButton uiButton4;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIComboBox uiComboBox8;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UIButton uiButton2;
        private Sunny.UI.UIMarkLabel uiMarkLabel4;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UIButton uiButton9;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIButton uiButton8;
        private Sunny.UI.UIProcessBar uiProcessBar1;
        private Sunny.UI.UIButton uiButton6;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UITextBox uiTextBox6;
        private Sunny.UI.UITextBox uiTextBox7;
        private Sunny.UI.UIRichTextBox uiRichTextBox2;
        private Sunny.UI.UIMarkLabel uiMarkLabel5;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UIMarkLabel uiMarkLabel6;
        private Sunny.UI.UIStyleManager uiStyleManager1;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel3;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel1;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel4;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel5;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel7;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel11;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel12;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel6;
    }
}
