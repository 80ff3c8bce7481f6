namespace Setting_Management
{
    partial class Form5601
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5601));
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiButton13 = new Sunny.UI.UIButton();
            this.uiComboBox4 = new Sunny.UI.UIComboBox();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiComboBox3 = new Sunny.UI.UIComboBox();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiButton14 = new Sunny.UI.UIButton();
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
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiMarkLabel4 = new Sunny.UI.UIMarkLabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiButton9 = new Sunny.UI.UIButton();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.uiLabel26 = new Sunny.UI.UILabel();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiButton8 = new Sunny.UI.UIButton();
            this.uiProcessBar1 = new Sunny.UI.UIProcessBar();
            this.uiButton6 = new Sunny.UI.UIButton();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.uiMarkLabel5 = new Sunny.UI.UIMarkLabel();
            this.uiButton5 = new Sunny.UI.UIButton();
            this.uiComboBox11 = new Sunny.UI.UIComboBox();
            this.uiComboBox12 = new Sunny.UI.UIComboBox();
            this.uiComboBox14 = new Sunny.UI.UIComboBox();
            this.uiComboBox16 = new Sunny.UI.UIComboBox();
            this.uiLabel25 = new Sunny.UI.UILabel();
            this.uiComboBox15 = new Sunny.UI.UIComboBox();
            this.uiComboBox10 = new Sunny.UI.UIComboBox();
            this.uiCheckBox2 = new Sunny.UI.UICheckBox();
            this.uiCheckBox1 = new Sunny.UI.UICheckBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiButton10 = new Sunny.UI.UIButton();
            this.uiStyleManager1 = new Sunny.UI.UIStyleManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiTableLayoutPanel1 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel2 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel9 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel7 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel6 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel8 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel3 = new Sunny.UI.UITableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.uiTableLayoutPanel4 = new Sunny.UI.UITableLayoutPanel();
            this.uiTableLayoutPanel10 = new Sunny.UI.UITableLayoutPanel();
            this.uiComboBox5 = new Sunny.UI.UIComboBox();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiPanel1.SuspendLayout();
            this.uiTableLayoutPanel1.SuspendLayout();
            this.uiTableLayoutPanel2.SuspendLayout();
            this.uiTableLayoutPanel9.SuspendLayout();
            this.uiTableLayoutPanel7.SuspendLayout();
            this.uiTableLayoutPanel6.SuspendLayout();
            this.uiTableLayoutPanel8.SuspendLayout();
            this.uiTableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.uiTableLayoutPanel4.SuspendLayout();
            this.uiTableLayoutPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.DataSource = null;
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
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
            this.uiButton13.Radius = 2;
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
            this.uiComboBox4.DataSource = null;
            resources.ApplyResources(this.uiComboBox4, "uiComboBox4");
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
            this.uiComboBox2.DataSource = null;
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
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
            // uiComboBox3
            // 
            this.uiComboBox3.DataSource = null;
            resources.ApplyResources(this.uiComboBox3, "uiComboBox3");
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
            this.uiButton3.Radius = 1;
            this.uiButton3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton3.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton3.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton3.Style = Sunny.UI.UIStyle.Gray;
            this.uiButton3.StyleCustomMode = true;
            this.uiButton3.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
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
            this.uiTextBox3.Watermark = "";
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
            this.uiTextBox5.Style = Sunny.UI.UIStyle.Gray;
            this.uiTextBox5.StyleCustomMode = true;
            this.uiTextBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox5.Watermark = "";
            // 
            // uiComboBox7
            // 
            this.uiComboBox7.DataSource = null;
            resources.ApplyResources(this.uiComboBox7, "uiComboBox7");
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
            this.uiComboBox6.DataSource = null;
            resources.ApplyResources(this.uiComboBox6, "uiComboBox6");
            this.uiComboBox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox6.FillColor = System.Drawing.Color.White;
            this.uiComboBox6.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox6.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox6.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            // 500个频点，资源键为 uiComboBox6.Items、uiComboBox6.Items1 ... uiComboBox6.Items499
            for (int i = 0; i < 500; i++)
            {
                this.uiComboBox6.Items.Add(resources.GetString(i == 0 ? "uiComboBox6.Items" : "uiComboBox6.Items" + i));
            }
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
            this.uiMarkLabel2.Style = Sunny.UI.UIStyle.Gray;
            this.uiMarkLabel2.StyleCustomMode = true;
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
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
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
            // uiLabel10
            // 
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel11
            // 
            resources.ApplyResources(this.uiLabel11, "uiLabel11");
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
            this.uiButton9.Style = Sunny.UI.UIStyle.Gray;
            this.uiButton9.StyleCustomMode = true;
            this.uiButton9.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 248);
            this.uiPanel1.Controls.Add(this.uiLabel24);
            this.uiPanel1.Controls.Add(this.uiLabel26);
            this.uiPanel1.Controls.Add(this.uiSymbolButton1);
            this.uiPanel1.Controls.Add(this.uiLabel18);
            this.uiPanel1.Controls.Add(this.uiLabel16);
            this.uiPanel1.Controls.Add(this.uiLabel17);
            this.uiPanel1.Controls.Add(this.uiButton8);
            this.uiPanel1.Controls.Add(this.uiProcessBar1);
            this.uiPanel1.Controls.Add(this.uiButton6);
            this.uiPanel1.Controls.Add(this.uiLabel20);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel24
            // 
            this.uiLabel24.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiLabel24, "uiLabel24");
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel26
            // 
            this.uiLabel26.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel26, "uiLabel26");
            this.uiLabel26.Name = "uiLabel26";
            this.uiLabel26.Style = Sunny.UI.UIStyle.Custom;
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
            this.uiLabel16.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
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
            // uiLabel20
            // 
            this.uiLabel20.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLabel20, "uiLabel20");
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Style = Sunny.UI.UIStyle.Custom;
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
            // uiLabel21
            // 
            resources.ApplyResources(this.uiLabel21, "uiLabel21");
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel22
            // 
            resources.ApplyResources(this.uiLabel22, "uiLabel22");
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel23
            // 
            resources.ApplyResources(this.uiLabel23, "uiLabel23");
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiMarkLabel5
            // 
            resources.ApplyResources(this.uiMarkLabel5, "uiMarkLabel5");
            this.uiMarkLabel5.MarkColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiMarkLabel5.Name = "uiMarkLabel5";
            this.uiMarkLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiButton5
            // 
            this.uiButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiButton5, "uiButton5");
            this.uiButton5.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton5.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton5.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton5.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Radius = 3;
            this.uiButton5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton5.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton5.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton5.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton5.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // uiComboBox11
            // 
            this.uiComboBox11.DataSource = null;
            resources.ApplyResources(this.uiComboBox11, "uiComboBox11");
            this.uiComboBox11.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox11.FillColor = System.Drawing.Color.White;
            this.uiComboBox11.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox11.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox11.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox11.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox11.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox11.Name = "uiComboBox11";
            this.uiComboBox11.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox11.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox11.Watermark = "";
            // 
            // uiComboBox12
            // 
            this.uiComboBox12.DataSource = null;
            resources.ApplyResources(this.uiComboBox12, "uiComboBox12");
            this.uiComboBox12.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox12.FillColor = System.Drawing.Color.White;
            this.uiComboBox12.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox12.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox12.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox12.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox12.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox12.Name = "uiComboBox12";
            this.uiComboBox12.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox12.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox12.Watermark = "";
            // 
            // uiComboBox14
            // 
            this.uiComboBox14.DataSource = null;
            resources.ApplyResources(this.uiComboBox14, "uiComboBox14");
            this.uiComboBox14.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox14.FillColor = System.Drawing.Color.White;
            this.uiComboBox14.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox14.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox14.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox14.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox14.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox14.Name = "uiComboBox14";
            this.uiComboBox14.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox14.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox14.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox14.Watermark = "";
            // 
            // uiComboBox16
            // 
            this.uiComboBox16.DataSource = null;
            resources.ApplyResources(this.uiComboBox16, "uiComboBox16");
            this.uiComboBox16.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox16.FillColor = System.Drawing.Color.White;
            this.uiComboBox16.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox16.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox16.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox16.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox16.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox16.Name = "uiComboBox16";
            this.uiComboBox16.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox16.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox16.Watermark = "";
            // 
            // uiLabel25
            // 
            resources.ApplyResources(this.uiLabel25, "uiLabel25");
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiComboBox15
            // 
            this.uiComboBox15.DataSource = null;
            resources.ApplyResources(this.uiComboBox15, "uiComboBox15");
            this.uiComboBox15.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox15.FillColor = System.Drawing.Color.White;
            this.uiComboBox15.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox15.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox15.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox15.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox15.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox15.Name = "uiComboBox15";
            this.uiComboBox15.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox15.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox15.Watermark = "";
            // 
            // uiComboBox10
            // 
            this.uiComboBox10.DataSource = null;
            resources.ApplyResources(this.uiComboBox10, "uiComboBox10");
            this.uiComboBox10.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox10.FillColor = System.Drawing.Color.White;
            this.uiComboBox10.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox10.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox10.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox10.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox10.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox10.Name = "uiComboBox10";
            this.uiComboBox10.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox10.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox10.Watermark = "";
            // 
            // uiCheckBox2
            // 
            this.uiCheckBox2.CheckBoxColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiCheckBox2, "uiCheckBox2");
            this.uiCheckBox2.ImageSize = 18;
            this.uiCheckBox2.Name = "uiCheckBox2";
            this.uiCheckBox2.Radius = 2;
            this.uiCheckBox2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiCheckBox1
            // 
            this.uiCheckBox1.CheckBoxColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiCheckBox1, "uiCheckBox1");
            this.uiCheckBox1.ImageSize = 18;
            this.uiCheckBox1.Name = "uiCheckBox1";
            this.uiCheckBox1.Radius = 2;
            this.uiCheckBox1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel14
            // 
            this.uiLabel14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel14, "uiLabel14");
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel15
            // 
            this.uiLabel15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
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
            this.uiButton10.Radius = 1;
            this.uiButton10.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton10.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton10.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton10.Style = Sunny.UI.UIStyle.Gray;
            this.uiButton10.StyleCustomMode = true;
            this.uiButton10.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.uiButton10.Click += new System.EventHandler(this.uiButton10_Click_1);
            // 
            // uiStyleManager1
            // 
            this.uiStyleManager1.DPIScale = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            // uiTableLayoutPanel1
            // 
            resources.ApplyResources(this.uiTableLayoutPanel1, "uiTableLayoutPanel1");
            this.uiTableLayoutPanel1.Controls.Add(this.uiTableLayoutPanel2, 1, 1);
            this.uiTableLayoutPanel1.Controls.Add(this.uiTableLayoutPanel3, 3, 1);
            this.uiTableLayoutPanel1.Name = "uiTableLayoutPanel1";
            this.uiTableLayoutPanel1.Style = Sunny.UI.UIStyle.Gray;
            this.uiTableLayoutPanel1.StyleCustomMode = true;
            this.uiTableLayoutPanel1.TagString = null;
            this.uiTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.uiTableLayoutPanel1_Paint);
            // 
            // uiTableLayoutPanel2
            // 
            resources.ApplyResources(this.uiTableLayoutPanel2, "uiTableLayoutPanel2");
            this.uiTableLayoutPanel2.Controls.Add(this.uiTableLayoutPanel9, 0, 8);
            this.uiTableLayoutPanel2.Controls.Add(this.uiTableLayoutPanel7, 0, 4);
            this.uiTableLayoutPanel2.Controls.Add(this.uiTableLayoutPanel6, 0, 2);
            this.uiTableLayoutPanel2.Controls.Add(this.uiTableLayoutPanel8, 0, 6);
            this.uiTableLayoutPanel2.Controls.Add(this.uiLabel1, 0, 0);
            this.uiTableLayoutPanel2.Name = "uiTableLayoutPanel2";
            this.uiTableLayoutPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel2.TagString = null;
            // 
            // uiTableLayoutPanel9
            // 
            resources.ApplyResources(this.uiTableLayoutPanel9, "uiTableLayoutPanel9");
            this.uiTableLayoutPanel9.Controls.Add(this.uiMarkLabel4, 0, 0);
            this.uiTableLayoutPanel9.Controls.Add(this.uiLabel12, 0, 1);
            this.uiTableLayoutPanel9.Controls.Add(this.uiLabel13, 0, 2);
            this.uiTableLayoutPanel9.Controls.Add(this.uiButton4, 1, 2);
            this.uiTableLayoutPanel9.Controls.Add(this.uiButton18, 1, 1);
            this.uiTableLayoutPanel9.Name = "uiTableLayoutPanel9";
            this.uiTableLayoutPanel9.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel9.TagString = null;
            // 
            // uiTableLayoutPanel7
            // 
            resources.ApplyResources(this.uiTableLayoutPanel7, "uiTableLayoutPanel7");
            this.uiTableLayoutPanel7.Controls.Add(this.uiButton1, 2, 0);
            this.uiTableLayoutPanel7.Controls.Add(this.uiLabel4, 1, 0);
            this.uiTableLayoutPanel7.Controls.Add(this.uiMarkLabel1, 0, 0);
            this.uiTableLayoutPanel7.Controls.Add(this.uiLabel7, 0, 1);
            this.uiTableLayoutPanel7.Controls.Add(this.uiLabel8, 0, 2);
            this.uiTableLayoutPanel7.Controls.Add(this.uiLabel10, 0, 3);
            this.uiTableLayoutPanel7.Controls.Add(this.uiLabel11, 0, 4);
            this.uiTableLayoutPanel7.Controls.Add(this.uiComboBox6, 1, 1);
            this.uiTableLayoutPanel7.Controls.Add(this.uiComboBox7, 1, 2);
            this.uiTableLayoutPanel7.Controls.Add(this.uiTextBox4, 1, 3);
            this.uiTableLayoutPanel7.Controls.Add(this.uiTextBox2, 1, 4);
            this.uiTableLayoutPanel7.Controls.Add(this.uiButton17, 2, 1);
            this.uiTableLayoutPanel7.Controls.Add(this.uiButton2, 2, 2);
            this.uiTableLayoutPanel7.Controls.Add(this.uiButton14, 2, 3);
            this.uiTableLayoutPanel7.Controls.Add(this.uiTextBox3, 2, 4);
            this.uiTableLayoutPanel7.Name = "uiTableLayoutPanel7";
            this.uiTableLayoutPanel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel7.TagString = null;
            // 
            // uiTableLayoutPanel6
            // 
            resources.ApplyResources(this.uiTableLayoutPanel6, "uiTableLayoutPanel6");
            this.uiTableLayoutPanel6.Controls.Add(this.uiLabel2, 0, 1);
            this.uiTableLayoutPanel6.Controls.Add(this.uiLabel3, 0, 2);
            this.uiTableLayoutPanel6.Controls.Add(this.uiLabel6, 0, 3);
            this.uiTableLayoutPanel6.Controls.Add(this.uiLabel5, 0, 4);
            this.uiTableLayoutPanel6.Controls.Add(this.uiComboBox1, 1, 1);
            this.uiTableLayoutPanel6.Controls.Add(this.uiComboBox2, 1, 2);
            this.uiTableLayoutPanel6.Controls.Add(this.uiComboBox3, 1, 3);
            this.uiTableLayoutPanel6.Controls.Add(this.uiComboBox4, 1, 4);
            this.uiTableLayoutPanel6.Controls.Add(this.uiMarkLabel3, 0, 0);
            this.uiTableLayoutPanel6.Controls.Add(this.uiSwitch1, 2, 1);
            this.uiTableLayoutPanel6.Controls.Add(this.uiButton13, 2, 2);
            this.uiTableLayoutPanel6.Name = "uiTableLayoutPanel6";
            this.uiTableLayoutPanel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel6.TagString = null;
            // 
            // uiTableLayoutPanel8
            // 
            resources.ApplyResources(this.uiTableLayoutPanel8, "uiTableLayoutPanel8");
            this.uiTableLayoutPanel8.Controls.Add(this.uiMarkLabel5, 0, 0);
            this.uiTableLayoutPanel8.Controls.Add(this.uiLabel25, 0, 1);
            this.uiTableLayoutPanel8.Controls.Add(this.uiButton5, 2, 0);
            this.uiTableLayoutPanel8.Controls.Add(this.uiComboBox16, 2, 4);
            this.uiTableLayoutPanel8.Controls.Add(this.uiComboBox12, 1, 4);
            this.uiTableLayoutPanel8.Controls.Add(this.uiComboBox11, 1, 3);
            this.uiTableLayoutPanel8.Controls.Add(this.uiComboBox10, 1, 2);
            this.uiTableLayoutPanel8.Controls.Add(this.uiComboBox14, 2, 2);
            this.uiTableLayoutPanel8.Controls.Add(this.uiCheckBox2, 2, 1);
            this.uiTableLayoutPanel8.Controls.Add(this.uiLabel23, 0, 2);
            this.uiTableLayoutPanel8.Controls.Add(this.uiCheckBox1, 1, 1);
            this.uiTableLayoutPanel8.Controls.Add(this.uiLabel21, 0, 3);
            this.uiTableLayoutPanel8.Controls.Add(this.uiLabel22, 0, 4);
            this.uiTableLayoutPanel8.Controls.Add(this.uiComboBox15, 2, 3);
            this.uiTableLayoutPanel8.Name = "uiTableLayoutPanel8";
            this.uiTableLayoutPanel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel8.TagString = null;
            // 
            // uiTableLayoutPanel3
            // 
            resources.ApplyResources(this.uiTableLayoutPanel3, "uiTableLayoutPanel3");
            this.uiTableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.uiTableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.uiTableLayoutPanel3.Controls.Add(this.uiRichTextBox1, 0, 2);
            this.uiTableLayoutPanel3.Name = "uiTableLayoutPanel3";
            this.uiTableLayoutPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTableLayoutPanel3.TagString = null;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uiButton10, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.uiLabel15, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.uiLabel14, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.uiTableLayoutPanel4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.uiTableLayoutPanel10, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // uiTableLayoutPanel4
            // 
            resources.ApplyResources(this.uiTableLayoutPanel4, "uiTableLayoutPanel4");
            this.uiTableLayoutPanel4.Controls.Add(this.uiTextBox5, 0, 0);
            this.uiTableLayoutPanel4.Name = "uiTableLayoutPanel4";
            this.uiTableLayoutPanel4.TagString = null;
            // 
            // uiTableLayoutPanel10
            // 
            resources.ApplyResources(this.uiTableLayoutPanel10, "uiTableLayoutPanel10");
            this.uiTableLayoutPanel10.Controls.Add(this.uiButton9, 2, 0);
            this.uiTableLayoutPanel10.Controls.Add(this.uiButton3, 2, 1);
            this.uiTableLayoutPanel10.Controls.Add(this.uiMarkLabel2, 0, 0);
            this.uiTableLayoutPanel10.Controls.Add(this.uiComboBox5, 1, 0);
            this.uiTableLayoutPanel10.Controls.Add(this.uiTextBox1, 1, 1);
            this.uiTableLayoutPanel10.Name = "uiTableLayoutPanel10";
            this.uiTableLayoutPanel10.TagString = null;
            // 
            // uiComboBox5
            // 
            this.uiComboBox5.DataSource = null;
            resources.ApplyResources(this.uiComboBox5, "uiComboBox5");
            this.uiComboBox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox5.FillColor = System.Drawing.Color.White;
            this.uiComboBox5.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox5.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiComboBox5.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiComboBox5.Name = "uiComboBox5";
            this.uiComboBox5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiComboBox5.Style = Sunny.UI.UIStyle.Gray;
            this.uiComboBox5.StyleCustomMode = true;
            this.uiComboBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox5.Watermark = "";
            this.uiComboBox5.SelectedIndexChanged += new System.EventHandler(this.uiComboBox5_SelectedIndexChanged);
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
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Gray;
            this.uiTextBox1.StyleCustomMode = true;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "输入目标地址";
            // 
            // Form5601
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this, "$this");
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiTableLayoutPanel1);
            this.Name = "Form5601";
            this.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ShowRadius = false;
            this.ShowRect = false;
            this.ShowShadow = true;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.TitleFont = new System.Drawing.Font("微软雅黑", 18F);
            this.TitleHeight = 45;
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.Form7_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiTableLayoutPanel1.ResumeLayout(false);
            this.uiTableLayoutPanel2.ResumeLayout(false);
            this.uiTableLayoutPanel9.ResumeLayout(false);
            this.uiTableLayoutPanel7.ResumeLayout(false);
            this.uiTableLayoutPanel6.ResumeLayout(false);
            this.uiTableLayoutPanel8.ResumeLayout(false);
            this.uiTableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.uiTableLayoutPanel4.ResumeLayout(false);
            this.uiTableLayoutPanel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UIButton uiButton13;
        private Sunny.UI.UIComboBox uiComboBox4;
        private Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UIComboBox uiComboBox3;
        private Sunny.UI.UIButton uiButton3;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UIButton uiButton14;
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
        private Sunny.UI.UIButton uiButton2;
        private Sunny.UI.UIMarkLabel uiMarkLabel4;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel13;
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
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UILabel uiLabel22;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UIMarkLabel uiMarkLabel5;
        private Sunny.UI.UIButton uiButton5;
        private Sunny.UI.UIComboBox uiComboBox11;
        private Sunny.UI.UIComboBox uiComboBox12;
        private Sunny.UI.UIComboBox uiComboBox14;
        private Sunny.UI.UIComboBox uiComboBox16;
        private Sunny.UI.UILabel uiLabel25;
        private Sunny.UI.UILabel uiLabel26;
        private Sunny.UI.UIComboBox uiComboBox15;
        private Sunny.UI.UIComboBox uiComboBox10;
        private Sunny.UI.UICheckBox uiCheckBox2;
        private Sunny.UI.UICheckBox uiCheckBox1;
        private Sunny.UI.UILabel uiLabel24;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UIButton uiButton10;
        private Sunny.UI.UIStyleManager uiStyleManager1;
        private System.Windows.Forms.Timer timer1;
        private Sunny.UI.UISwitch uiSwitch1;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel1;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel2;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel4;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel9;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel7;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel8;
        private Sunny.UI.UITableLayoutPanel uiTableLayoutPanel10;
        private Sunny.UI.UIComboBox uiComboBox5;
        private Sunny.UI.UITextBox uiTextBox1;
    }
}
