/*
 * Fills a fixed About dialog with assembly details and, when known, the latest version from
 * vmforwin. Both view models are read only in the Load handler, so they must be assigned before
 * the form is shown. Either may be null, and its part is then skipped.
 */
using System;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.assembly;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.form
{
    /// <summary>
    /// バージョン情報画面。アセンブリの情報と、中継サーバーの最新バージョンを表示します。
    /// </summary>
    public class frmversion : frmobject
    {
        public vmassembly VMASS { get; set; }
        public vmforwin VMFW { get; set; }

        public frmversion()
        {
            InitializeComponent();
        }

        private void frmversion_Load(object sender, EventArgs e)
        {
            // Without VMASS, the title, labels and text box keep their designer values.
            if (this.VMASS != null)
            {
                this.Text = this.VMASS.AssemblyTitle + " のバージョン情報";
                this.label1.Text = this.VMASS.AssemblyProduct;
                this.label2.Text = "バージョン " + this.VMASS.AssemblyVersion;
                this.label3.Text = this.VMASS.AssemblyCopyright;
                this.label4.Text = this.VMASS.AssemblyCompany;
                this.textBox1.Text = this.VMASS.AssemblyDescription;
            }
            // The update note is added only when the version string is non-empty, after the
            // description, so without VMASS it follows two blank lines.
            if (this.VMFW != null && !string.IsNullOrEmpty(this.VMFW.Version))
            {
                this.textBox1.AppendText(Environment.NewLine + Environment.NewLine + "最新バージョン " + this.VMFW.Version + Environment.NewLine + this.VMFW.VersionUpText);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox1;
        private Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// button1's DialogResult closes a modal dialog with no click handler, and AcceptButton
        /// lets Enter do the same.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.pictureBox1.Image = global::ralvenix.forwin.view.win.Properties.Resources.title;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 12);
            this.label1.Name = "label1";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 34);
            this.label2.Name = "label2";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 56);
            this.label3.Name = "label3";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(90, 78);
            this.label4.Name = "label4";
            this.textBox1.Location = new System.Drawing.Point(12, 104);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(376, 110);
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(313, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(400, 258);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmversion";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmversion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
