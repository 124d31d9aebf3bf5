/*
 * Filter panel for the Yahoo auction search view model. It shows and fills the inherited filter
 * controls, and moves their values to and from a saved form state. Every method acts only when vm
 * is exactly vmyahooauction, so other view models leave these controls and their state fields
 * alone. initvm makes the controls visible and binds five combo boxes to the view model's
 * DataTables. execserialize and execdeserialize then copy control values into vmfrmstate and back.
 * The keyword and seller-id check boxes are kept mutually exclusive.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// Yahooオークションサイトフィルタ検索用UserControl
    /// </summary>
    public class ucsearchfilteryahooauction : ucsearchfilter
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public ucsearchfilteryahooauction()
        {
            // The class is not partial, so the check boxes, text boxes and combo boxes used below
            // come from ucsearchfilter. This call only creates components and sets the scale mode.
            InitializeComponent();
        }

        /// <summary>
        /// フィルタ画面の値をシリアライズするメソッド。
        /// </summary>
        /// <param name="vmfrm">シリアライズ先の画面状態</param>
        protected override void execserialize(vmfrmstate vmfrm) {
            // With no view model nothing is written, and vmfrm keeps its previous values.
            if (vm == null) {
                return;
            }

            // The check compares exact types, so a type derived from vmyahooauction would not
            // match.
            if (typeof(vmyahooauction) == vm.GetType()) {

                vmfrm.YahooAuctionKeywordEnable = checkBox1.Checked;
                vmfrm.YahooAuctionKeyword = textBox1.Text;
                vmfrm.YahooAuctionAndOrEnable = checkBox4.Checked;
                // SelectedValue is null when nothing is selected or no data is bound. In that case
                // the previously stored value in vmfrm is kept.
                if (comboBox1.SelectedValue != null)
                {
                    vmfrm.YahooAuctionAndOr = comboBox1.SelectedValue.ToString();
                }
                vmfrm.YahooAuctionMinPriceEnable = checkBox2.Checked;
                // Prices are stored whether or not their check box is ticked. The enable flag is
                // stored separately, so restoring brings back both.
                vmfrm.YahooAuctionMinPrice = numericUpDown1.Value;
                vmfrm.YahooAuctionMaxPriceEnable = checkBox3.Checked;
                vmfrm.YahooAuctionMaxPrice = numericUpDown2.Value;
                vmfrm.YahooAuctionMinBidorBuyPriceEnable = checkBox33.Checked;
                vmfrm.YahooAuctionMinBidorBuyPrice = numericUpDown3.Value;
                vmfrm.YahooAuctionMaxBidorBuyPriceEnable = checkBox34.Checked;
                vmfrm.YahooAuctionMaxBidorBuyPrice = numericUpDown4.Value;
                vmfrm.YahooAuctionSellerIdEnable = checkBox19.Checked;
                vmfrm.YahooAuctionSellerId = textBox14.Text;
                vmfrm.YahooAuctionStoreEnable = checkBox32.Checked;
                if (comboBox2.SelectedValue != null)
                {
                    vmfrm.YahooAuctionStore = comboBox2.SelectedValue.ToString();
                }
                vmfrm.YahooAuctionItemStatusEnable = checkBox36.Checked;
                if (comboBox4.SelectedValue != null)
                {
                    vmfrm.YahooAuctionItemStatus = comboBox4.SelectedValue.ToString();
                }
                vmfrm.YahooAuctionGiftIconEnable = checkBox37.Checked;
                if (comboBox5.SelectedValue != null)
                {
                    vmfrm.YahooAuctionGiftIcon = comboBox5.SelectedValue.ToString();
                }
                vmfrm.YahooAuctionLocCdEnable = checkBox35.Checked;
                if (comboBox3.SelectedValue != null)
                {
                    vmfrm.YahooAuctionLocCd = comboBox3.SelectedValue.ToString();
                }
                // The stand-alone check boxes have no value control and are stored as plain flags.
                vmfrm.YahooAuctionFreeShipping = checkBox7.Checked;
                vmfrm.YahooAuctionThumbnail = checkBox22.Checked;
                vmfrm.YahooAuctionEasypayment = checkBox38.Checked;
                vmfrm.YahooAuctionYBank = checkBox39.Checked;
                vmfrm.YahooAuctionNew = checkBox40.Checked;
                vmfrm.YahooAuctionWrappingIcon = checkBox41.Checked;
                vmfrm.YahooAuctionBuyNow = checkBox42.Checked;
                vmfrm.YahooAuctionAttn = checkBox43.Checked;
                vmfrm.YahooAuctionEnglish = checkBox44.Checked;
                vmfrm.YahooAuctionPoint = checkBox45.Checked;
                vmfrm.YahooAuctionOffer = checkBox46.Checked;
            }
        }

        /// <summary>
        /// フィルタ画面の値をデシリアライズするメソッド。
        /// </summary>
        /// <param name="vmfrm">デシリアライズ元の画面状態</param>
        protected override void execdeserialize(vmfrmstate vmfrm) {
            if (vm == null) {
                return;
            }

            if (typeof(vmyahooauction) == vm.GetType()) {

                checkBox1.Checked = vmfrm.YahooAuctionKeywordEnable;
                textBox1.Text = vmfrm.YahooAuctionKeyword;
                checkBox4.Checked = vmfrm.YahooAuctionAndOrEnable;
                // When the assignment leaves no selection, for example because the stored value is
                // null or not in the list, the first item is chosen so the box never stays blank
                // while it has items.
                comboBox1.SelectedValue = vmfrm.YahooAuctionAndOr;
                if (comboBox1.SelectedValue == null && comboBox1.Items.Count > 0)
                {
                    comboBox1.SelectedIndex = 0;
                }
                checkBox2.Checked = vmfrm.YahooAuctionMinPriceEnable;
                // NumericUpDown throws when Value lies outside its Minimum and Maximum, so stored
                // prices must fit each control's range.
                numericUpDown1.Value = vmfrm.YahooAuctionMinPrice;
                checkBox3.Checked = vmfrm.YahooAuctionMaxPriceEnable;
                numericUpDown2.Value = vmfrm.YahooAuctionMaxPrice;
                checkBox33.Checked = vmfrm.YahooAuctionMinBidorBuyPriceEnable;
                numericUpDown3.Value = vmfrm.YahooAuctionMinBidorBuyPrice;
                checkBox34.Checked = vmfrm.YahooAuctionMaxBidorBuyPriceEnable;
                numericUpDown4.Value = vmfrm.YahooAuctionMaxBidorBuyPrice;
                checkBox19.Checked = vmfrm.YahooAuctionSellerIdEnable;
                textBox14.Text = vmfrm.YahooAuctionSellerId;
                checkBox32.Checked = vmfrm.YahooAuctionStoreEnable;
                comboBox2.SelectedValue = vmfrm.YahooAuctionStore;
                if (comboBox2.SelectedValue == null && comboBox2.Items.Count > 0)
                {
                    comboBox2.SelectedIndex = 0;
                }
                checkBox36.Checked = vmfrm.YahooAuctionItemStatusEnable;
                comboBox4.SelectedValue = vmfrm.YahooAuctionItemStatus;
                if (comboBox4.SelectedValue == null && comboBox4.Items.Count > 0)
                {
                    comboBox4.SelectedIndex = 0;
                }
                checkBox37.Checked = vmfrm.YahooAuctionGiftIconEnable;
                comboBox5.SelectedValue = vmfrm.YahooAuctionGiftIcon;
                if (comboBox5.SelectedValue == null && comboBox5.Items.Count > 0)
                {
                    comboBox5.SelectedIndex = 0;
                }
                checkBox35.Checked = vmfrm.YahooAuctionLocCdEnable;
                comboBox3.SelectedValue = vmfrm.YahooAuctionLocCd;
                if (comboBox3.SelectedValue == null && comboBox3.Items.Count > 0)
                {
                    comboBox3.SelectedIndex = 0;
                }
                checkBox7.Checked = vmfrm.YahooAuctionFreeShipping;
                checkBox22.Checked = vmfrm.YahooAuctionThumbnail;
                checkBox38.Checked = vmfrm.YahooAuctionEasypayment;
                checkBox39.Checked = vmfrm.YahooAuctionYBank;
                checkBox40.Checked = vmfrm.YahooAuctionNew;
                checkBox41.Checked = vmfrm.YahooAuctionWrappingIcon;
                checkBox42.Checked = vmfrm.YahooAuctionBuyNow;
                checkBox43.Checked = vmfrm.YahooAuctionAttn;
                checkBox44.Checked = vmfrm.YahooAuctionEnglish;
                checkBox45.Checked = vmfrm.YahooAuctionPoint;
                checkBox46.Checked = vmfrm.YahooAuctionOffer;
            }
        }

        /// <summary>
        /// 表示されているコントロールを制御します。
        /// </summary>
        protected override void initvm() {
            // The base setup runs first. This body then only adds the controls for an exact
            // vmyahooauction and leaves the base's work for other types untouched.
            base.initvm();

            // NULL でないかつ指定した型であれば
            if (vm != null && vm.GetType() == typeof(vmyahooauction)) {

                // テキストボックス表示
                checkBox1.Visible = true;
                textBox1.Visible = true;
                // Visible and Tag are set together for every control this site uses, and Tag gets
                // true as well.
                checkBox1.Tag = true;
                textBox1.Tag = true;

                // コンボボックス表示
                checkBox4.Visible = true;
                comboBox1.Visible = true;
                checkBox4.Tag = true;
                comboBox1.Tag = true;
                // The source is cast to DataTable below, so the view model must supply one. Column
                // 0 becomes the value and column 1 the shown text. For example, a table (code,
                // name) makes SelectedValue return the code, which execserialize stores as a
                // string.
                comboBox1.DataSource = vm.SiteAndOr;
                // A null source leaves the members unset, and the box stays empty.
                if (comboBox1.DataSource != null)
                {
                    comboBox1.DisplayMember = ((DataTable)(comboBox1.DataSource)).Columns[1].ColumnName;
                    comboBox1.ValueMember = ((DataTable)(comboBox1.DataSource)).Columns[0].ColumnName;
                }

                // テキストボックス(以下)表示
                checkBox2.Visible = true;
                numericUpDown1.Visible = true;
                checkBox2.Tag = true;
                numericUpDown1.Tag = true;

                // テキストボックス(以上)表示
                checkBox3.Visible = true;
                numericUpDown2.Visible = true;
                checkBox3.Tag = true;
                numericUpDown2.Tag = true;

                // テキストボックス(即決以下)表示
                checkBox33.Visible = true;
                numericUpDown3.Visible = true;
                checkBox33.Tag = true;
                numericUpDown3.Tag = true;

                // テキストボックス(即決以上)表示
                checkBox34.Visible = true;
                numericUpDown4.Visible = true;
                checkBox34.Tag = true;
                numericUpDown4.Tag = true;

                // コンボボックス表示
                checkBox32.Visible = true;
                comboBox2.Visible = true;
                checkBox32.Tag = true;
                comboBox2.Tag = true;
                // Same binding pattern as above, for the store filter list.
                comboBox2.DataSource = vm.SiteStore;
                if (comboBox2.DataSource != null)
                {
                    comboBox2.DisplayMember = ((DataTable)(comboBox2.DataSource)).Columns[1].ColumnName;
                    comboBox2.ValueMember = ((DataTable)(comboBox2.DataSource)).Columns[0].ColumnName;
                }

                // コンボボックス表示
                checkBox36.Visible = true;
                comboBox4.Visible = true;
                checkBox36.Tag = true;
                comboBox4.Tag = true;
                // Same binding pattern, for the item status list.
                comboBox4.DataSource = vm.SiteItemStatus;
                if (comboBox4.DataSource != null)
                {
                    comboBox4.DisplayMember = ((DataTable)(comboBox4.DataSource)).Columns[1].ColumnName;
                    comboBox4.ValueMember = ((DataTable)(comboBox4.DataSource)).Columns[0].ColumnName;
                }

                // コンボボックス表示
                checkBox37.Visible = true;
                comboBox5.Visible = true;
                checkBox37.Tag = true;
                comboBox5.Tag = true;
                // Same binding pattern, for the gift icon list.
                comboBox5.DataSource = vm.SiteGiftIcon;
                if (comboBox5.DataSource != null)
                {
                    comboBox5.DisplayMember = ((DataTable)(comboBox5.DataSource)).Columns[1].ColumnName;
                    comboBox5.ValueMember = ((DataTable)(comboBox5.DataSource)).Columns[0].ColumnName;
                }

                // コンボボックス表示
                checkBox35.Visible = true;
                comboBox3.Visible = true;
                checkBox35.Tag = true;
                comboBox3.Tag = true;
                // Same binding pattern, for the location list.
                comboBox3.DataSource = vm.SiteLocCd;
                if (comboBox3.DataSource != null)
                {
                    comboBox3.DisplayMember = ((DataTable)(comboBox3.DataSource)).Columns[1].ColumnName;
                    comboBox3.ValueMember = ((DataTable)(comboBox3.DataSource)).Columns[0].ColumnName;
                }

                // テキストボックス表示
                checkBox19.Visible = true;
                textBox14.Visible = true;
                checkBox19.Tag = true;
                textBox14.Tag = true;

                // チェックボックス表示
                checkBox7.Visible = true;
                // The remaining check boxes have no companion control, so only the box itself is
                // shown and tagged.
                checkBox7.Tag = true;

                // チェックボックス表示
                checkBox22.Visible = true;
                checkBox22.Tag = true;

                // チェックボックス表示
                checkBox38.Visible = true;
                checkBox38.Tag = true;
                // チェックボックス表示
                checkBox39.Visible = true;
                checkBox39.Tag = true;
                // チェックボックス表示
                checkBox40.Visible = true;
                checkBox40.Tag = true;
                // チェックボックス表示
                checkBox41.Visible = true;
                checkBox41.Tag = true;
                // チェックボックス表示
                checkBox42.Visible = true;
                checkBox42.Tag = true;
                // チェックボックス表示
                checkBox43.Visible = true;
                checkBox43.Tag = true;
                // チェックボックス表示
                checkBox44.Visible = true;
                checkBox44.Tag = true;
                // チェックボックス表示
                checkBox45.Visible = true;
                checkBox45.Tag = true;
                // チェックボックス表示
                checkBox46.Visible = true;
                checkBox46.Tag = true;
            }
        }

        /// <summary>
        /// キーワードフィルターにチェックが入っていたら発生するイベント
        /// </summary>
        protected override void checkBox1_CheckedChanged(object sender, EventArgs e) {
            // The base handler runs first. Ticking the keyword filter then unticks the seller-id
            // filter. That raises the other handler, whose condition is now false, so the two
            // handlers do not loop.
            base.checkBox1_CheckedChanged(sender, e);

            if (checkBox1.Checked && checkBox19.Checked) {
                checkBox19.Checked = false;
            }
        }

        /// <summary>
        /// 出品者IDフィルターにチェックが入っていたら発生するイベント
        /// </summary>
        protected override void checkBox19_CheckedChanged(object sender, EventArgs e)
        {
            base.checkBox19_CheckedChanged(sender, e);

            // This mirrors the keyword handler: ticking seller id clears the keyword filter, so at
            // most one of the two is ever active.
            if (checkBox1.Checked && checkBox19.Checked) {
                checkBox1.Checked = false;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only what InitializeComponent creates here. The base call disposes
            // the inherited controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
