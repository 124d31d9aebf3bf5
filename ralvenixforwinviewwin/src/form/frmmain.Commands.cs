/*
 * Builds the main window in two phases and keeps its layout in step with saved settings. The
 * constructor creates the option, window-state and assembly view models and restores the window
 * and panel sizes at once. It then creates the site view models on a background task and, back on
 * the UI thread, gives them to the user controls, restores their state, sets tooltips, checks the
 * version and applies header styles. execserialize writes the same sizes and control state back
 * into vmfrm and saves it, mirroring the two deserialize methods. The other methods switch to a
 * site tab and search there, close the form, or export both config objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace ralvenix.forwin.view.win.form
{
    public partial class frmmain : frmobject
    {
        #region Protected Field
        /// <summary>
        /// Pairs each child form with the TabPage it belongs to; dictionary keys are unique, so one
        /// form maps to at most one page.
        /// </summary>
        protected Dictionary<frmchild, TabPage> childfrms = new Dictionary<frmchild, TabPage>();

        /// <summary>
        /// Holds the export file path only while execexport runs its two exports; it is empty
        /// before and after.
        /// </summary>
        protected string expimpfilepath = string.Empty;
        #endregion

        #region Constructor
        public frmmain()
        {
            InitializeComponent();

            // execinitvmconfig must come first: execinitform reads vmass for the title, and
            // execdeserializeform needs vmopt and vmfrm.
            execinitvmconfig();
            execinitform();
            // Only the form and panel sizes are restored here. The user control state waits for
            // execdeserializeuc, after the site view models exist.
            execdeserializeform();

            // IsLoading stays true across the background phase and the UI-thread continuation, and
            // is cleared only after SetLayout at the end of that continuation.
            IsLoading = true;
            // The site view models are built off the UI thread. That task only creates objects and
            // subscribes handlers, so it touches no controls.
            Task.Factory.StartNew(() =>
            {
                execinitvmsites();
            })
            .ContinueWith((parent) =>
            {
                // This continuation runs on the synchronization context that was current when the
                // constructor ran, so every control access below happens on the UI thread.
                // ContinueWith without options runs whether the first task finished or threw. If
                // the first task threw, execinittooltip skips any null site model, so that site's
                // tooltips stay unset.
                execinittooltip();
                // execinituc must run before execdeserializeuc, because the user controls restore
                // their state through the view models handed to them here.
                execinituc();
                execdeserializeuc();
                // execversioncheck needs vmfw, which exists only after execinitvmsites, so it has
                // to run in the continuation rather than in the constructor body.
                execversioncheck();
                // SetLayout runs last, after every control is wired, so the header styling from
                // vmopt is applied once at the end.
                SetLayout();

                IsLoading = false;
            },
            TaskScheduler.FromCurrentSynchronizationContext());
        }
        #endregion

        #region Protected Method
        /// <summary>
        /// Applies vmopt's header font, fore color and back color to 21 header labels, and gives
        /// each label's neighbouring picture box the same back color. The pairs follow one rule,
        /// labelN with pictureBox(N+1). They come in site groups of three, and execinittooltip
        /// gives the same picture boxes their category, filter and list tooltips; for example
        /// pictureBox2 to pictureBox4 carry vmaj's tooltips. pictureBox1 is not styled here. When
        /// vmopt is null, nothing is changed and the designer values remain.
        /// </summary>
        protected void SetLayout()
        {
            if (vmopt != null)
            {
                label1.Font = vmopt.HeaderFont;
                label1.ForeColor = vmopt.HeaderForeColor;
                label1.BackColor = vmopt.HeaderBackColor;
                pictureBox2.BackColor = vmopt.HeaderBackColor;

                label2.Font = vmopt.HeaderFont;
                label2.ForeColor = vmopt.HeaderForeColor;
                label2.BackColor = vmopt.HeaderBackColor;
                pictureBox3.BackColor = vmopt.HeaderBackColor;

                label3.Font = vmopt.HeaderFont;
                label3.ForeColor = vmopt.HeaderForeColor;
                label3.BackColor = vmopt.HeaderBackColor;
                pictureBox4.BackColor = vmopt.HeaderBackColor;


                label4.Font = vmopt.HeaderFont;
                label4.ForeColor = vmopt.HeaderForeColor;
                label4.BackColor = vmopt.HeaderBackColor;
                pictureBox5.BackColor = vmopt.HeaderBackColor;

                label5.Font = vmopt.HeaderFont;
                label5.ForeColor = vmopt.HeaderForeColor;
                label5.BackColor = vmopt.HeaderBackColor;
                pictureBox6.BackColor = vmopt.HeaderBackColor;

                label6.Font = vmopt.HeaderFont;
                label6.ForeColor = vmopt.HeaderForeColor;
                label6.BackColor = vmopt.HeaderBackColor;
                pictureBox7.BackColor = vmopt.HeaderBackColor;

                label13.Font = vmopt.HeaderFont;
                label13.ForeColor = vmopt.HeaderForeColor;
                label13.BackColor = vmopt.HeaderBackColor;
                pictureBox14.BackColor = vmopt.HeaderBackColor;

                label14.Font = vmopt.HeaderFont;
                label14.ForeColor = vmopt.HeaderForeColor;
                label14.BackColor = vmopt.HeaderBackColor;
                pictureBox15.BackColor = vmopt.HeaderBackColor;

                label15.Font = vmopt.HeaderFont;
                label15.ForeColor = vmopt.HeaderForeColor;
                label15.BackColor = vmopt.HeaderBackColor;
                pictureBox16.BackColor = vmopt.HeaderBackColor;

                label7.Font = vmopt.HeaderFont;
                label7.ForeColor = vmopt.HeaderForeColor;
                label7.BackColor = vmopt.HeaderBackColor;
                pictureBox8.BackColor = vmopt.HeaderBackColor;

                label8.Font = vmopt.HeaderFont;
                label8.ForeColor = vmopt.HeaderForeColor;
                label8.BackColor = vmopt.HeaderBackColor;
                pictureBox9.BackColor = vmopt.HeaderBackColor;

                label9.Font = vmopt.HeaderFont;
                label9.ForeColor = vmopt.HeaderForeColor;
                label9.BackColor = vmopt.HeaderBackColor;
                pictureBox10.BackColor = vmopt.HeaderBackColor;

                label16.Font = vmopt.HeaderFont;
                label16.ForeColor = vmopt.HeaderForeColor;
                label16.BackColor = vmopt.HeaderBackColor;
                pictureBox17.BackColor = vmopt.HeaderBackColor;

                label17.Font = vmopt.HeaderFont;
                label17.ForeColor = vmopt.HeaderForeColor;
                label17.BackColor = vmopt.HeaderBackColor;
                pictureBox18.BackColor = vmopt.HeaderBackColor;

                label18.Font = vmopt.HeaderFont;
                label18.ForeColor = vmopt.HeaderForeColor;
                label18.BackColor = vmopt.HeaderBackColor;
                pictureBox19.BackColor = vmopt.HeaderBackColor;

                label10.Font = vmopt.HeaderFont;
                label10.ForeColor = vmopt.HeaderForeColor;
                label10.BackColor = vmopt.HeaderBackColor;
                pictureBox11.BackColor = vmopt.HeaderBackColor;

                label11.Font = vmopt.HeaderFont;
                label11.ForeColor = vmopt.HeaderForeColor;
                label11.BackColor = vmopt.HeaderBackColor;
                pictureBox12.BackColor = vmopt.HeaderBackColor;

                label12.Font = vmopt.HeaderFont;
                label12.ForeColor = vmopt.HeaderForeColor;
                label12.BackColor = vmopt.HeaderBackColor;
                pictureBox13.BackColor = vmopt.HeaderBackColor;

                label19.Font = vmopt.HeaderFont;
                label19.ForeColor = vmopt.HeaderForeColor;
                label19.BackColor = vmopt.HeaderBackColor;
                pictureBox20.BackColor = vmopt.HeaderBackColor;

                label20.Font = vmopt.HeaderFont;
                label20.ForeColor = vmopt.HeaderForeColor;
                label20.BackColor = vmopt.HeaderBackColor;
                pictureBox21.BackColor = vmopt.HeaderBackColor;

                label21.Font = vmopt.HeaderFont;
                label21.ForeColor = vmopt.HeaderForeColor;
                label21.BackColor = vmopt.HeaderBackColor;
                pictureBox22.BackColor = vmopt.HeaderBackColor;
            }
        }

        /// <summary>
        /// Copies the current window state, sizes and tab index into vmfrm, lets each keyword,
        /// filter and list control write its own state into vmfrm, then persists everything with
        /// one SaveConfig. When vmopt or vmfrm is null, or window-state saving is off, nothing is
        /// written or saved at all.
        /// </summary>
        protected void execserialize()
        {
            if (vmopt == null || vmfrm == null)
            {
                return;
            }

            if (!vmopt.IsWindowStateSave)
            {
                return;
            }

            vmfrm.WindowState = WindowState;
            // The stored size comes from frmsize, not from the form's current Size.
            vmfrm.FormSize = frmsize;

            // Each value here has a matching assignment in execdeserializeform, so a panel added
            // to one method must be added to the other too.
            vmfrm.SiteTabControlSelectedIndex = tabControl1.SelectedIndex;
            vmfrm.SiteTabPanelSize = panel1.Size;
            vmfrm.LogPanelSize = panel39.Size;

            // Each site has an outer panel and a filter panel; the pairs go AmazonJp, Yahoo, Yahoo
            // auction, Rakuten, Rakuten auction, favorites, history.
            vmfrm.AmazonJpPanelSize = panel4.Size;
            vmfrm.AmazonJpFilterPanelSize = panel5.Size;

            vmfrm.YahooPanelSize = panel8.Size;
            vmfrm.YahooFilterPanelSize = panel11.Size;

            vmfrm.YahooAuctionPanelSize = panel32.Size;
            vmfrm.YahooAuctionFilterPanelSize = panel35.Size;

            vmfrm.RakutenPanelSize = panel15.Size;
            vmfrm.RakutenFilterPanelSize = panel18.Size;

            vmfrm.RakutenAuctionPanelSize = panel40.Size;
            vmfrm.RakutenAuctionFilterPanelSize = panel43.Size;

            vmfrm.FavoritePanelSize = panel25.Size;
            vmfrm.FavoriteFilterPanelSize = panel28.Size;

            vmfrm.HistoryPanelSize = panel47.Size;
            vmfrm.HistoryFilterPanelSize = panel50.Size;

            // The filters and lists are serialized in the order 1, 2, 5, 3, 6, 4, 7.
            // execdeserializeuc uses the same order.
            ucsearchkeyword1.ExecSerialize(vmopt, vmfrm);

            // The numeric suffixes map to sites as wired in execinituc: 1 AmazonJp, 2 Yahoo, 5
            // Yahoo auction, 3 Rakuten, 6 Rakuten auction, 4 favorites, 7 history. So this
            // sequence walks the sites in the same order as the panel sizes above.
            ucsearchfilter1.ExecSerialize(vmopt, vmfrm);
            ucsearchfilter2.ExecSerialize(vmopt, vmfrm);
            ucsearchfilter5.ExecSerialize(vmopt, vmfrm);
            ucsearchfilter3.ExecSerialize(vmopt, vmfrm);
            ucsearchfilter6.ExecSerialize(vmopt, vmfrm);
            ucsearchfilter4.ExecSerialize(vmopt, vmfrm);
            ucsearchfilter7.ExecSerialize(vmopt, vmfrm);

            ucsearchlist1.ExecSerialize(vmopt, vmfrm);
            ucsearchlist2.ExecSerialize(vmopt, vmfrm);
            ucsearchlist5.ExecSerialize(vmopt, vmfrm);
            ucsearchlist3.ExecSerialize(vmopt, vmfrm);
            ucsearchlist6.ExecSerialize(vmopt, vmfrm);
            ucsearchlist4.ExecSerialize(vmopt, vmfrm);
            ucsearchlist7.ExecSerialize(vmopt, vmfrm);

            // SaveConfig comes after every control has written into vmfrm, so one save captures
            // the whole state; calling it earlier would persist a partial state.
            vmfrm.SaveConfig();
        }

        /// <summary>
        /// Restores only the form and its panels from vmfrm, under the same two guards as
        /// execserialize. Both the null checks and the option flag must pass, or the designer sizes
        /// stay in place.
        /// </summary>
        protected void execdeserializeform()
        {
            if (vmopt == null || vmfrm == null)
            {
                return;
            }

            if (!vmopt.IsWindowStateSave)
            {
                return;
            }

            // WindowState is restored before Size, in the same order execserialize reads them.
            WindowState = vmfrm.WindowState;
            Size = vmfrm.FormSize;

            // The saved tab index is applied as stored, with no range check here.
            tabControl1.SelectedIndex = vmfrm.SiteTabControlSelectedIndex;
            panel1.Size = vmfrm.SiteTabPanelSize;
            panel39.Size = vmfrm.LogPanelSize;

            panel4.Size = vmfrm.AmazonJpPanelSize;
            panel5.Size = vmfrm.AmazonJpFilterPanelSize;

            panel8.Size = vmfrm.YahooPanelSize;
            panel11.Size = vmfrm.YahooFilterPanelSize;

            panel32.Size = vmfrm.YahooAuctionPanelSize;
            panel35.Size = vmfrm.YahooAuctionFilterPanelSize;

            panel15.Size = vmfrm.RakutenPanelSize;
            panel18.Size = vmfrm.RakutenFilterPanelSize;

            panel40.Size = vmfrm.RakutenAuctionPanelSize;
            panel43.Size = vmfrm.RakutenAuctionFilterPanelSize;

            panel25.Size = vmfrm.FavoritePanelSize;
            panel28.Size = vmfrm.FavoriteFilterPanelSize;

            panel47.Size =vmfrm.HistoryPanelSize;
            panel50.Size =vmfrm.HistoryFilterPanelSize;
        }

        /// <summary>
        /// Lets the keyword, filter and list controls read their saved state back from vmfrm. The
        /// constructor calls this after execinituc, because each control restores through the view
        /// models it was given there. The guards match execserialize, so when saving is off no
        /// saved control state is read.
        /// </summary>
        protected void execdeserializeuc()
        {
            if (vmopt == null || vmfrm == null)
            {
                return;
            }

            if (!vmopt.IsWindowStateSave)
            {
                return;
            }


            ucsearchkeyword1.ExecDeserialize(vmopt, vmfrm);

            ucsearchfilter1.ExecDeserialize(vmopt, vmfrm);
            ucsearchfilter2.ExecDeserialize(vmopt, vmfrm);
            ucsearchfilter5.ExecDeserialize(vmopt, vmfrm);
            ucsearchfilter3.ExecDeserialize(vmopt, vmfrm);
            ucsearchfilter6.ExecDeserialize(vmopt, vmfrm);
            ucsearchfilter4.ExecDeserialize(vmopt, vmfrm);
            ucsearchfilter7.ExecDeserialize(vmopt, vmfrm);

            ucsearchlist1.ExecDeserialize(vmopt, vmfrm);
            ucsearchlist2.ExecDeserialize(vmopt, vmfrm);
            ucsearchlist5.ExecDeserialize(vmopt, vmfrm);
            ucsearchlist3.ExecDeserialize(vmopt, vmfrm);
            ucsearchlist6.ExecDeserialize(vmopt, vmfrm);
            ucsearchlist4.ExecDeserialize(vmopt, vmfrm);
            ucsearchlist7.ExecDeserialize(vmopt, vmfrm);
        }

        /// <summary>
        /// The window icon is always set from the embedded resources. The title is set only when
        /// vmass exists, which is why execinitvmconfig must run first.
        /// </summary>
        protected void execinitform()
        {
            this.Icon = ralvenix.forwin.view.win.Properties.Resources.favicon;

            if (this.vmass != null)
            {
                this.Text = vmass.AssemblyTitle;
            }
        }

        /// <summary>
        /// Creates the three config-side view models that the rest of startup reads: vmfrm for
        /// window state, vmopt for options and vmass for assembly data.
        /// </summary>
        protected void execinitvmconfig()
        {
            vmfrm = new viewmodel.config.vmfrmstate();
            vmopt = new viewmodel.config.vmoption();
            vmass = new viewmodel.assembly.vmassembly();

            // vmfrm and vmopt are hooked to the same four handlers, so any state those handlers
            // keep is shared between both config objects. An export that runs both objects, as
            // execexport does, can reach each handler from either source.
            vmfrm.ExportConfigBefore += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ExportConfigBefore);
            vmfrm.ExportConfigAfter += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ExportConfigAfter);

            vmfrm.ImportConfigBefore += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ImportConfigBefore);
            vmfrm.ImportConfigAfter += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ImportConfigAfter);

            vmopt.ExportConfigBefore += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ExportConfigBefore);
            vmopt.ExportConfigAfter += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ExportConfigAfter);

            vmopt.ImportConfigBefore += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ImportConfigBefore);
            vmopt.ImportConfigAfter += new viewmodel.config.vmconfig.ConfigEventHandler(vm_ImportConfigAfter);
        }

        /// <summary>
        /// Runs on the background task started in the constructor. It creates eight site view
        /// models and subscribes the form's handlers to their events.
        /// </summary>
        protected void execinitvmsites()
        {
            vmaj = new viewmodel.sites.vmamazonjp();
            vmy = new viewmodel.sites.vmyahoo();
            vmya = new viewmodel.sites.vmyahooauction();
            vmr = new viewmodel.sites.vmrakuten();
            vmra = new viewmodel.sites.vmrakutenauction();
            vmfav = new viewmodel.sites.vmfavorite();
            vmhis = new viewmodel.sites.vmhistory();
            vmfw = new viewmodel.sites.vmforwin();

            // The five shopping-site models share one set of get and remove handlers.
            vmaj.GetItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_GetItemBefore);
            vmaj.GetItemAfter += new viewmodel.sites.vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);

            vmaj.RemoveItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemBefore);
            vmaj.RemoveItemAfter += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemAfter);

            vmy.GetItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_GetItemBefore);
            vmy.GetItemAfter += new viewmodel.sites.vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);

            vmy.RemoveItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemBefore);
            vmy.RemoveItemAfter += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemAfter);

            vmya.GetItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_GetItemBefore);
            vmya.GetItemAfter += new viewmodel.sites.vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);

            vmya.RemoveItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemBefore);
            vmya.RemoveItemAfter += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemAfter);

            vmr.GetItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_GetItemBefore);
            vmr.GetItemAfter += new viewmodel.sites.vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);

            vmr.RemoveItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemBefore);
            vmr.RemoveItemAfter += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemAfter);

            vmra.GetItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_GetItemBefore);
            vmra.GetItemAfter += new viewmodel.sites.vmsites.GetItemEventHandlerAfter(vm_GetItemAfter);

            vmra.RemoveItemBefore += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemBefore);
            vmra.RemoveItemAfter += new viewmodel.sites.vmsites.GetEventHandler(vm_RemoveItemAfter);

            // Favorites and history have their own add and remove events and handlers. vmfw gets
            // no handlers; it is read later only for the keyword tooltip and the version check.
            vmfav.AddFavoriteBefore += new viewmodel.sites.vmsites.AddEventHandler(vmfav_AddFavoriteBefore);
            vmfav.AddFavoriteAfter += new viewmodel.sites.vmsites.AddEventHandler(vmfav_AddFavoriteAfter);

            vmfav.RemoveFavoriteBefore += new viewmodel.sites.vmsites.RemoveEventHandler(vmfav_RemoveFavoriteBefore);
            vmfav.RemoveFavoriteAfter += new viewmodel.sites.vmsites.RemoveEventHandler(vmfav_RemoveFavoriteAfter);

            vmhis.AddHistoryBefore += new viewmodel.sites.vmsites.AddEventHandler(vmhis_AddHistoryBefore);
            vmhis.AddHistoryAfter += new viewmodel.sites.vmsites.AddEventHandler(vmhis_AddHistoryAfter);

            vmhis.RemoveHistoryBefore += new viewmodel.sites.vmsites.RemoveEventHandler(vmhis_RemoveHistoryBefore);
            vmhis.RemoveHistoryAfter += new viewmodel.sites.vmsites.RemoveEventHandler(vmhis_RemoveHistoryAfter);
        }

        /// <summary>
        /// Wires every user control to its view models. Each site tab gets a category, filter,
        /// sort, count and list control plus two page controls, all bound to the same site model
        /// and to vmopt; the category controls also share imageList1. This must run before
        /// execdeserializeuc, and it assumes the site models already exist.
        /// </summary>
        protected void execinituc()
        {
            // The log control's VM property is set once for each of the seven site models; what it
            // keeps from each assignment is decided by its VM setter.
            ucsearchlog1.VM =  vmaj;
            ucsearchlog1.VM =  vmy;
            ucsearchlog1.VM =  vmya;
            ucsearchlog1.VM =  vmr;
            ucsearchlog1.VM =  vmra;
            ucsearchlog1.VM = vmfav;
            ucsearchlog1.VM =  vmhis;

            ucsearchcategory1.VMOpt = vmopt;
            ucsearchcategory1.VM = vmaj;
            ucsearchcategory1.ImageList = imageList1;

            ucsearchfilter1.VMOpt = vmopt;
            ucsearchfilter1.VM = vmaj;

            ucsearchsort1.VMOpt = vmopt;
            ucsearchsort1.VM = vmaj;

            ucsearchcount1.VMOpt = vmopt;
            ucsearchcount1.VM = vmaj;

            ucsearchpage1.VMOpt = vmopt;
            ucsearchpage7.VMOpt = vmopt;
            // Each site has two paging controls bound to the same model: 1 and 7 for AmazonJp, 2
            // and 8 for Yahoo, 5 and 11 for Yahoo auction, 3 and 9 for Rakuten, 6 and 12 for
            // Rakuten auction, 4 and 10 for favorites, 13 and 14 for history.
            ucsearchpage1.VM = vmaj;
            ucsearchpage7.VM = vmaj;

            ucsearchlist1.VMOpt = vmopt;
            ucsearchlist1.VM = vmaj;
            // The five shopping-site lists also receive vmfav. The favorites list (4) and the
            // history list (7) are not given one.
            ucsearchlist1.VMFav = vmfav;

            ucsearchcategory2.VMOpt = vmopt;
            ucsearchcategory2.VM = vmy;
            ucsearchcategory2.ImageList = imageList1;

            ucsearchfilter2.VMOpt = vmopt;
            ucsearchfilter2.VM = vmy;

            ucsearchsort2.VMOpt = vmopt;
            ucsearchsort2.VM = vmy;

            ucsearchcount2.VMOpt = vmopt;
            ucsearchcount2.VM = vmy;

            ucsearchpage2.VMOpt = vmopt;
            ucsearchpage8.VMOpt = vmopt;
            ucsearchpage2.VM = vmy;
            ucsearchpage8.VM = vmy;

            ucsearchlist2.VMOpt = vmopt;
            ucsearchlist2.VM = vmy;
            ucsearchlist2.VMFav = vmfav;

            ucsearchcategory5.VMOpt = vmopt;
            ucsearchcategory5.VM = vmya;
            ucsearchcategory5.ImageList = imageList1;

            ucsearchfilter5.VMOpt = vmopt;
            ucsearchfilter5.VM = vmya;

            ucsearchsort5.VMOpt = vmopt;
            ucsearchsort5.VM = vmya;

            ucsearchcount5.VMOpt = vmopt;
            ucsearchcount5.VM = vmya;

            ucsearchpage5.VMOpt = vmopt;
            ucsearchpage11.VMOpt = vmopt;
            ucsearchpage5.VM = vmya;
            ucsearchpage11.VM = vmya;

            ucsearchlist5.VMOpt = vmopt;
            ucsearchlist5.VM = vmya;
            ucsearchlist5.VMFav = vmfav;

            ucsearchcategory3.VMOpt = vmopt;
            ucsearchcategory3.VM = vmr;
            ucsearchcategory3.ImageList = imageList1;

            ucsearchfilter3.VMOpt = vmopt;
            ucsearchfilter3.VM = vmr;

            ucsearchsort3.VMOpt = vmopt;
            ucsearchsort3.VM = vmr;

            ucsearchcount3.VMOpt = vmopt;
            ucsearchcount3.VM = vmr;

            ucsearchpage3.VMOpt = vmopt;
            ucsearchpage9.VMOpt = vmopt;
            ucsearchpage3.VM = vmr;
            ucsearchpage9.VM = vmr;

            ucsearchlist3.VMOpt = vmopt;
            ucsearchlist3.VM = vmr;
            ucsearchlist3.VMFav = vmfav;

            ucsearchcategory6.VMOpt = vmopt;
            ucsearchcategory6.VM = vmra;
            ucsearchcategory6.ImageList = imageList1;

            ucsearchfilter6.VMOpt = vmopt;
            ucsearchfilter6.VM = vmra;

            ucsearchsort6.VMOpt = vmopt;
            ucsearchsort6.VM = vmra;

            ucsearchcount6.VMOpt = vmopt;
            ucsearchcount6.VM = vmra;

            ucsearchpage6.VMOpt = vmopt;
            ucsearchpage12.VMOpt = vmopt;
            ucsearchpage6.VM = vmra;
            ucsearchpage12.VM = vmra;

            ucsearchlist6.VMOpt = vmopt;
            ucsearchlist6.VM = vmra;
            ucsearchlist6.VMFav = vmfav;

            ucsearchcategory4.VMOpt = vmopt;
            ucsearchcategory4.VM = vmfav;
            ucsearchcategory4.ImageList = imageList1;

            ucsearchfilter4.VMOpt = vmopt;
            ucsearchfilter4.VM = vmfav;

            ucsearchsort4.VMOpt = vmopt;
            ucsearchsort4.VM = vmfav;

            ucsearchcount4.VMOpt = vmopt;
            ucsearchcount4.VM = vmfav;

            ucsearchpage4.VMOpt = vmopt;
            ucsearchpage10.VMOpt = vmopt;
            ucsearchpage4.VM = vmfav;
            ucsearchpage10.VM = vmfav;

            ucsearchlist4.VMOpt = vmopt;
            ucsearchlist4.VM = vmfav;

            ucsearchcategory7.VMOpt = vmopt;
            ucsearchcategory7.VM = vmhis;
            ucsearchcategory7.ImageList = imageList1;

            ucsearchfilter7.VMOpt = vmopt;
            ucsearchfilter7.VM = vmhis;

            ucsearchsort7.VMOpt = vmopt;
            ucsearchsort7.VM = vmhis;

            ucsearchcount7.VMOpt = vmopt;
            ucsearchcount7.VM = vmhis;

            ucsearchpage13.VMOpt = vmopt;
            ucsearchpage14.VMOpt = vmopt;
            ucsearchpage13.VM = vmhis;
            ucsearchpage14.VM = vmhis;

            ucsearchlist7.VMOpt = vmopt;
            ucsearchlist7.VM = vmhis;

            // The keyword control is given all seven site models in turn, the same way as the log
            // control. execsearchall relies on this control to search across sites.
            ucsearchkeyword1.VM = vmaj;
            ucsearchkeyword1.VM = vmy;
            ucsearchkeyword1.VM = vmya;
            ucsearchkeyword1.VM = vmr;
            ucsearchkeyword1.VM = vmra;
            ucsearchkeyword1.VM = vmfav;
            ucsearchkeyword1.VM = vmhis;
            ucsearchkeyword1.VMOpt = vmopt;
        }

        /// <summary>
        /// Each site's three header picture boxes get that site's category, filter and list tooltip
        /// texts. A null site model leaves its boxes without tooltips, so this method still works
        /// when site creation failed.
        /// </summary>
        protected void execinittooltip()
        {
            if (vmaj != null)
            {
                toolTip1.SetToolTip(this.pictureBox2, vmaj.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox3, vmaj.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox4, vmaj.TooltipList);
            }

            if (vmy != null)
            {
                toolTip1.SetToolTip(this.pictureBox5, vmy.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox6, vmy.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox7, vmy.TooltipList);
            }

            if (vmya != null)
            {
                toolTip1.SetToolTip(this.pictureBox14, vmya.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox15, vmya.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox16, vmya.TooltipList);
            }

            if (vmr != null)
            {
                toolTip1.SetToolTip(this.pictureBox8, vmr.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox9, vmr.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox10, vmr.TooltipList);
            }

            if (vmra != null)
            {
                toolTip1.SetToolTip(this.pictureBox17, vmra.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox18, vmra.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox19, vmra.TooltipList);
            }

            if (vmfav != null)
            {
                toolTip1.SetToolTip(this.pictureBox11, vmfav.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox12, vmfav.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox13, vmfav.TooltipList);
            }

            if (vmhis != null)
            {
                toolTip1.SetToolTip(this.pictureBox20, vmhis.TooltipCategory);
                toolTip1.SetToolTip(this.pictureBox21, vmhis.TooltipFilter);
                toolTip1.SetToolTip(this.pictureBox22, vmhis.TooltipList);
            }

            if (vmfw != null)
            {
                // pictureBox1 carries only the keyword tooltip from vmfw and is not part of the
                // header styling in SetLayout.
                toolTip1.SetToolTip(this.pictureBox1, vmfw.TooltipKeyword);
            }
        }

        /// <summary>
        /// Delegates the search to the keyword control, which holds every site model, and does not
        /// change the selected tab.
        /// </summary>
        protected void execsearchall(string keyword)
        {
            ucsearchkeyword1.ExecSearch(keyword);
        }

        /// <summary>
        /// Each single-site search first brings that site's tab to the front, then starts the
        /// search through the site's filter control.
        /// </summary>
        protected void execsearchamazonjp(string keyword)
        {
            tabControl1.SelectedTab = tabPage1;
            ucsearchfilter1.ExecSearch(keyword);
        }

        protected void execsearchyahoo(string keyword)
        {
            tabControl1.SelectedTab = tabPage2;
            ucsearchfilter2.ExecSearch(keyword);
        }

        protected void execsearchyahooauction(string keyword)
        {
            tabControl1.SelectedTab = tabPage5;
            ucsearchfilter5.ExecSearch(keyword);
        }

        protected void execsearchrakuten(string keyword)
        {
            tabControl1.SelectedTab = tabPage3;
            ucsearchfilter3.ExecSearch(keyword);
        }

        protected void execsearchrakutenauction(string keyword)
        {
            tabControl1.SelectedTab = tabPage6;
            ucsearchfilter6.ExecSearch(keyword);
        }

        protected void execsearchfavorite(string keyword)
        {
            // isexecsearch is true only during the tab switch, so any handler that runs
            // synchronously on the selection change sees it set. It is cleared again before the
            // search itself starts.
            isexecsearch = true;
            tabControl1.SelectedTab = tabPage4;
            isexecsearch = false;
            ucsearchfilter4.ExecSearch(keyword);
        }

        protected void execsearchhistory(string keyword)
        {
            // Same flag pattern as execsearchfavorite; only these two searches set it.
            isexecsearch = true;
            tabControl1.SelectedTab = tabPage7;
            isexecsearch = false;
            ucsearchfilter7.ExecSearch(keyword);
        }

        /// <summary>
        /// Shows a status-bar notice when vmfw reports a version newer than the running assembly.
        /// It does nothing if any of the three models is missing or version checking is off.
        /// Otherwise the notice is cleared, or set when a newer version is found.
        /// </summary>
        protected void execversioncheck()
        {
            if (vmopt == null || vmfw == null || vmass ==null)
            {
                return;
            }

            if (!vmopt.IsVersionCheck)
            {
                return;
            }

            string newver = vmfw.Version;
            bool isver = false;

            // An empty or null version from vmfw, or one that Version cannot parse, means no
            // notice is shown.
            Version vnew;
            if (Version.TryParse(newver, out vnew))
            {
                Version vver = new Version(vmass.AssemblyVersion);

                if (vnew.CompareTo(vver) > 0)
                {
                    isver = true;
                }
            }

            if (isver)
            {
                versionCheckToolStripStatusLabel1.Text = "最新版バージョン" + newver + "がリリースされています。ここカーソルを合わせると詳細が表示されます。";
                versionCheckToolStripStatusLabel1.ToolTipText = "バージョン：" + newver + Environment.NewLine + vmfw.VersionUpText;
            }
            else
            {
                // Clearing both texts when no newer version is found removes any notice left from
                // an earlier call.
                versionCheckToolStripStatusLabel1.Text = string.Empty;
                versionCheckToolStripStatusLabel1.ToolTipText = string.Empty;
            }
        }

        protected void execclose()
        {
            // Close goes through the normal form closing sequence.
            this.Close();
        }

        /// <summary>
        /// Exports vmfrm and then vmopt to a file the user picks, after an OK/Cancel confirmation.
        /// Cancelling either the confirmation or the file dialog returns before any export.
        /// </summary>
        protected void execexport()
        {
            DialogResult confirmResult = MessageBox.Show(
                  "オプションの全設定とウィンドウのサイズなどをファイルに保存（エクスポート）します。",
                  "確認",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Information);

            if (confirmResult != DialogResult.OK)
            {
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileOk += new CancelEventHandler(sfd_FileOk);

            sfd.AddExtension = true;
            // CheckFileExists is false, so a new file name is accepted. OverwritePrompt is false,
            // so picking an existing file gives no overwrite question here; sfd_FileOk is attached
            // for the dialog's OK check.
            sfd.CheckFileExists = false;
            sfd.CheckPathExists = true;
            sfd.CreatePrompt = false;
            sfd.DefaultExt = ".xml";
            sfd.DereferenceLinks = false;
            sfd.Filter = "設定ファイル(*.xml)|*.xml";
            sfd.OverwritePrompt = false;
            sfd.Title = "エクスポートファイルを選択してください。";

            DialogResult dialogResult = sfd.ShowDialog();
            sfd.Dispose();

            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            // The chosen path is stored in the field before either export runs and stays there
            // until the end of the method.
            expimpfilepath = sfd.FileName;

            bool blnresult = true;
            string strmsg = string.Empty;

            // A failure in one export does not stop the other. Each failure adds that object's Msg
            // to strmsg with no separator. For example, if vmfrm fails and vmopt succeeds, the
            // warning carries only vmfrm.Msg.
            if (vmfrm != null)
            {
                vmfrm.ExportConfig();

                if (!vmfrm.IsSuccess)
                {
                    blnresult = false;
                    strmsg += vmfrm.Msg;
                }
            }

            if (vmopt != null)
            {
                vmopt.ExportConfig();

                if (!vmopt.IsSuccess)
                {
                    blnresult = false;
                    strmsg += vmopt.Msg;
                }
            }

            // Success is reported whenever no export failed, which also holds when both vmfrm and
            // vmopt are null and nothing was exported.
            if (blnresult)
            {
                MessageBox.Show(
                  "設定のエクスポートが終了しました。" + Environment.NewLine + expimpfilepath,
                  "確認",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(
                  "設定のエクスポートが失敗しました。" + Environment.NewLine + expimpfilepath + Environment.NewLine + strmsg ,
                  "確認",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
            }

            expimpfilepath = string.Empty;
        }
        #endregion

    }
}
