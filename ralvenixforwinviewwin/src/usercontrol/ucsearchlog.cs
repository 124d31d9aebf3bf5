/*
 * Keeps a running text log of searches. Each time a view model assigned to the control finishes
 * getting items, getitemsafter appends one line with the time, site name, keyword, result and
 * total count, then scrolls so that the newest line can be seen.
 */
using System;
using System.Data;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索ログ表示。VM に代入したビューモデルすべての検索結果を一行ずつ表示します。
    /// </summary>
    public class ucsearchlog : ucsearch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox listBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(400, 80);
            this.listBox1.TabIndex = 0;
            // 
            // ucsearchlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.listBox1);
            this.Name = "ucsearchlog";
            this.Size = new System.Drawing.Size(400, 80);
            this.ResumeLayout(false);
        }
        #endregion

        public ucsearchlog()
            : base()
        {
            InitializeComponent();
        }

        protected override void getitemsafter(object sender, DataTable dt)
        {
            base.getitemsafter(sender, dt);
            // The sender must be a vmsites, or the cast throws.
            vmsites vms = (vmsites)sender;
            // A successful search shows 成功 and a failed one shows the model's message; the count
            // is grouped, so 1234 prints as 1,234件.
            string result = vms.IsSuccess ? "成功" : vms.Msg;
            this.listBox1.Items.Add(string.Format("{0:HH:mm:ss} [{1}] キーワード：{2} {3} {4:#,0}件",
                DateTime.Now, vms.SiteName, vms.Items_Keyword, result, vms.Items_TotalCount));
            // Setting TopIndex to the last index scrolls the newest line into view.
            this.listBox1.TopIndex = this.listBox1.Items.Count - 1;
        }
    }
}
