namespace Setting_Management
{
    partial class Form2108
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2108));
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.uiButton7 = new Sunny.UI.UIButton();
            this.uiTextBox5 = new Sunny.UI.UITextBox();
            this.uiComboBox7 = new Sunny.UI.UIComboBox();
            this.uiButton17 = new Sunny.UI.UIButton();
            this.uiButton18 = new Sunny.UI.UIButton();
            this.uiRichTextBox1 = new Sunny.UI.UIRichTextBox();
            this.uiComboBox6 = new Sunny.UI.UIComboBox();
            this.uiMarkLabel1 = new Sunny.UI.UIMarkLabel();
            this.uiMarkLabel2 = new Sunny.UI.UIMarkLabel();
            this.uiMarkLabel3 = new Sunny.UI.UIMarkLabel();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiComboBox8 = new Sunny.UI.UIComboBox();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiMarkLabel4 = new Sunny.UI.UIMarkLabel();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiButton8 = new Sunny.UI.UIButton();
            this.uiProcessBar1 = new Sunny.UI.UIProcessBar();
            this.uiButton6 = new Sunny.UI.UIButton();
            this.uiMarkLabel6 = new Sunny.UI.UIMarkLabel();
            this.uiStyleManager1 = new Sunny.UI.UIStyleManager(this.components);
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiMarkLabel9 = new Sunny.UI.UIMarkLabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiSwitch2 = new Sunny.UI.UISwitch();
            this.uiButton13 = new Sunny.UI.UIButton();
            this.uiButton19 = new Sunny.UI.UIButton();
            this.uiButton20 = new Sunny.UI.UIButton();
            this.uiTextBox8 = new Sunny.UI.UITextBox();
            this.uiTextBox9 = new Sunny.UI.UITextBox();
            this.uiButton21 = new Sunny.UI.UIButton();
            this.uiTextBox11 = new Sunny.UI.UITextBox();
            this.uiSwitch3 = new Sunny.UI.UISwitch();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiMarkLabel7 = new Sunny.UI.UIMarkLabel();
            this.uiButton5 = new Sunny.UI.UIButton();
            this.uiButton10 = new Sunny.UI.UIButton();
            this.uiButton11 = new Sunny.UI.UIButton();
            this.uiButton9 = new Sunny.UI.UIButton();
            this.uiButton12 = new Sunny.UI.UIButton();
            this.uiButton14 = new Sunny.UI.UIButton();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiButton16 = new Sunny.UI.UIButton();
            this.uiButton22 = new Sunny.UI.UIButton();
            this.uiComboBox3 = new Sunny.UI.UIComboBox();
            this.uiComboBox4 = new Sunny.UI.UIComboBox();
            this.uiComboBox5 = new Sunny.UI.UIComboBox();
            this.uiComboBox9 = new Sunny.UI.UIComboBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiListBox1 = new Sunny.UI.UIListBox();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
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
            this.uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiComboBox2
            // 
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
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
            this.uiSwitch1.DisabledColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.uiSwitch1, "uiSwitch1");
            this.uiSwitch1.InActiveColor = System.Drawing.Color.FromArgb(237, 60, 20);
            this.uiSwitch1.Name = "uiSwitch1";
            this.uiSwitch1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch1.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch1_ValueChanged);
            // 
            // uiButton3
            // 
            this.uiButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton3.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton3.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton3, "uiButton3");
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton3.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton3.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton7
            // 
            this.uiButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton7.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton7.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton7.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton7.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton7, "uiButton7");
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton7.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton7.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton7.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton7.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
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
            this.uiTextBox5.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiTextBox5, "uiTextBox5");
            this.uiTextBox5.Multiline = true;
            this.uiTextBox5.Name = "uiTextBox5";
            this.uiTextBox5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox5.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox5.ShowText = false;
            this.uiTextBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox5.Watermark = "输入内容：";
            // 
            // uiComboBox7
            // 
            this.uiComboBox7.DataSource = null;
            this.uiComboBox7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox7.FillColor = System.Drawing.Color.White;
            this.uiComboBox7.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox7, "uiComboBox7");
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
            this.uiButton17.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton17.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton17.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton17.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton17.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton17, "uiButton17");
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
            this.uiButton18.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton18.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton18.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton18.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton18.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton18, "uiButton18");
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
            this.uiRichTextBox1.FillColor = System.Drawing.Color.White;
            this.uiRichTextBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiRichTextBox1, "uiRichTextBox1");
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
            this.uiComboBox6.DataSource = null;
            this.uiComboBox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox6.FillColor = System.Drawing.Color.White;
            this.uiComboBox6.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox6, "uiComboBox6");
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
            resources.GetString("uiComboBox6.Items47")});
            this.uiComboBox6.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox6.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox6.Name = "uiComboBox6";
            this.uiComboBox6.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox6.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox6.Watermark = "";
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
            this.uiButton4.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton4.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton4.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton4.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton4, "uiButton4");
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton4.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton4.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiComboBox8
            // 
            this.uiComboBox8.DataSource = null;
            this.uiComboBox8.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox8.FillColor = System.Drawing.Color.White;
            this.uiComboBox8.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox8, "uiComboBox8");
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
            resources.GetString("uiComboBox8.Items20"),
            resources.GetString("uiComboBox8.Items21"),
            resources.GetString("uiComboBox8.Items22"),
            resources.GetString("uiComboBox8.Items23"),
            resources.GetString("uiComboBox8.Items24"),
            resources.GetString("uiComboBox8.Items25"),
            resources.GetString("uiComboBox8.Items26"),
            resources.GetString("uiComboBox8.Items27"),
            resources.GetString("uiComboBox8.Items28"),
            resources.GetString("uiComboBox8.Items29"),
            resources.GetString("uiComboBox8.Items30"),
            resources.GetString("uiComboBox8.Items31"),
            resources.GetString("uiComboBox8.Items32")});
            this.uiComboBox8.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox8.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox8.Name = "uiComboBox8";
            this.uiComboBox8.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox8.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox8.Watermark = "";
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton2.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton2.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton2.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton2.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton2.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton2, "uiButton2");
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
            // uiLine1
            // 
            this.uiLine1.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.uiLine1.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiLine1, "uiLine1");
            this.uiLine1.LineColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiLine1.LineColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiLine1.LineDashStyle = Sunny.UI.UILineDashStyle.Solid;
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel8
            // 
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel9
            // 
            resources.ApplyResources(this.uiLabel9, "uiLabel9");
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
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
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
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
            // uiLabel18
            // 
            this.uiLabel18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel18, "uiLabel18");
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
            this.uiProcessBar1.DecimalPlaces = 0;
            resources.ApplyResources(this.uiProcessBar1, "uiProcessBar1");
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
            // uiLine2
            // 
            this.uiLine2.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.uiLine2.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiLine2, "uiLine2");
            this.uiLine2.LineColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiLine2.LineColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiLine2.LineDashStyle = Sunny.UI.UILineDashStyle.Solid;
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiMarkLabel9
            // 
            resources.ApplyResources(this.uiMarkLabel9, "uiMarkLabel9");
            this.uiMarkLabel9.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel9.Name = "uiMarkLabel9";
            this.uiMarkLabel9.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiSwitch2
            // 
            this.uiSwitch2.ActiveColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiSwitch2.ActiveText = "入网模式";
            this.uiSwitch2.DisabledColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.uiSwitch2, "uiSwitch2");
            this.uiSwitch2.InActiveColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiSwitch2.InActiveText = "本地网关";
            this.uiSwitch2.Name = "uiSwitch2";
            this.uiSwitch2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch2.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch2_ValueChanged);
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
            // uiButton19
            // 
            this.uiButton19.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton19, "uiButton19");
            this.uiButton19.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton19.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton19.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton19.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton19.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton19.Name = "uiButton19";
            this.uiButton19.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton19.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton19.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton19.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton19.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton19.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton19.Click += new System.EventHandler(this.uiButton19_Click);
            // 
            // uiButton20
            // 
            this.uiButton20.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton20, "uiButton20");
            this.uiButton20.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton20.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton20.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton20.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton20.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton20.Name = "uiButton20";
            this.uiButton20.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton20.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton20.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton20.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton20.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton20.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton20.Click += new System.EventHandler(this.uiButton20_Click);
            // 
            // uiTextBox8
            // 
            this.uiTextBox8.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox8.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox8.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox8.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox8.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox8.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox8.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox8.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiTextBox8, "uiTextBox8");
            this.uiTextBox8.Name = "uiTextBox8";
            this.uiTextBox8.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox8.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox8.ShowText = false;
            this.uiTextBox8.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox8.Watermark = "AT指令";
            // 
            // uiTextBox9
            // 
            this.uiTextBox9.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox9.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox9.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox9.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox9.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox9.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox9.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox9.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiTextBox9, "uiTextBox9");
            this.uiTextBox9.Name = "uiTextBox9";
            this.uiTextBox9.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox9.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox9.ShowText = false;
            this.uiTextBox9.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox9.Watermark = "data";
            // 
            // uiButton21
            // 
            this.uiButton21.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton21, "uiButton21");
            this.uiButton21.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton21.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton21.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton21.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton21.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton21.Name = "uiButton21";
            this.uiButton21.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton21.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton21.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton21.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton21.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton21.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton21.Click += new System.EventHandler(this.uiButton21_Click);
            // 
            // uiTextBox11
            // 
            this.uiTextBox11.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox11.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox11.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox11.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox11.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiTextBox11.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiTextBox11.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.uiTextBox11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox11.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiTextBox11, "uiTextBox11");
            this.uiTextBox11.Name = "uiTextBox11";
            this.uiTextBox11.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox11.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox11.ShowText = false;
            this.uiTextBox11.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox11.Watermark = "点击列表选择设备ESN";
            // 
            // uiSwitch3
            // 
            this.uiSwitch3.ActiveColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiSwitch3.ActiveText = "用户鉴权";
            resources.ApplyResources(this.uiSwitch3, "uiSwitch3");
            this.uiSwitch3.InActiveColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiSwitch3.InActiveText = "本地鉴权";
            this.uiSwitch3.Name = "uiSwitch3";
            this.uiSwitch3.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch3.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch3_ValueChanged_1);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiSymbolButton2, "uiSymbolButton2");
            this.uiSymbolButton2.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiSymbolButton2.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.Symbol = 61473;
            this.uiSymbolButton2.TagString = "";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiMarkLabel7
            // 
            resources.ApplyResources(this.uiMarkLabel7, "uiMarkLabel7");
            this.uiMarkLabel7.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel7.Name = "uiMarkLabel7";
            this.uiMarkLabel7.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton5
            // 
            this.uiButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton5.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton5.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton5.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton5.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton5, "uiButton5");
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton5.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton5.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton5.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // uiButton10
            // 
            this.uiButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton10.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton10.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton10, "uiButton10");
            this.uiButton10.Name = "uiButton10";
            this.uiButton10.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton10.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton10.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton10.Click += new System.EventHandler(this.uiButton10_Click);
            // 
            // uiButton11
            // 
            this.uiButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton11.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton11.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton11.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton11.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton11.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton11, "uiButton11");
            this.uiButton11.Name = "uiButton11";
            this.uiButton11.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton11.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton11.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton11.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton11.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton11.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton11.Click += new System.EventHandler(this.uiButton11_Click);
            // 
            // uiButton9
            // 
            this.uiButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton9.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton9.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton9.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton9.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton9, "uiButton9");
            this.uiButton9.Name = "uiButton9";
            this.uiButton9.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton9.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton9.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton9.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton9.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // uiButton12
            // 
            this.uiButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton12.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton12.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton12.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton12.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton12.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton12, "uiButton12");
            this.uiButton12.Name = "uiButton12";
            this.uiButton12.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton12.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton12.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton12.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton12.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton12.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton12.Click += new System.EventHandler(this.uiButton12_Click);
            // 
            // uiButton14
            // 
            this.uiButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton14.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton14.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton14.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton14.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton14, "uiButton14");
            this.uiButton14.Name = "uiButton14";
            this.uiButton14.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton14.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton14.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton14.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton14.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton14.Click += new System.EventHandler(this.uiButton14_Click);
            // 
            // uiLabel10
            // 
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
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
            this.uiTextBox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiTextBox4, "uiTextBox4");
            this.uiTextBox4.Name = "uiTextBox4";
            this.uiTextBox4.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox4.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiTextBox4.ShowText = false;
            this.uiTextBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox4.Watermark = "设备当前本地时间";
            // 
            // uiLabel12
            // 
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton16
            // 
            this.uiButton16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton16.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton16.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton16.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton16.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton16.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton16, "uiButton16");
            this.uiButton16.Name = "uiButton16";
            this.uiButton16.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton16.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton16.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton16.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton16.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton16.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton16.Click += new System.EventHandler(this.uiButton16_Click);
            // 
            // uiButton22
            // 
            this.uiButton22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton22.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiButton22.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiButton22.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiButton22.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiButton22.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            resources.ApplyResources(this.uiButton22, "uiButton22");
            this.uiButton22.Name = "uiButton22";
            this.uiButton22.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiButton22.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.uiButton22.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiButton22.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.uiButton22.Style = Sunny.UI.UIStyle.Orange;
            this.uiButton22.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton22.Click += new System.EventHandler(this.uiButton22_Click);
            // 
            // uiComboBox3
            // 
            this.uiComboBox3.DataSource = null;
            this.uiComboBox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox3.FillColor = System.Drawing.Color.White;
            this.uiComboBox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox3, "uiComboBox3");
            this.uiComboBox3.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox3.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox3.Items.AddRange(new object[] {
            resources.GetString("uiComboBox3.Items"),
            resources.GetString("uiComboBox3.Items1"),
            resources.GetString("uiComboBox3.Items2"),
            resources.GetString("uiComboBox3.Items3"),
            resources.GetString("uiComboBox3.Items4"),
            resources.GetString("uiComboBox3.Items5"),
            resources.GetString("uiComboBox3.Items6"),
            resources.GetString("uiComboBox3.Items7"),
            resources.GetString("uiComboBox3.Items8"),
            resources.GetString("uiComboBox3.Items9"),
            resources.GetString("uiComboBox3.Items10"),
            resources.GetString("uiComboBox3.Items11"),
            resources.GetString("uiComboBox3.Items12"),
            resources.GetString("uiComboBox3.Items13"),
            resources.GetString("uiComboBox3.Items14"),
            resources.GetString("uiComboBox3.Items15"),
            resources.GetString("uiComboBox3.Items16"),
            resources.GetString("uiComboBox3.Items17"),
            resources.GetString("uiComboBox3.Items18"),
            resources.GetString("uiComboBox3.Items19"),
            resources.GetString("uiComboBox3.Items20"),
            resources.GetString("uiComboBox3.Items21"),
            resources.GetString("uiComboBox3.Items22"),
            resources.GetString("uiComboBox3.Items23"),
            resources.GetString("uiComboBox3.Items24"),
            resources.GetString("uiComboBox3.Items25"),
            resources.GetString("uiComboBox3.Items26"),
            resources.GetString("uiComboBox3.Items27"),
            resources.GetString("uiComboBox3.Items28"),
            resources.GetString("uiComboBox3.Items29"),
            resources.GetString("uiComboBox3.Items30"),
            resources.GetString("uiComboBox3.Items31"),
            resources.GetString("uiComboBox3.Items32"),
            resources.GetString("uiComboBox3.Items33"),
            resources.GetString("uiComboBox3.Items34"),
            resources.GetString("uiComboBox3.Items35"),
            resources.GetString("uiComboBox3.Items36"),
            resources.GetString("uiComboBox3.Items37"),
            resources.GetString("uiComboBox3.Items38"),
            resources.GetString("uiComboBox3.Items39"),
            resources.GetString("uiComboBox3.Items40"),
            resources.GetString("uiComboBox3.Items41"),
            resources.GetString("uiComboBox3.Items42"),
            resources.GetString("uiComboBox3.Items43"),
            resources.GetString("uiComboBox3.Items44"),
            resources.GetString("uiComboBox3.Items45"),
            resources.GetString("uiComboBox3.Items46"),
            resources.GetString("uiComboBox3.Items47")});
            this.uiComboBox3.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox3.Name = "uiComboBox3";
            this.uiComboBox3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox3.Watermark = "";
            // 
            // uiComboBox4
            // 
            this.uiComboBox4.DataSource = null;
            this.uiComboBox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox4.FillColor = System.Drawing.Color.White;
            this.uiComboBox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox4, "uiComboBox4");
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
            // uiComboBox5
            // 
            this.uiComboBox5.DataSource = null;
            this.uiComboBox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox5.FillColor = System.Drawing.Color.White;
            this.uiComboBox5.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox5, "uiComboBox5");
            this.uiComboBox5.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox5.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.Items.AddRange(new object[] {
            resources.GetString("uiComboBox5.Items"),
            resources.GetString("uiComboBox5.Items1"),
            resources.GetString("uiComboBox5.Items2")});
            this.uiComboBox5.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox5.Name = "uiComboBox5";
            this.uiComboBox5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox5.Watermark = "功耗类型";
            // 
            // uiComboBox9
            // 
            this.uiComboBox9.DataSource = null;
            this.uiComboBox9.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox9.FillColor = System.Drawing.Color.White;
            this.uiComboBox9.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiComboBox9, "uiComboBox9");
            this.uiComboBox9.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox9.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox9.Items.AddRange(new object[] {
            resources.GetString("uiComboBox9.Items"),
            resources.GetString("uiComboBox9.Items1"),
            resources.GetString("uiComboBox9.Items2"),
            resources.GetString("uiComboBox9.Items3"),
            resources.GetString("uiComboBox9.Items4"),
            resources.GetString("uiComboBox9.Items5"),
            resources.GetString("uiComboBox9.Items6"),
            resources.GetString("uiComboBox9.Items7"),
            resources.GetString("uiComboBox9.Items8"),
            resources.GetString("uiComboBox9.Items9"),
            resources.GetString("uiComboBox9.Items10"),
            resources.GetString("uiComboBox9.Items11"),
            resources.GetString("uiComboBox9.Items12"),
            resources.GetString("uiComboBox9.Items13"),
            resources.GetString("uiComboBox9.Items14"),
            resources.GetString("uiComboBox9.Items15"),
            resources.GetString("uiComboBox9.Items16"),
            resources.GetString("uiComboBox9.Items17"),
            resources.GetString("uiComboBox9.Items18"),
            resources.GetString("uiComboBox9.Items19"),
            resources.GetString("uiComboBox9.Items20"),
            resources.GetString("uiComboBox9.Items21"),
            resources.GetString("uiComboBox9.Items22"),
            resources.GetString("uiComboBox9.Items23"),
            resources.GetString("uiComboBox9.Items24")});
            this.uiComboBox9.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox9.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox9.Name = "uiComboBox9";
            this.uiComboBox9.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox9.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox9.Watermark = "心跳时间";
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiListBox1
            // 
            this.uiListBox1.FillColor = System.Drawing.Color.White;
            this.uiListBox1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiListBox1, "uiListBox1");
            this.uiListBox1.HoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiListBox1.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiListBox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiListBox1.Name = "uiListBox1";
            this.uiListBox1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiListBox1.ScrollBarBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiListBox1.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiListBox1.ShowText = false;
            this.uiListBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiListBox1.SelectedIndexChanged += new System.EventHandler(this.uiListBox1_SelectedIndexChanged);
            // 
            // Form2108
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this, "$this");
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiListBox1);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiComboBox9);
            this.Controls.Add(this.uiComboBox5);
            this.Controls.Add(this.uiComboBox1);
            this.Controls.Add(this.uiComboBox2);
            this.Controls.Add(this.uiComboBox4);
            this.Controls.Add(this.uiComboBox3);
            this.Controls.Add(this.uiButton22);
            this.Controls.Add(this.uiButton16);
            this.Controls.Add(this.uiTextBox4);
            this.Controls.Add(this.uiButton14);
            this.Controls.Add(this.uiButton12);
            this.Controls.Add(this.uiButton11);
            this.Controls.Add(this.uiMarkLabel7);
            this.Controls.Add(this.uiButton5);
            this.Controls.Add(this.uiButton10);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiSwitch3);
            this.Controls.Add(this.uiButton20);
            this.Controls.Add(this.uiButton19);
            this.Controls.Add(this.uiTextBox11);
            this.Controls.Add(this.uiTextBox9);
            this.Controls.Add(this.uiTextBox8);
            this.Controls.Add(this.uiButton21);
            this.Controls.Add(this.uiButton13);
            this.Controls.Add(this.uiSwitch2);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiMarkLabel9);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLine1);
            this.Controls.Add(this.uiMarkLabel4);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiComboBox8);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiMarkLabel3);
            this.Controls.Add(this.uiMarkLabel2);
            this.Controls.Add(this.uiMarkLabel1);
            this.Controls.Add(this.uiComboBox6);
            this.Controls.Add(this.uiRichTextBox1);
            this.Controls.Add(this.uiButton18);
            this.Controls.Add(this.uiButton17);
            this.Controls.Add(this.uiComboBox7);
            this.Controls.Add(this.uiTextBox5);
            this.Controls.Add(this.uiButton7);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton9);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiSwitch1);
            this.Controls.Add(this.uiMarkLabel6);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.uiLabel9);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiLabel7);
            this.Name = "Form2108";
            this.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ShowRadius = false;
            this.ShowRect = false;
            this.ShowShadow = true;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.TitleFont = new System.Drawing.Font("微软雅黑", 18F);
            this.TitleHeight = 45;
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.Form8_Load);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UISwitch uiSwitch1;
        private Sunny.UI.UIButton uiButton3;
        private Sunny.UI.UIButton uiButton7;
        private Sunny.UI.UITextBox uiTextBox5;
        private Sunny.UI.UIComboBox uiComboBox7;
        private Sunny.UI.UIButton uiButton17;
        private Sunny.UI.UIButton uiButton18;
        private Sunny.UI.UIRichTextBox uiRichTextBox1;
        private Sunny.UI.UIComboBox uiComboBox6;
        private Sunny.UI.UIMarkLabel uiMarkLabel1;
        private Sunny.UI.UIMarkLabel uiMarkLabel2;
        private Sunny.UI.UIMarkLabel uiMarkLabel3;
        private Sunny.UI.UIButton uiButton4;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIComboBox uiComboBox8;
        private Sunny.UI.UIButton uiButton2;
        private Sunny.UI.UIMarkLabel uiMarkLabel4;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIButton uiButton8;
        private Sunny.UI.UIProcessBar uiProcessBar1;
        private Sunny.UI.UIButton uiButton6;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UIMarkLabel uiMarkLabel6;
        private Sunny.UI.UIStyleManager uiStyleManager1;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UIMarkLabel uiMarkLabel9;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UISwitch uiSwitch2;
        private Sunny.UI.UIButton uiButton13;
        private Sunny.UI.UIButton uiButton19;
        private Sunny.UI.UIButton uiButton20;
        private Sunny.UI.UITextBox uiTextBox8;
        private Sunny.UI.UITextBox uiTextBox9;
        private Sunny.UI.UIButton uiButton21;
        private Sunny.UI.UITextBox uiTextBox11;
        private Sunny.UI.UISwitch uiSwitch3;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UIMarkLabel uiMarkLabel7;
        private Sunny.UI.UIButton uiButton5;
        private Sunny.UI.UIButton uiButton10;
        private Sunny.UI.UIButton uiButton11;
        private Sunny.UI.UIButton uiButton9;
        private Sunny.UI.UIButton uiButton12;
        private Sunny.UI.UIButton uiButton14;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UIButton uiButton16;
        private Sunny.UI.UIButton uiButton22;
        private Sunny.UI.UIComboBox uiComboBox3;
        private Sunny.UI.UIComboBox uiComboBox4;
        private Sunny.UI.UIComboBox uiComboBox5;
        private Sunny.UI.UIComboBox uiComboBox9;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UIListBox uiListBox1;
    }
}
