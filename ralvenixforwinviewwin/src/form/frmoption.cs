/*
 * Edits a vmoption through a property grid and reports which groups of settings changed. Setting
 * VM snapshots every editable option into before and binds the grid. OK saves, compares current
 * values with that snapshot and raises one event per changed name prefix. Cancel writes the
 * snapshot back, and the defaults button copies *Default values in without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;

namespace ralvenix.forwin.view.win.form
{
    /// <summary>
    /// オプション画面。vmoption の値を編集して保存し、変更したグループごとにイベントを通知します。
    /// </summary>
    public class frmoption : frmobject
    {
        public delegate void ChangeEventHandler();

        public event ChangeEventHandler ChangeCategory;
        public event ChangeEventHandler ChangeFilter;
        public event ChangeEventHandler ChangeList;
        public event ChangeEventHandler ChangeListOther;
        public event ChangeEventHandler ChangeHeader;

        protected vmoption vm;
        public vmoption VM
        {
            get { return this.vm; }
            set
            {
                this.vm = value;
                // getvalues reads this.vm, so the field must be set before the snapshot is taken.
                this.before = this.getvalues();
                this.propertyGrid1.SelectedObject = value;
            }
        }

        /// <summary>画面を開いた時の値。キャンセルで戻し、OKで変更の有無を比べます。</summary>
        protected Dictionary<string, object> before = new Dictionary<string, object>();

        /// <summary>編集できるオプションの値。</summary>
        protected IEnumerable<PropertyInfo> options
        {
            // Only writable properties declared on vmoption itself count as options, so inherited
            // ones, read-only ones and FilePath are never snapshotted, restored or compared.
            get { return typeof(vmoption).GetProperties().Where(p => p.DeclaringType == typeof(vmoption) && p.CanWrite && p.Name != "FilePath"); }
        }

        public frmoption()
        {
            InitializeComponent();
        }

        protected Dictionary<string, object> getvalues()
        {
            return (this.vm == null) ? new Dictionary<string, object>() : this.options.ToDictionary(p => p.Name, p => p.GetValue(this.vm, null));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.vm.SaveConfig();
            Dictionary<string, object> after = this.getvalues();
            // object.Equals compares boxed value types by value, and reference-type options by
            // their own Equals.
            List<string> changed = after.Keys.Where(k => !object.Equals(after[k], this.before[k])).ToList();
            this.before = after;
            // Each event fires at most once, however many names in its group changed, and only
            // when a handler is attached.
            if (changed.Any(k => k.StartsWith("CategoryTree")) && this.ChangeCategory != null) this.ChangeCategory();
            if (changed.Any(k => k.StartsWith("FilterTablePanel")) && this.ChangeFilter != null) this.ChangeFilter();
            // The prefixes overlap, so ListOther names are left out here: a changed ListOtherX
            // raises only ChangeListOther, and ListX raises only ChangeList.
            if (changed.Any(k => k.StartsWith("List") && !k.StartsWith("ListOther")) && this.ChangeList != null) this.ChangeList();
            if (changed.Any(k => k.StartsWith("ListOther")) && this.ChangeListOther != null) this.ChangeListOther();
            if (changed.Any(k => k.StartsWith("Header")) && this.ChangeHeader != null) this.ChangeHeader();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            foreach (PropertyInfo p in this.options)
            {
                // This also undoes values set by the defaults button, because before still holds
                // the values from when VM was set.
                p.SetValue(this.vm, this.before[p.Name], null);
            }
            this.Close();
        }

        /// <summary>
        /// 既定値（*Default）に戻します。保存はOKで行います。
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            foreach (PropertyInfo p in this.options)
            {
                // Options without a sibling property named after them plus Default keep their
                // current value.
                PropertyInfo def = typeof(vmoption).GetProperty(p.Name + "Default");
                if (def != null) p.SetValue(this.vm, def.GetValue(this.vm, null), null);
            }
            // Redraws the grid so it shows the values written by reflection.
            this.propertyGrid1.Refresh();
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private PropertyGrid propertyGrid1;
        private Panel panel1;
        private Button button1;
        private Button button2;
        private Button button3;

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
            this.propertyGrid1 = new PropertyGrid();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 36);
            this.panel1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.Location = new System.Drawing.Point(252, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Location = new System.Drawing.Point(333, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "キャンセル";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "既定値に戻す";
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // frmoption
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(420, 520);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "frmoption";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
