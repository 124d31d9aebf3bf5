/*
 * Search-result grid for Amazon.co.jp items, built on ucsearchlist. It configures the inherited
 * dataGridView1 only when the view model's runtime type is exactly vmamazonjp. initvm runs the
 * base setup, then hides panel1, hooks the grid's painting, edit and click handlers, and binds
 * Column1 through Column8, Column12 and Column13 to item fields. execserialize and execdeserialize
 * save and restore the widths of eight of those columns through vmfrmstate. SetLayout applies the
 * configured row height.
 */
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;
using PrivateSolution3.Utility;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索一覧リスト（Amazon.co.jp）
    /// </summary>
    public class ucsearchlistamazonjp : ucsearchlist
    {
        private IContainer components;

        public ucsearchlistamazonjp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs after base.initvm, so the values assigned here replace any that the base setup
        /// gave these columns and panel1.
        /// </summary>
        protected override void initvm()
        {
            base.initvm();

            // With no view model nothing below runs, and the grid keeps its existing settings.
            if (vm != null)
            {
                // Turned off for every view model, so the grid shows only the columns configured
                // explicitly and does not add one for each field of the bound data.
                this.dataGridView1.AutoGenerateColumns = false;

                // This is an exact type comparison, so a subclass of vmamazonjp does not match and
                // its grid is left with only the base configuration.
                if (typeof(vmamazonjp) == this.vm.GetType())
                {
                    panel1.Enabled = false;
                    panel1.Visible = false;

                    // The handlers are attached only for the Amazon.co.jp view model, so grids
                    // bound to other view models never run them.
                    this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
                    this.dataGridView1.CurrentCellDirtyStateChanged += new EventHandler(dataGridView1_CurrentCellDirtyStateChanged);
                    this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
                    this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
                    this.dataGridView1.CellContentDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellContentDoubleClick);

                    // Column8 is bound to the favorite flag but is left out of the width save and
                    // restore below.
                    this.Column8.Visible = true;
                    this.Column8.DataPropertyName = Items_Col_IsFavorite;

                    this.Column1.Visible = true;
                    this.Column1.DataPropertyName = Items_Col_Image;
                    // The starting widths of 80 and 200 are overwritten whenever execdeserialize
                    // applies saved state.
                    this.Column1.Width = 80;
                    this.Column1.HeaderText = "画像";

                    this.Column2.Visible = true;
                    this.Column2.DataPropertyName = Items_Col_Name;
                    // Wrapping lets long names and prices span several lines within the row height
                    // that SetLayout sets.
                    this.Column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column2.Width = 200;

                    this.Column3.Visible = true;
                    this.Column3.DataPropertyName = Items_Col_Price;
                    this.Column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    this.Column4.Visible = true;
                    this.Column4.DataPropertyName = Items_Col_Price1;
                    this.Column4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // Only Column1 and Column4 get header text here, so the other columns keep the
                    // headers they already had.
                    this.Column4.HeaderText = "新品価格";

                    this.Column5.Visible = true;
                    this.Column5.DataPropertyName = Items_Col_Price2;
                    this.Column5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    this.Column6.Visible = true;
                    this.Column6.DataPropertyName = Items_Col_Price3;
                    this.Column6.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    this.Column7.Visible = true;
                    this.Column7.DataPropertyName = Items_Col_Price4;
                    this.Column7.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    this.Column12.Visible = true;
                    this.Column12.DataPropertyName = Items_Col_SalesRank;
                    this.Column12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    this.Column13.Visible = true;
                    // Column13 gets no wrap mode and no saved width, unlike the price and rank
                    // columns.
                    this.Column13.DataPropertyName = Items_Col_Availability;
                }
            }
        }

        /// <summary>
        /// Restores the eight saved widths from vmfrm. It returns early when there is no view model
        /// and does nothing for other view model types. For vmamazonjp, vmfrm is read without a
        /// null check, so it must not be null.
        /// </summary>
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (this.vm == null)
            {
                return;
            }

            if (typeof(vmamazonjp) == this.vm.GetType())
            {
                this.Column1.Width = vmfrm.AmazonJpImageColumnWidth;
                this.Column2.Width = vmfrm.AmazonJpItemNameColumnWidth;
                this.Column3.Width = vmfrm.AmazonJpPriceColumnWidth;
                this.Column4.Width = vmfrm.AmazonJpPrice1ColumnWidth;
                this.Column5.Width = vmfrm.AmazonJpPrice2ColumnWidth;
                this.Column6.Width = vmfrm.AmazonJpPrice3ColumnWidth;
                this.Column7.Width = vmfrm.AmazonJpPrice4ColumnWidth;
                this.Column12.Width = vmfrm.AmazonJpSalesRankColumnWidth;
            }
        }

        /// <summary>
        /// Mirrors execdeserialize, writing the same eight widths to the same vmfrmstate
        /// properties, so a save followed by a restore reproduces the column layout.
        /// </summary>
        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (this.vm == null)
            {
                return;
            }

            if (typeof(vmamazonjp) == this.vm.GetType())
            {
                vmfrm.AmazonJpImageColumnWidth = this.Column1.Width;
                vmfrm.AmazonJpItemNameColumnWidth = this.Column2.Width;
                vmfrm.AmazonJpPriceColumnWidth = this.Column3.Width;
                vmfrm.AmazonJpPrice1ColumnWidth = this.Column4.Width;
                vmfrm.AmazonJpPrice2ColumnWidth = this.Column5.Width;
                vmfrm.AmazonJpPrice3ColumnWidth = this.Column6.Width;
                vmfrm.AmazonJpPrice4ColumnWidth = this.Column7.Width;
                vmfrm.AmazonJpSalesRankColumnWidth = this.Column12.Width;
            }
        }

        /// <summary>
        /// The base layout runs first, then the row template height is replaced when options exist.
        /// A DataGridView uses RowTemplate for rows it creates afterwards, so rows already present
        /// keep their height.
        /// </summary>
        public override void SetLayout()
        {
            base.SetLayout();

            if (this.vmopt != null)
            {
                this.dataGridView1.RowTemplate.Height = this.vmopt.ListRowTemplateHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
