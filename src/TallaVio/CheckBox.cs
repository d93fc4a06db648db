/*
 * Draws a custom check box from two stacked images and a label, keeping its own checked and
 * enabled flags. pictureBox2 holds the checked image and sits in front of pictureBox1 at the same
 * spot, so showing or hiding it is how the checked state is drawn. A click on any of the three
 * children flips the state when enabled. The Click event is forwarded to those children, so
 * outside handlers fire wherever the user clicks. Setting Checked from code changes the picture
 * but raises no event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TallaVio
{
    public class CheckBox : UserControl
    {
        /// <summary>
        /// Only gates click toggling and the label color; the control's own Enabled property is
        /// left untouched.
        /// </summary>
        private bool bEnabled = true;
        /// <summary>
        /// Kept in step with pictureBox2.Visible by every setter and click handler.
        /// </summary>
        private bool bChecked;
        private string Label = "";
        private IContainer components;
        private PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;

        public CheckBox()
        {
            InitializeComponent();
        }

        public new event EventHandler Click
        {
            add
            {
                base.Click += value;
                // Walks only the children present now; all three are added in the constructor, so
                // subscribing after construction reaches each of them. The toggle handlers were
                // attached first, so an outside handler already sees the new Checked value.
                foreach (Control control in Controls)
                {
                    control.Click += value;
                }
            }

            remove
            {
                base.Click -= value;
                foreach (Control control in Controls)
                {
                    control.Click -= value;
                }
            }
        }

        public string TextBoxHint
        {
            get => toolTip1.GetToolTip(label1);
            set
            {
                toolTip1.SetToolTip(label1, value);
                // The title is copied from the label text at this moment; a later TextLabel change
                // does not update it.
                toolTip1.ToolTipTitle = Label;
            }
        }
        public bool Checked
        {
            get { return bChecked; }
            set
            {
                if (value)
                {
                    bChecked = true;
                    pictureBox2.Visible = true;
                }
                else
                {
                    bChecked = false;
                    pictureBox2.Visible = false;
                }
            }
        }
        public bool EnabledChk
        {
            get { return bEnabled; }
            set
            {
                if (value)
                {
                    bEnabled = true;
                    // Lighter gray when enabled, darker gray (95, 95, 95) when disabled.
                    label1.ForeColor = Color.FromArgb(145, 145, 145);
                }
                else
                {
                    bEnabled = false;
                    label1.ForeColor = Color.FromArgb(95, 95, 95);
                }
            }
        }
        public string TextLabel
        {
            get { return Label; }
            set
            {
                Label = value;
                label1.Text = value;
            }
        }

        /// <summary>
        /// Matches the other two click handlers: an enabled, checked box becomes unchecked with the
        /// overlay hidden, and nothing happens while EnabledChk is false.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (bEnabled)
            {
                if (bChecked)
                {
                    bChecked = false;
                    pictureBox2.Visible = false;
                }
                else
                {
                    bChecked = true;
                    pictureBox2.Visible = true;
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            if (bEnabled)
            {
                if (bChecked)
                {
                    bChecked = false;
                    pictureBox2.Visible = false;
                }
                else
                {
                    bChecked = true;
                    pictureBox2.Visible = true;
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (bEnabled)
            {
                if (bChecked)
                {
                    bChecked = false;
                    pictureBox2.Visible = false;
                }
                else
                {
                    bChecked = true;
                    pictureBox2.Visible = true;
                }
            }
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
            components = new Container();
            label1 = new System.Windows.Forms.Label();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.FromArgb(38, 38, 38);
            label1.Font = new Font("Leelawadee UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            label1.ForeColor = Color.FromArgb(145, 145, 145);
            label1.Location = new Point(25, 2);
            label1.Name = "label1";
            label1.Size = new Size(0, 14);
            label1.TabIndex = 2;
            label1.Click += new EventHandler(label1_Click);
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Patcher.Properties.Resources.wnduse;
            pictureBox2.Location = new Point(1, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(21, 17);
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Patcher.Properties.Resources.chkbox;
            pictureBox1.Location = new Point(1, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(21, 17);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 10000;
            toolTip1.InitialDelay = 250;
            toolTip1.IsBalloon = true;
            toolTip1.ReshowDelay = 100;
            toolTip1.ShowAlways = true;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            // 
            // CheckBox
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = Color.FromArgb(38, 38, 38);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(label1);
            Name = "CheckBox";
            Size = new Size(139, 20);
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
