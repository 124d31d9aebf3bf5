namespace ralvenix.forwin.view.win.viewmodel {
    /// <summary>
    /// ビューモデルの抽象スーパークラス
    /// </summary>
    public abstract class vmobject : myobject {

        /// <summary>
        /// 処理結果
        /// </summary>
        protected bool issuccess = false;

        /// <summary>
        /// 処理メッセージ
        /// </summary>
        public string Msg {
            get { return msg; }
        }

        /// <summary>処理結果</summary>
        public bool IsSuccess {
            get { return issuccess; }
        }

        /// <summary>
        /// 処理メッセージ
        /// </summary>
        protected string msg = string.Empty;

        public vmobject()
            : base() {

            // This virtual call runs from the base constructor, so an override runs before the
            // subclass constructor body and cannot rely on anything that body sets.
            initmdl();
        }

        /// <summary>モデル ビューモデル
        /// の初期設定を行って下さい
        /// </summary>
        protected virtual void initmdl() {

        }

        /// <summary>
        /// メッセージをクリアする
        /// </summary>
        protected virtual void initresult() {
            // Resets to an empty message and a failed result, so a step must set issuccess to true
            // explicitly to report success.
            msg = string.Empty;
            issuccess = false;
        }
    }
}
