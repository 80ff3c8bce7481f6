using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Setting_Management
{
    partial class mainform
    {
        private System.ComponentModel.IContainer components = null;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private UIButton uiButton6;
        private UIImageButton uiImageButton1;
        private UIImageButton uiImageButton2;
        private UIImageButton uiImageButton3;
        private UIImageButton uiImageButton4;
        private UIButton uiButton3;
        private UIImageButton uiImageButton5;
        private UIImageButton uiImageButton6;
        private UIButton uiButton4;
        private UIButton uiButton5;
        private UISymbolLabel uiSymbolLabel1;
        private UISymbolLabel uiSymbolLabel2;
        private UILabel uiLabel3;
        private UISwitch uiSwitch1;
        private UILabel uiLabel2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainform));
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiButton6 = new Sunny.UI.UIButton();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiButton5 = new Sunny.UI.UIButton();
            this.uiSymbolLabel1 = new Sunny.UI.UISymbolLabel();
            this.uiSymbolLabel2 = new Sunny.UI.UISymbolLabel();
            this.uiImageButton6 = new Sunny.UI.UIImageButton();
            this.uiImageButton5 = new Sunny.UI.UIImageButton();
            this.uiImageButton4 = new Sunny.UI.UIImageButton();
            this.uiImageButton3 = new Sunny.UI.UIImageButton();
            this.uiImageButton2 = new Sunny.UI.UIImageButton();
            this.uiImageButton1 = new Sunny.UI.UIImageButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiLabel2 = new Sunny.UI.UILabel();

            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).BeginInit();

            this.SuspendLayout();

            // uiButton1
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
            this.uiButton1.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);

            // uiButton2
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
            this.uiButton2.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);

            // uiButton6
            this.uiButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton6.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton6.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton6.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton6.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton6.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            resources.ApplyResources(this.uiButton6, "uiButton6");
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiButton6.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiButton6.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton6.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.uiButton6.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton6.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);

            // uiButton3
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
            this.uiButton3.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);

            // uiButton4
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
            this.uiButton4.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);

            // uiButton5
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
            this.uiButton5.TipsFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            // uiSymbolLabel1
            resources.ApplyResources(this.uiSymbolLabel1, "uiSymbolLabel1");
            this.uiSymbolLabel1.Name = "uiSymbolLabel1";
            this.uiSymbolLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolLabel1.Symbol = 61563;

            // uiSymbolLabel2
            resources.ApplyResources(this.uiSymbolLabel2, "uiSymbolLabel2");
            this.uiSymbolLabel2.Name = "uiSymbolLabel2";
            this.uiSymbolLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolLabel2.Symbol = 61563;

            // uiImageButton6
            this.uiImageButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiImageButton6, "uiImageButton6");
            this.uiImageButton6.Image = global::Setting_Management.Properties.Resources._2210;
            this.uiImageButton6.Name = "uiImageButton6";
            this.uiImageButton6.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton6.TabStop = false;
            this.uiImageButton6.Click += new System.EventHandler(this.uiImageButton6_Click);

            // uiImageButton5
            this.uiImageButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiImageButton5, "uiImageButton5");
            this.uiImageButton5.Image = global::Setting_Management.Properties.Resources.wait;
            this.uiImageButton5.Name = "uiImageButton5";
            this.uiImageButton5.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton5.TabStop = false;
            this.uiImageButton5.Click += new System.EventHandler(this.uiImageButton5_Click);

            // uiImageButton4
            this.uiImageButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiImageButton4, "uiImageButton4");
            this.uiImageButton4.Image = global::Setting_Management.Properties.Resources.tp2108透明底_1_;
            this.uiImageButton4.Name = "uiImageButton4";
            this.uiImageButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton4.TabStop = false;
            this.uiImageButton4.Click += new System.EventHandler(this.uiImageButton4_Click);

            // uiImageButton3
            this.uiImageButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiImageButton3, "uiImageButton3");
            this.uiImageButton3.Image = global::Setting_Management.Properties.Resources._5600_3;
            this.uiImageButton3.Name = "uiImageButton3";
            this.uiImageButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton3.TabStop = false;
            this.uiImageButton3.Click += new System.EventHandler(this.uiImageButton3_Click);

            // uiImageButton2
            this.uiImageButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiImageButton2, "uiImageButton2");
            this.uiImageButton2.Image = global::Setting_Management.Properties.Resources._5601_3;
            this.uiImageButton2.Name = "uiImageButton2";
            this.uiImageButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton2.TabStop = false;
            this.uiImageButton2.Click += new System.EventHandler(this.uiImageButton2_Click);

            // uiImageButton1
            this.uiImageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiImageButton1, "uiImageButton1");
            this.uiImageButton1.Image = global::Setting_Management.Properties.Resources._5610_3;
            this.uiImageButton1.Name = "uiImageButton1";
            this.uiImageButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton1.TabStop = false;
            this.uiImageButton1.Click += new System.EventHandler(this.uiImageButton1_Click);

            // uiLabel3
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;

            // uiSwitch1
            this.uiSwitch1.ActiveColor = System.Drawing.Color.FromArgb(173, 178, 181);
            this.uiSwitch1.ActiveText = "Eng";
            resources.ApplyResources(this.uiSwitch1, "uiSwitch1");
            this.uiSwitch1.InActiveText = "中";
            this.uiSwitch1.Name = "uiSwitch1";
            this.uiSwitch1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch1.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch1_ValueChanged);

            // uiLabel2
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;

            // 
            // mainform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this, "$this");
            this.ControlBoxFillHoverColor = Color.FromArgb(163, 163, 163);
            this.Controls.Add(this.uiSwitch1);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiSymbolLabel2);
            this.Controls.Add(this.uiSymbolLabel1);
            this.Controls.Add(this.uiButton5);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiImageButton6);
            this.Controls.Add(this.uiImageButton5);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiImageButton4);
            this.Controls.Add(this.uiImageButton3);
            this.Controls.Add(this.uiImageButton2);
            this.Controls.Add(this.uiImageButton1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton6);
            this.Controls.Add(this.uiButton1);
            this.EscClose = true;
            this.Name = "mainform";
            this.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ShowTitleIcon = true;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = Color.FromArgb(140, 140, 140);
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.mainform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
