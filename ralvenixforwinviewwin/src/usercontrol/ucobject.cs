/*
 * A base user control that can cover itself with a transparent picture overlay while busy, and
 * that offers hooks for saving and restoring window state. Setting IsLoading adds the overlay as a
 * child sized to the control and keeps its size in step until the overlay is removed.
 * ExecSerialize and ExecDeserialize check the option flag and then call virtual methods that do
 * nothing here, so subclasses supply the work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.excontrol;

namespace ralvenix.forwin.view.win.usercontrol
{
    public class ucobject : UserControl
    {
        #region [ローディング]プロパティ
        /// <summary>
        /// [ローディング]
        /// </summary>
        PictureBoxTransparent pbt = new PictureBoxTransparent();
        /// <summary>
        /// [ローディング]を取得、設定します。
        /// </summary>
        public bool IsLoading
        {
            // The loading state has no flag of its own; it is true exactly while the overlay is in
            // the child collection.
            get { return this.Controls.Contains(pbt); }
            set
            {
                // Returning on an unchanged value stops a second add and a second SizeChanged
                // subscription.
                if (IsLoading == value) { return; }
                if (value == true) { loadingenable(); return; }
                loadingdisable();
                return;
            }
        }
        /// <summary>
        /// [ローディング]イメージを取得、設定します。
        /// </summary>
        public Image LoadingImage
        {
            get { return pbt.Image; }
            set { pbt.Image = value; }
        }
        #endregion

        public ucobject() : base()
        {
            InitializeComponent();
            // This virtual call runs from the constructor, so an override runs before the subclass
            // constructor body.
            execinitpbt();
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The overlay is disposed here because, when not loading, it is not a child and
                // base disposal would not reach it.
                pbt.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }
        /// <summary>
        /// ローディングコントロールを初期化します。
        /// </summary>
        protected virtual void execinitpbt()
        {
            pbt.SizeMode = PictureBoxSizeMode.CenterImage;
            pbt.AllowTransparency = true;
        }
        #region [Win]設定のシリアライズ、デシリアライズ
        /// <summary>
        /// [Win]設定をシリアライズします。
        /// </summary>
        public void ExecSerialize(vmoption vmopt,vmfrmstate vmfrm)
        {
            if (vmopt == null) { return; }
            // With the option off, or any argument null, nothing is saved.
            if (vmopt.IsWindowStateSave == false) { return; }
            if (vmfrm == null) { return; }
            execserialize(vmfrm);
            return;
        }
        /// <summary>
        /// [Win]設定をデシリアライズします。
        /// </summary>
        public void ExecDeserialize(vmoption vmopt,vmfrmstate vmfrm)
        {
            if (vmopt == null) { return; }
            if (vmopt.IsWindowStateSave == false) { return; }
            if (vmfrm == null) { return; }
            execdeserialize(vmfrm);
            return;
        }
        /// <summary>
        /// [Win]設定をシリアライズします。
        /// </summary>
        protected virtual void execserialize(vmfrmstate vmfrm)
        {
            return;
        }
        /// <summary>
        /// [Win]設定をデシリアライズします。
        /// </summary>
        protected virtual void execdeserialize(vmfrmstate vmfrm)
        {
            return;
        }
        #endregion
        #region [Win]ローディング制御
        protected virtual void loadingenable()
        {
            // Sizing before adding makes the overlay cover the whole control from its first paint.
            pbt.Size = this.Size;
            this.Controls.Add(pbt);
            // The overlay is placed above existing children, and Refresh repaints at once rather
            // than waiting for the message loop.
            pbt.BringToFront();
            this.Refresh();
            this.SizeChanged += new EventHandler(ucobject_SizeChanged);
            return;
        }
        protected virtual void loadingdisable()
        {
            // A new delegate for the same instance method compares equal, so this removes the
            // handler added in loadingenable.
            this.SizeChanged -= new EventHandler(ucobject_SizeChanged);
            this.Controls.Remove(pbt);
            this.Refresh();
            return;
        }
        void ucobject_SizeChanged(object sender, EventArgs e)
        {
            pbt.Size = this.Size;
            return;
        }
        #endregion
    }
}
