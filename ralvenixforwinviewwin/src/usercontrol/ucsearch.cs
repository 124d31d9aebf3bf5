/*
 * A base user control that relays a site view model's before and after events (category children,
 * item lists, single items, favorite updates) to overridable methods that do nothing here.
 * Assigning VM hooks the private handlers through initvm, and each handler passes its arguments on
 * to the matching virtual method. Derived controls therefore override those methods instead of
 * subscribing to the model themselves. Item-list loading also wraps the two hooks with the
 * IsLoading flag.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.sites;


namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// サイト検索ユーザーコントロール基底クラス
    /// </summary>
    public class ucsearch : ucobject
    {
        /// <summary>
        /// Created in InitializeComponent and disposed only when Dispose is called with disposing
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// リソースのクリーンアップ
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control's cleanup is never
            // skipped.
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        #endregion

        #region ViewModel

        /// <summary>
        /// サイト検索ユーザーコントロールの仮想プロパティ - ViewModel
        /// </summary>
        protected vmsites vm;
        /// <summary>
        /// サイト検索ユーザーコントロールのViewModelプロパティ
        /// </summary>
        public virtual vmsites VM
        {
            get { return vm; }
            set
            {
                // The field is stored before initvm runs because initvm reads vm, not the incoming
                // value.
                vm = value;
                // Runs on every assignment, including null and the same model again; being
                // virtual, an override that skips base leaves these events unhooked.
                this.initvm();
            }
        }

        #endregion

        /// <summary>
        /// サイト検索ユーザーコントロールのコンストラクタ
        /// </summary>
        public ucsearch()
            : base()
        {
            // Windows フォーム デザイナでは、必要です。
            InitializeComponent();
        }
        /// <summary>
        /// VMを初期化
        /// </summary>
        protected virtual void initvm()
        {
            // A null view model is accepted and simply leaves no handlers hooked. Each handler is
            // removed before it is added, so the same model assigned again is hooked only once.
            if (vm != null)
            {
                // Removing a delegate that was never added does nothing in C#, so these removals
                // are harmless on the first assignment.
                vm.GetCategoryChildrenBefore -= new vmsites.GetEventHandler(vm_GetCategoryChildrenBefore);
                vm.GetCategoryChildrenAfter -= new vmsites.GetEventHandlerAfter(vm_GetCategoryChildrenAfter);
                vm.GetItemsBefore -= new vmsites.GetEventHandlerBefore(vm_GetItemsBefore);
                vm.GetItemsAfter -= new vmsites.GetEventHandlerAfter(vm_GetItemsAfter);
                vm.GetItemBefore -= new vmsites.GetEventHandler(vm_GetItemBefore);
                vm.GetItemAfter -= new vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);
                vm.UpFavoriteBefore -= new vmsites.UpEventHandler(vm_UpFavoriteBefore);
                vm.UpFavoriteAfter -= new vmsites.UpEventHandler(vm_UpFavoriteAfter);
                vm.GetCategoryChildrenBefore += new vmsites.GetEventHandler(vm_GetCategoryChildrenBefore);
                vm.GetCategoryChildrenAfter += new vmsites.GetEventHandlerAfter(vm_GetCategoryChildrenAfter);
                vm.GetItemsBefore += new vmsites.GetEventHandlerBefore(vm_GetItemsBefore);
                vm.GetItemsAfter += new vmsites.GetEventHandlerAfter(vm_GetItemsAfter);
                vm.GetItemBefore += new vmsites.GetEventHandler(vm_GetItemBefore);
                vm.GetItemAfter += new vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);
                vm.UpFavoriteBefore += new vmsites.UpEventHandler(vm_UpFavoriteBefore);
                vm.UpFavoriteAfter+=new vmsites.UpEventHandler(vm_UpFavoriteAfter);
            }
        }

        private void vm_GetCategoryChildrenBefore(object sender)
        {
            getcategorychildrenbefore(sender);
        }

        private void vm_GetCategoryChildrenAfter(object sender, DataTable dt)
        {
            getcategorychildrenafter(sender,dt);
        }

        private void vm_GetItemsBefore(object sender,object caller)
        {
            // Set before the hook runs, so an override of getitemsbefore already sees the control
            // as loading.
            this.IsLoading = true;
            getitemsbefore(sender, caller);
        }

        private void vm_GetItemsAfter(object sender, DataTable dt)
        {
            getitemsafter(sender, dt);
            // Cleared only after getitemsafter returns; if the override throws, the flag stays
            // true.
            this.IsLoading = false;
        }
        private void vm_GetItemBefore(object sender)
        {
            getitembefore(sender);
        }
        private void vm_GetItemAfter(object sender, string itemurl)
        {
            getitemafter(sender, itemurl);
        }

        private void vm_UpFavoriteBefore()
        {
            upfavoritebefore();
        }

        private void vm_UpFavoriteAfter()
        {
            upfavoriteafter();
        }

        /// <summary>
        /// Empty hook for derived controls; getcategorychildrenafter receives the table the view
        /// model raised with its after event.
        /// </summary>
        protected virtual void getcategorychildrenbefore(object sender)
        {
        }

        protected virtual void getcategorychildrenafter(object sender,DataTable dt)
        {
        }

        /// <summary>
        /// caller is passed through untouched from the view model's GetItemsBefore event.
        /// </summary>
        protected virtual void getitemsbefore(object sender,object caller)
        {
        }

        protected virtual void getitemsafter(object sender,DataTable dt)
        {

        }

        protected virtual void getitembefore(object sender)
        {
        }

        /// <summary>
        /// itemurl is whatever string the view model supplies with GetItemAfter.
        /// </summary>
        protected virtual void getitemafter(object sender, string itemurl)
        {

        }

        /// <summary>
        /// The favorite-update hooks take no arguments because their events carry none.
        /// </summary>
        protected virtual void upfavoritebefore()
        {

        }

        protected virtual void upfavoriteafter()
        {

        }
    }
}
