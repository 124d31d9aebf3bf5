/*
 * A search bar with a sort drop-down bound to the view model's SiteSort table, showing column 1
 * and using column 0 as the value. initvm binds the list once the view model is set. The Amazon
 * view model is the exception: its list depends on the search index, so it is bound through
 * initvmamazon, both in initvm and again before every search. Before a search the chosen value is
 * copied into vm.Items_Sort, empty when nothing is selected, and afterwards the selection is set
 * back from vm.Items_Sort. A committed user choice starts a new search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    public class ucsearchsort : ucsearch
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Supplies fonts and colors for SetLayout; while it is null the designer's look is kept.
        /// </summary>
        protected ralvenix.forwin.view.win.viewmodel.config.vmoption vmopt;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 121, 6 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 45, 12 );
            this.label1.TabIndex = 0;
            this.label1.Text = "並び順：";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point( 172, 3 );
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size( 150, 20 );
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler( this.comboBox1_SelectionChangeCommitted );
            // 
            // ucsearchsort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.Controls.Add( this.comboBox1 );
            this.Controls.Add( this.label1 );
            this.Name = "ucsearchsort";
            this.Size = new System.Drawing.Size( 325, 26 );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion

        public ralvenix.forwin.view.win.viewmodel.config.vmoption VMOpt
        {
            get { return this.vmopt; }
            set { this.vmopt = value; }
        }

        #region ucsearchsort イベント

        public ucsearchsort()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reruns the search with this control as caller; getitemsbefore then copies the new
        /// selection into Items_Sort.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted( object sender, EventArgs e )
        {
            this.vm.GetItems( this );
        }
        #endregion

        #region ucsearchsort オーバーライド

        protected override void initvm()
        {
            base.initvm();
            if( this.vm != null )
            {
                this.SetLayout();
                // Removing before adding keeps exactly one subscription even if initvm runs more
                // than once, since the designer code has already subscribed.
                this.comboBox1.SelectionChangeCommitted -= new System.EventHandler( this.comboBox1_SelectionChangeCommitted );
                // An exact type match, so a class derived from vmamazonjp takes the generic
                // branch.
                if( this.vm.GetType() == typeof( vmamazonjp ))
                {
                    this.initvmamazon();
                }
                else
                {
                    this.comboBox1.DataSource = this.vm.SiteSort;
                    // A null SiteSort disables the drop-down. A bound table needs at least two
                    // columns, with display text in column 1 and the value in column 0.
                    if( this.comboBox1.DataSource != null )
                    {
                        this.comboBox1.DisplayMember = ((DataTable)this.comboBox1.DataSource).Columns[1].ColumnName;
                        this.comboBox1.ValueMember = ((DataTable)this.comboBox1.DataSource).Columns[0].ColumnName;
                        this.comboBox1.Enabled = true;
                    }
                    else
                    {
                        this.comboBox1.Enabled = false;
                    }
                }
                this.comboBox1.SelectionChangeCommitted += new System.EventHandler( this.comboBox1_SelectionChangeCommitted );
            }
        }

        protected override void getitemsbefore( object sender, object caller )
        {
            base.getitemsbefore( sender, caller );
            // The Amazon sort list is refreshed before each search so it matches the search index
            // that is about to be used.
            if( this.vm.GetType() == typeof( vmamazonjp ) )
            {
                this.comboBox1.SelectionChangeCommitted -= new System.EventHandler( this.comboBox1_SelectionChangeCommitted );
                this.initvmamazon();
                this.comboBox1.SelectionChangeCommitted += new System.EventHandler( this.comboBox1_SelectionChangeCommitted );
            }

            if( this.comboBox1.SelectedValue != null )
            {
                this.vm.Items_Sort = this.comboBox1.SelectedValue.ToString();
            }
            else
            {
                this.vm.Items_Sort = string.Empty;
            }
        }

        protected override void getitemsafter( object sender, DataTable dt )
        {
            base.getitemsafter( sender, dt );
            // Shows the sort value the view model holds once the search has finished.
            this.comboBox1.SelectedValue = this.vm.Items_Sort;
        }

        /// <summary>
        /// The list is rebound when the stored search index differs from the item search index,
        /// or when nothing is bound yet. Otherwise the binding and the selection stay as they are.
        /// The index is copied first, so SiteSort is read after site config holds the new value.
        /// </summary>
        protected void initvmamazon()
        {
            if( this.vm.SiteConfig_SearchIndex != this.vm.Items_SearchIndex || this.comboBox1.DataSource == null )
            {
                this.vm.SiteConfig_SearchIndex = this.vm.Items_SearchIndex;
                this.comboBox1.DataSource = this.vm.SiteSort;
                if( this.comboBox1.DataSource != null )
                {
                    this.comboBox1.DisplayMember = ((DataTable)this.comboBox1.DataSource).Columns[1].ColumnName;
                    this.comboBox1.ValueMember = ((DataTable)this.comboBox1.DataSource).Columns[0].ColumnName;
                    this.comboBox1.Enabled = true;
                }
                else
                {
                    this.comboBox1.Enabled = false;
                }
            }
        }
        #endregion

        #region ucsearchsort メソッド

        /// <summary>
        /// Virtual, so derived controls can add styling; the label, drop-down and background are
        /// styled only when vmopt is set.
        /// </summary>
        public virtual void SetLayout()
        {
            if( this.vmopt != null )
            {
                this.label1.Font = this.vmopt.ListOtherFont;
                this.label1.ForeColor = this.vmopt.ListOtherForeColor;
                this.comboBox1.Font = this.vmopt.ListOtherFont;
                this.comboBox1.ForeColor = this.vmopt.ListOtherForeColor;
                this.BackColor = this.vmopt.ListOtherBackColor;
            }
        }
        #endregion
    }
}
