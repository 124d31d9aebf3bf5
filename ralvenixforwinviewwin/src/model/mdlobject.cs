/*
 * Defines the base for data models that keep their result in a DataTable and run select, insert,
 * update, delete, export and import as fixed sequences. Each public Exec method resets Msg and
 * IsSuccess, raises its Before event, calls a protected virtual hook that subclasses override, and
 * raises its After event. Every operation except select then calls clearupdatevalue. Select is the
 * only one gated by IsChangeSelect, and it swaps in a fresh table before its hook runs, so
 * subclasses fill this.model rather than create it.
 */
namespace ralvenix.forwin.view.win.model
{
    public abstract class mdlobject : ralvenix.forwin.view.win.myobject
    {
        #region デリゲート定義

        // デリゲートの定義
        public delegate void ExecEventHandler(object sender);

        #endregion

        #region イベントデリゲート

        // イベントCallerの登録
        public event ExecEventHandler ExecSelectBefore;
        public event ExecEventHandler ExecSelectAfter;
        public event ExecEventHandler ExecInsertBefore;
        public event ExecEventHandler ExecInsertAfter;
        public event ExecEventHandler ExecUpdateBefore;
        public event ExecEventHandler ExecUpdateAfter;
        public event ExecEventHandler ExecDeleteBefore;
        public event ExecEventHandler ExecDeleteAfter;

        public event ExecEventHandler ExecExportBefore;
        public event ExecEventHandler ExecExportAfter;
        public event ExecEventHandler ExecImportBefore;
        public event ExecEventHandler ExecImportAfter;

        #endregion

        #region プロパティ定義

        /// <summary>
        /// mdlobject itself creates the table only in initmodel, so it stays null until a select
        /// runs past the IsChangeSelect gate.
        /// </summary>
        public virtual System.Data.DataTable Model
        {
            get { return this.model; }
        }

        /// <summary>
        /// Starts false, so ExecSelect does nothing on a new object until a parameter setter or
        /// ExecSelectAgain sets it.
        /// </summary>
        public bool IsChangeSelect { get; set; }
        public string Msg { get { return msg; } }
        public bool IsSuccess { get { return issuccess; } }
        #endregion

        #region メンバ変数

        protected System.Data.DataTable model;
        protected bool issuccess;
        protected string msg = string.Empty;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// init is virtual and runs from this constructor, so a subclass override executes before
        /// the subclass constructor body: it can rely on field initializers but not on values
        /// assigned in derived constructors.
        /// </summary>
        public mdlobject()
        {
            // 初期データ設定
            init();

        }

        #endregion

        #region フレームワーク

        protected virtual void init()
        {
        }

        #region Execute

        public void ExecSelect()
        {
            // Skips the whole select, events included, when no query parameter has changed,
            // leaving Model, Msg and IsSuccess as the previous select left them.
            if (!IsChangeSelect)
            {
                return;
            }
            initresult();
            if (ExecSelectBefore != null)
            {
                this.ExecSelectBefore(this.model);
            }
            // The table is replaced after the Before event, so Before handlers still hold the old
            // result and After handlers get the new one.
            initmodel();
            execselect();
            // Cleared whether or not execselect succeeded, so the same parameters are not queried
            // again until one changes or ExecSelectAgain is used.
            IsChangeSelect = false;
            if (ExecSelectAfter != null)
            {
                this.ExecSelectAfter(this.model);
            }
        }
        public void ExecSelectAgain()
        {
            // Forces the gate open so the query runs even with unchanged parameters.
            IsChangeSelect = true;
            ExecSelect();
        }

        public void ExecInsert()
        {
            initresult();
            if (ExecInsertBefore != null)
            {
                this.ExecInsertBefore(this.model);
            }
            execinsert();
            if (ExecInsertAfter != null)
            {
                this.ExecInsertAfter(this.model);
            }
            // Runs after the After handlers, so they can still read whatever per-operation values
            // a subclass clears here.
            clearupdatevalue();
        }

        public void ExecUpdate()
        {
            initresult();
            if (ExecUpdateBefore != null)
            {
                this.ExecUpdateBefore(this.model);
            }
            execupdate();
            if (ExecUpdateAfter != null)
            {
                this.ExecUpdateAfter(this.model);
            }
            clearupdatevalue();
        }

        public void ExecDelete()
        {
            initresult();
            if (ExecDeleteBefore != null)
            {
                this.ExecDeleteBefore(this.model);
            }
            execdelete();
            if (ExecDeleteAfter != null)
            {
                this.ExecDeleteAfter(this.model);
            }
            clearupdatevalue();
        }

        public void ExecExport()
        {
            initresult();
            if (ExecExportBefore != null)
            {
                this.ExecExportBefore(this.model);
            }
            execexport();
            if (ExecExportAfter != null)
            {
                this.ExecExportAfter(this.model);
            }
            clearupdatevalue();
        }

        public void ExecImport()
        {
            initresult();
            if (ExecImportBefore != null)
            {
                this.ExecImportBefore(this.model);
            }
            execimport();
            if (ExecImportAfter != null)
            {
                this.ExecImportAfter(this.model);
            }
            clearupdatevalue();
        }

        #endregion

        #region Override

        /// <summary>
        /// オーバーライド用共通処理 クリア
        /// </summary>
        protected virtual void initresult()
        {
            // Every Exec call starts as a failure with no message, and hooks must set issuccess to
            // true themselves to report success.
            this.msg = string.Empty;
            this.issuccess = false;
        }
        protected virtual void initmodel()
        {
            this.model = new System.Data.DataTable();
        }

        protected virtual void execselect()
        {
        }

        protected virtual void execinsert()
        {
        }
        protected virtual void execupdate()
        {
        }
        protected virtual void execdelete()
        {
        }
        protected virtual void execexport()
        {
        }
        protected virtual void execimport()
        {
        }

        protected virtual void clearupdatevalue()
        {
        }
        #endregion

        #endregion

    }
}
