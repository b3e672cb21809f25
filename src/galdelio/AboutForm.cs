using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galdelio
{
    public class AboutForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelProgname;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelBuildNr;
        private System.Windows.Forms.Label labelBuildDate;

        private static string revision = "$Revision: 1439 $";
        private static string lastChangeDate = "$Date: 2010-05-18 23:07:54 +0200 (Di, 18 Mai 2010) $";
        /// <summary>
        /// Returns the third part of the assembly version. For example, "1.0.1439.0" gives 1439.
        /// The search for the second dot begins after the first one.
        /// </summary>
        public static int getRevision(){
            string rev = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            try
            {
                rev = rev.Substring(rev.IndexOf(".", rev.IndexOf(".") + 1) + 1); //after the second dot
                // Cuts at the next dot so the fourth version part is dropped; the remainder
                // "1439.0" becomes "1439".
                rev = rev.Substring(0, rev.IndexOf("."));  
            }
            catch (Exception)//could be zero...
            {
            }
            return int.Parse(rev);
        }

        public AboutForm()
        {
            InitializeComponent();
        }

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
            this.labelProgname = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelBuildNr = new System.Windows.Forms.Label();
            this.labelBuildDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelProgname
            // 
            this.labelProgname.AutoSize = true;
            this.labelProgname.Location = new System.Drawing.Point(9, 9);
            this.labelProgname.Name = "labelProgname";
            this.labelProgname.Size = new System.Drawing.Size(47, 13);
            this.labelProgname.TabIndex = 0;
            this.labelProgname.Text = "GaldeLio";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(9, 45);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(97, 13);
            this.labelCopyright.TabIndex = 1;
            this.labelCopyright.Text = "(c) talvanex.com";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 72);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(162, 26);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // labelBuildNr
            // 
            this.labelBuildNr.AutoSize = true;
            this.labelBuildNr.Location = new System.Drawing.Point(65, 9);
            this.labelBuildNr.Name = "labelBuildNr";
            this.labelBuildNr.Size = new System.Drawing.Size(30, 13);
            this.labelBuildNr.TabIndex = 4;
            this.labelBuildNr.Text = "Build";
            // 
            // labelBuildDate
            // 
            this.labelBuildDate.AutoSize = true;
            this.labelBuildDate.Location = new System.Drawing.Point(9, 27);
            this.labelBuildDate.Name = "labelBuildDate";
            this.labelBuildDate.Size = new System.Drawing.Size(30, 13);
            this.labelBuildDate.TabIndex = 5;
            this.labelBuildDate.Text = "Date";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(186, 110);
            this.ControlBox = false;
            this.Controls.Add(this.labelBuildDate);
            this.Controls.Add(this.labelBuildNr);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelProgname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "About";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void AboutForm_Load(object sender, EventArgs e)
        {
            string rev = revision.Substring(11);
            rev = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The build label shows the full four-part assembly version, for example "1.0.1439.0",
            // not only the revision part.
            labelBuildNr.Text = rev;
            object[] copyrightAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
            // Requires at least one AssemblyCopyrightAttribute on the assembly whose text contains
            // a slash; only the first attribute is read.
            int indexOfSlash = ((System.Reflection.AssemblyCopyrightAttribute)copyrightAttributes[0]).Copyright.IndexOf("/");
            labelCopyright.Text = ((System.Reflection.AssemblyCopyrightAttribute)copyrightAttributes[0]).Copyright.Substring(0,indexOfSlash);
            labelBuildDate.Text = ((System.Reflection.AssemblyCopyrightAttribute)copyrightAttributes[0]).Copyright.Substring(indexOfSlash+2);
        }


    }
}
