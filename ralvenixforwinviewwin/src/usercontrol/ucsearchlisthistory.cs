/*
 * Search list variant for the display-history view. When the view model is exactly vmhistory,
 * initvm turns on the history panels, a notice text, an inverted history checkbox column and the
 * name, view-count and date columns, and hooks cell-content clicks. execdeserialize and
 * execserialize restore and save four of those column widths through vmfrmstate. After each query,
 * getitemsafter enables panel1 only when rows came back, and cell value changes are handled by an
 * empty override.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ralvenix.forwin.view.win.model.database.history;
using ralvenix.forwin.view.win.model.xml.yahoo;
using ralvenix.forwin.view.win.model.xml.yahooauction;
using ralvenix.forwin.view.win.util;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;
using PrivateSolution3.Data;
using PrivateSolution3.Utility;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索一覧 表示フォームユーザーコントロール
    /// </summary>
    public partial class ucsearchlisthistory : ucsearchlist
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucsearchlisthistory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ロード完了時処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">送信データ</param>
        /// <remarks>
        /// 選択情報のデシリアライズを行い、
        /// 選択情報、オプション情報を元に、検索一覧の検索処理を実行する。
        /// </remarks>
        protected override void ucsearchlist_Load(object sender, EventArgs e)
        {
            // The base load runs first; then a MessageForwarder is built for textBox1 with 522,
            // and the instance is not kept in a field.
            base.ucsearchlist_Load(sender, e);
            new MessageForwarder(textBox1, 522);
        }
        /// <summary>
        /// 外部データのバインドオブジェクトを初期化する
        /// </summary>
        /// <remarks>
        /// 派生クラスで初期化処理を実装します。
        /// マスターページへのバインドは
        /// base.init()の呼出し後に行ないます。
        /// </remarks>
        protected override void initvm()
        {
            base.initvm();
            if (vm != null)
            {
                // With auto-generation off, only the columns configured below are shown, each
                // bound by its DataPropertyName.
                dataGridView1.AutoGenerateColumns = false;
                //表示履歴
                //クリックカウント
                if (typeof(vmhistory) == vm.GetType())
                {
                    // panel1 becomes visible here, but getitemsafter decides whether it is
                    // enabled.
                    panel1.Visible = true;
                    //行の高さ
                    dataGridView1.RowTemplate.Height = 22;
                    //クリックイベントの登録
                    dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
                    //履歴管理
                    Column8.Visible = true;
                    Column8.DataPropertyName = Items_Col_IsHistory;
                    // The checkbox is inverted: a row whose history flag is true shows unchecked,
                    // and ticking the box stores false.
                    Column8.TrueValue = false;
                    Column8.FalseValue = true;
                    Column1.Visible = true;
                    Column1.DataPropertyName = Items_Col_Image;
                    Column1.Resizable = DataGridViewTriState.False;
                    // Fixed at 22 pixels and not resizable, matching the 22-pixel row height set
                    // above.
                    Column1.Width = 22;
                    Column2.Visible = true;
                    Column2.DataPropertyName = Items_Col_Name;
                    Column2.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
                    // This is a starting width; execdeserialize assigns the saved width to this
                    // same column.
                    Column2.Width = 400;
                    Column36.Visible = true;
                    Column36.DataPropertyName = Items_Col_ViewCount;
                    Column36.HeaderText = "表示回数";
                    Column10.Visible = true;
                    Column10.DataPropertyName = Items_Col_UpDate;
                    Column10.HeaderText = "最終表示日時";
                    Column11.Visible = true;
                    Column11.DataPropertyName = Items_Col_InsDate;
                    Column11.HeaderText = "初回表示日時";
                    panel2.Visible = true;
                    // Notice shown in the second panel, saying the history feature is off by
                    // default and that a large history affects performance and disk space.
                    textBox1.Text = "履歴機能はデフォルトで無効になっています。オプションから有効・無効を切り替えられます。"
                        + Environment.NewLine
                        + "履歴機能を有効にした場合、大量の履歴はパフォーマンスとディスク容量に影響を与える恐れがあるため、定期的に削除することをお勧めいたします。";
                }
            }
        }
        /// <summary>
        /// 読込（デシリアライズ）処理を行ないます。
        /// </summary>
        /// <param name="vmfrm">読込先のビュー情報</param>
        /// <remarks>
        /// 継承先で拡張実装します。
        /// vmfrmに読込処理を行ないます。
        /// </remarks>
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            // Without a view model, no widths are restored.
            if (vm == null)
            {
                return;
            }
            //クリックカウント
            if (typeof(vmhistory) == vm.GetType())
            {
                // Each saved width is written back to the column that execserialize reads it from,
                // so the two lists must stay paired.
                this.Column2.Width = vmfrm.HistoryItemNameColumnWidth;
                this.Column36.Width = vmfrm.HistoryViewCountColumnWidth;
                this.Column10.Width = vmfrm.HistoryUpdateColumnWidth;
                this.Column11.Width = vmfrm.HistoryAdddateColumnWidth;
            }
        }
        /// <summary>
        /// 読込先（シリアライズ）処理を行ないます。
        /// </summary>
        /// <param name="vmfrm">読込先のビュー情報</param>
        /// <remarks>
        /// 継承先で拡張実装します。
        /// vmfrmに読込処理を行ないます。
        /// </remarks>
        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            //クリックカウント
            if (typeof(vmhistory) == vm.GetType())
            {
                // Column2, Column36, Column10 and Column11 map to the item name, view count,
                // last-shown and first-shown widths, in the same order as in execdeserialize.
                vmfrm.HistoryItemNameColumnWidth = this.Column2.Width;
                vmfrm.HistoryViewCountColumnWidth = this.Column36.Width;
                vmfrm.HistoryUpdateColumnWidth = this.Column10.Width;
                vmfrm.HistoryAdddateColumnWidth = this.Column11.Width;
            }
        }
        /// <summary>
        /// 問い合わせ後の処理を実装します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="dt">問合せる内容</param>
        /// <remarks>
        /// 作成：2010/09/21
        /// </remarks>
        protected override void getitemsafter(object sender, DataTable dt)
        {
            // Base handling runs before the panel state is set.
            base.getitemsafter(sender, dt);
            if (typeof(vmhistory) == vm.GetType())
            {
                //検索結果ゼロ件
                if (dt == null || dt.Rows.Count <= 0)
                {
                    // Null or empty results disable panel1; any row re-enables it, for example a
                    // query returning 3 rows.
                    panel1.Enabled = false;
                    return;
                }
                else panel1.Enabled = true;
            }
        }
        /// <summary>
        /// セル編集変更終了時イベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">送信データ</param>
        protected override void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
