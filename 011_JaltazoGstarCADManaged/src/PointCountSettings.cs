/*
 * Shows a fixed-size dialog of project properties read from the native layer: a project type
 * picked from the drawing scale, a preview point count and a full-density point count. The
 * constructor replaces the designer's placeholder captions with localized ones. The Load handler
 * then appends the values to those captions, so the localized text must already be set when the
 * form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jaltazo.Common;
using Jaltazo.Common.Generics;
using Jaltazo.Common.Win32;

namespace Jaltazo.GstarCAD.Managed
{
    public class PointCountSettings : Form
    {
        private IContainer components;
        private Label labelType;
        private Label labelSkelet;
        private Label labelAlive;

        public PointCountSettings()
        {
            InitializeComponent();
            // Mnemonic handling is off so that an ampersand in the localized caption or in the
            // appended text shows as is, instead of underlining the next character.
            labelType.UseMnemonic = false;
            Text = SingletonBase<Localization>.Instance.GetString(1159u);
            labelType.Text = SingletonBase<Localization>.Instance.GetString(1160u);
            labelSkelet.Text = SingletonBase<Localization>.Instance.GetString(1161u);
            labelAlive.Text = SingletonBase<Localization>.Instance.GetString(1162u);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PointCountSettings_Load(object sender, EventArgs e)
        {
            double scale = JaltazoNative.Instance.GetScale.Invoke();
            // Exact equality picks one of five scale values; for example, 10.0 appends localized
            // string 314. Any other scale appends nothing, and the caption stays as it was.
            if (scale.Equals(100.0))
            {
                labelType.Text += SingletonBase<Localization>.Instance.GetString(313u);
            }
            else if (scale.Equals(10.0))
            {
                labelType.Text += SingletonBase<Localization>.Instance.GetString(314u);
            }
            else if (scale.Equals(1.0))
            {
                labelType.Text += SingletonBase<Localization>.Instance.GetString(315u);
            }
            else if (scale.Equals(0.1))
            {
                labelType.Text += SingletonBase<Localization>.Instance.GetString(316u);
            }
            else if (scale.Equals(0.01))
            {
                labelType.Text += SingletonBase<Localization>.Instance.GetString(317u);
            }
            // Both counts are read from the native layer on each load and appended using their
            // default ToString formatting.
            labelSkelet.Text += JaltazoNative.Instance.GetSkeletPointCount.Invoke().ToString();
            labelAlive.Text += JaltazoNative.Instance.GetPointCount.Invoke().ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointCountSettings));
            this.labelType = new System.Windows.Forms.Label();
            this.labelSkelet = new System.Windows.Forms.Label();
            this.labelAlive = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // labelType
            //
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(13, 13);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(40, 7);
            this.labelType.TabIndex = 0;
            this.labelType.Text = "@Project type: ";
            //
            // labelSkelet
            //
            this.labelSkelet.AutoSize = true;
            this.labelSkelet.Location = new System.Drawing.Point(13, 37);
            this.labelSkelet.Name = "labelSkelet";
            this.labelSkelet.Size = new System.Drawing.Size(59, 7);
            this.labelSkelet.TabIndex = 1;
            this.labelSkelet.Text = "@Preview point count: ";
            //
            // labelAlive
            //
            this.labelAlive.AutoSize = true;
            this.labelAlive.Location = new System.Drawing.Point(13, 61);
            this.labelAlive.Name = "labelAlive";
            this.labelAlive.Size = new System.Drawing.Size(66, 7);
            this.labelAlive.TabIndex = 2;
            this.labelAlive.Text = "@Full density point count: ";
            //
            // PointCountSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 97);
            this.Controls.Add(this.labelAlive);
            this.Controls.Add(this.labelSkelet);
            this.Controls.Add(this.labelType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointCountSettings";
            this.Text = "@Project Properties";
            this.Load += new System.EventHandler(this.PointCountSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
