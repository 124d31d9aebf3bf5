/*
 * Runs save, export and import of a configuration as fixed sequences: each public method raises
 * its Before event, calls a protected hook that a subclass overrides, then raises its After event.
 * The hooks do nothing by default, so an operation that is not overridden only fires its two
 * events.
 */
namespace ralvenix.forwin.view.win.viewmodel.config {
    /// <summary>
    /// 設定ファイルのビューモデルの基礎クラス
    /// </summary>
    public abstract class vmconfig : vmobject {
        /// <summary>
        /// 設定ダイアログからのイベンドハンドラ得のデリゲート
        /// </summary>
        /// <param name="sender">吐き出した相手</param>
        public delegate void ConfigEventHandler(object sender);

        /// <summary>
        /// Each of these events is raised with this instance as the sender.
        /// </summary>
        public event ConfigEventHandler SaveConfigBefore;

        public event ConfigEventHandler SaveConfigAfter;

        public event ConfigEventHandler ExportConfigBefore;

        public event ConfigEventHandler ExportConfigAfter;

        public event ConfigEventHandler ImportConfigBefore;

        public event ConfigEventHandler ImportConfigAfter;


        /// <summary>
        /// 編集設定ファイルのパス
        ///
        /// モデルの MdlPath
        /// </summary>
        public virtual string FilePath { get; set; }

        /// <summary>
        /// 設定ファイルを保存する
        /// </summary>
        public void SaveConfig() {
            // The null check skips the raise when nothing is subscribed, since invoking a null
            // event field throws NullReferenceException.
            if (SaveConfigBefore != null)
                SaveConfigBefore(this);
            // If saveconfig throws, SaveConfigAfter is not raised, and the exception reaches the
            // caller.
            saveconfig();
            if (SaveConfigAfter != null)
                SaveConfigAfter(this);
        }

        /// <summary>
        /// 設定ファイルをエキスポートする
        /// </summary>
        public void ExportConfig() {
            if (ExportConfigBefore != null)
                ExportConfigBefore(this);
            // Export and import follow the same before, hook, after order as saving.
            exportconfig();
            if (ExportConfigAfter != null)
                ExportConfigAfter(this);
        }

        /// <summary>
        /// 設定ファイルをインポートする
        /// </summary>
        public void ImportConfig() {
            if (ImportConfigBefore != null)
                ImportConfigBefore(this);
            importconfig();
            if (ImportConfigAfter != null)
                ImportConfigAfter(this);
        }

        /// <summary>
        /// サブクラスで設定ファイルを保存する処理を実装します
        /// </summary>
        protected virtual void saveconfig() { }

        /// <summary>
        /// サブクラスで設定ファイルをエキスポートする処理を実装します
        /// </summary>
        protected virtual void exportconfig() { }

        /// <summary>
        /// サブクラスで設定ファイルをインポートする処理を実装します
        /// </summary>
        protected virtual void importconfig() { }
    }
}
