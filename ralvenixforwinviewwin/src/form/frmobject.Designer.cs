using System;
using System.Drawing;
using PrivateSolution3.Utility;
using ralvenix.forwin.view.win.excontrol;
using ralvenix.forwin.view.win.viewmodel.sites;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.assembly;

namespace ralvenix.forwin.view.win.form
{
    partial class frmobject
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected ralvenix.forwin.view.win.viewmodel.sites.vmamazonjp vmaj;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmyahoo vmy;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmyahooauction vmya;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmrakuten vmr;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmrakutenauction vmra;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmfavorite vmfav;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmhistory vmhis;
        protected ralvenix.forwin.view.win.viewmodel.sites.vmforwin vmfw;
        protected ralvenix.forwin.view.win.viewmodel.config.vmfrmstate vmfrm;
        protected ralvenix.forwin.view.win.viewmodel.config.vmoption vmopt;
        protected ralvenix.forwin.view.win.viewmodel.assembly.vmassembly vmass;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                pbt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmobject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "frmobject";
            this.Text = "frmobject";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmobject_FormClosed);
            this.Resize += new System.EventHandler(this.frmobject_Resize);
            this.ResumeLayout(false);

        }
        #endregion

        public bool IsLoading
        {
            get
            {
                return this.Controls.Contains(pbt);
            }

            set
            {
                if(IsLoading == value){
                    return;
                }

                if(value){
                    loadingenable();
                }else{
                    loadingdisable();
                }
            }
        }

        public Image LoadingImage{
            get{
                return pbt.Image;
            }

            set{
                pbt.Image = value;
            }
        }

        #region Factory

        PictureBoxTransparent pbt = new PictureBoxTransparent();

        #endregion

        #region property

       
        protected Size frmsize = new Size();

        #endregion
    }
}
