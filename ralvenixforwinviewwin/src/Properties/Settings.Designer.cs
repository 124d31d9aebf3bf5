//------------------------------------------------------------------------------
// Typed user settings of the program: window layout, list column widths, filter inputs and
// options, read and written through mdlfrmstate and mdloption.
//------------------------------------------------------------------------------

namespace ralvenix.forwin.view.win.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState frmmain_windowstate {
            get { return ((global::System.Windows.Forms.FormWindowState)(this["frmmain_windowstate"])); }
            set { this["frmmain_windowstate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024, 740")]
        public global::System.Drawing.Size frmmain_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_size"])); }
            set { this["frmmain_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640, 600")]
        public global::System.Drawing.Size frmmain_panel1_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_size"])); }
            set { this["frmmain_panel1_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1008, 80")]
        public global::System.Drawing.Size frmmain_panel39_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel39_size"])); }
            set { this["frmmain_panel39_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int frmmain_tabControl1_SelectedIndex {
            get { return ((int)(this["frmmain_tabControl1_SelectedIndex"])); }
            set { this["frmmain_tabControl1_SelectedIndex"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel4_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel4_size"])); }
            set { this["frmmain_panel1_panel4_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel4_panel5_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel4_panel5_size"])); }
            set { this["frmmain_panel1_panel4_panel5_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel8_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel8_size"])); }
            set { this["frmmain_panel1_panel8_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel8_panel11_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel8_panel11_size"])); }
            set { this["frmmain_panel1_panel8_panel11_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel32_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel32_size"])); }
            set { this["frmmain_panel1_panel32_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel32_panel35_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel32_panel35_size"])); }
            set { this["frmmain_panel1_panel32_panel35_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel15_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel15_size"])); }
            set { this["frmmain_panel1_panel15_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel15_panel18_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel15_panel18_size"])); }
            set { this["frmmain_panel1_panel15_panel18_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel40_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel40_size"])); }
            set { this["frmmain_panel1_panel40_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel40_panel43_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel40_panel43_size"])); }
            set { this["frmmain_panel1_panel40_panel43_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel25_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel25_size"])); }
            set { this["frmmain_panel1_panel25_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel25_panel28_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel25_panel28_size"])); }
            set { this["frmmain_panel1_panel25_panel28_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 560")]
        public global::System.Drawing.Size frmmain_panel1_panel47_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel47_size"])); }
            set { this["frmmain_panel1_panel47_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200, 300")]
        public global::System.Drawing.Size frmmain_panel1_panel47_panel50_size {
            get { return ((global::System.Drawing.Size)(this["frmmain_panel1_panel47_panel50_size"])); }
            set { this["frmmain_panel1_panel47_panel50_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int frmmain_ucsearchlist1_Column1_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column1_width"])); }
            set { this["frmmain_ucsearchlist1_Column1_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int frmmain_ucsearchlist1_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column2_width"])); }
            set { this["frmmain_ucsearchlist1_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist1_Column3_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column3_width"])); }
            set { this["frmmain_ucsearchlist1_Column3_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist1_Column4_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column4_width"])); }
            set { this["frmmain_ucsearchlist1_Column4_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist1_Column5_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column5_width"])); }
            set { this["frmmain_ucsearchlist1_Column5_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist1_Column6_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column6_width"])); }
            set { this["frmmain_ucsearchlist1_Column6_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist1_Column7_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column7_width"])); }
            set { this["frmmain_ucsearchlist1_Column7_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist1_Column12_width {
            get { return ((int)(this["frmmain_ucsearchlist1_Column12_width"])); }
            set { this["frmmain_ucsearchlist1_Column12_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int frmmain_ucsearchlist2_Column1_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column1_width"])); }
            set { this["frmmain_ucsearchlist2_Column1_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int frmmain_ucsearchlist2_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column2_width"])); }
            set { this["frmmain_ucsearchlist2_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist2_Column3_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column3_width"])); }
            set { this["frmmain_ucsearchlist2_Column3_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist2_Column4_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column4_width"])); }
            set { this["frmmain_ucsearchlist2_Column4_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist2_Column14_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column14_width"])); }
            set { this["frmmain_ucsearchlist2_Column14_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist2_Column15_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column15_width"])); }
            set { this["frmmain_ucsearchlist2_Column15_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist2_Column16_width {
            get { return ((int)(this["frmmain_ucsearchlist2_Column16_width"])); }
            set { this["frmmain_ucsearchlist2_Column16_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int frmmain_ucsearchlist5_Column1_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column1_width"])); }
            set { this["frmmain_ucsearchlist5_Column1_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int frmmain_ucsearchlist5_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column2_width"])); }
            set { this["frmmain_ucsearchlist5_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column3_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column3_width"])); }
            set { this["frmmain_ucsearchlist5_Column3_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column4_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column4_width"])); }
            set { this["frmmain_ucsearchlist5_Column4_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column17_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column17_width"])); }
            set { this["frmmain_ucsearchlist5_Column17_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column18_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column18_width"])); }
            set { this["frmmain_ucsearchlist5_Column18_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column19_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column19_width"])); }
            set { this["frmmain_ucsearchlist5_Column19_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column20_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column20_width"])); }
            set { this["frmmain_ucsearchlist5_Column20_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column21_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column21_width"])); }
            set { this["frmmain_ucsearchlist5_Column21_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column22_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column22_width"])); }
            set { this["frmmain_ucsearchlist5_Column22_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column23_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column23_width"])); }
            set { this["frmmain_ucsearchlist5_Column23_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column24_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column24_width"])); }
            set { this["frmmain_ucsearchlist5_Column24_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column25_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column25_width"])); }
            set { this["frmmain_ucsearchlist5_Column25_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column26_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column26_width"])); }
            set { this["frmmain_ucsearchlist5_Column26_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column27_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column27_width"])); }
            set { this["frmmain_ucsearchlist5_Column27_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column28_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column28_width"])); }
            set { this["frmmain_ucsearchlist5_Column28_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column29_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column29_width"])); }
            set { this["frmmain_ucsearchlist5_Column29_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column30_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column30_width"])); }
            set { this["frmmain_ucsearchlist5_Column30_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column31_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column31_width"])); }
            set { this["frmmain_ucsearchlist5_Column31_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column32_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column32_width"])); }
            set { this["frmmain_ucsearchlist5_Column32_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column33_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column33_width"])); }
            set { this["frmmain_ucsearchlist5_Column33_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist5_Column34_width {
            get { return ((int)(this["frmmain_ucsearchlist5_Column34_width"])); }
            set { this["frmmain_ucsearchlist5_Column34_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int frmmain_ucsearchlist3_Column1_width {
            get { return ((int)(this["frmmain_ucsearchlist3_Column1_width"])); }
            set { this["frmmain_ucsearchlist3_Column1_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int frmmain_ucsearchlist3_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist3_Column2_width"])); }
            set { this["frmmain_ucsearchlist3_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist3_Column4_width {
            get { return ((int)(this["frmmain_ucsearchlist3_Column4_width"])); }
            set { this["frmmain_ucsearchlist3_Column4_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist3_Column14_width {
            get { return ((int)(this["frmmain_ucsearchlist3_Column14_width"])); }
            set { this["frmmain_ucsearchlist3_Column14_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist3_Column15_width {
            get { return ((int)(this["frmmain_ucsearchlist3_Column15_width"])); }
            set { this["frmmain_ucsearchlist3_Column15_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist3_Column16_width {
            get { return ((int)(this["frmmain_ucsearchlist3_Column16_width"])); }
            set { this["frmmain_ucsearchlist3_Column16_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int frmmain_ucsearchlist6_Column1_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column1_width"])); }
            set { this["frmmain_ucsearchlist6_Column1_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int frmmain_ucsearchlist6_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column2_width"])); }
            set { this["frmmain_ucsearchlist6_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column3_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column3_width"])); }
            set { this["frmmain_ucsearchlist6_Column3_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column4_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column4_width"])); }
            set { this["frmmain_ucsearchlist6_Column4_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column5_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column5_width"])); }
            set { this["frmmain_ucsearchlist6_Column5_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column17_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column17_width"])); }
            set { this["frmmain_ucsearchlist6_Column17_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column18_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column18_width"])); }
            set { this["frmmain_ucsearchlist6_Column18_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column19_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column19_width"])); }
            set { this["frmmain_ucsearchlist6_Column19_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist6_Column35_width {
            get { return ((int)(this["frmmain_ucsearchlist6_Column35_width"])); }
            set { this["frmmain_ucsearchlist6_Column35_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int frmmain_ucsearchlist4_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist4_Column2_width"])); }
            set { this["frmmain_ucsearchlist4_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist4_Column9_width {
            get { return ((int)(this["frmmain_ucsearchlist4_Column9_width"])); }
            set { this["frmmain_ucsearchlist4_Column9_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist4_Column10_width {
            get { return ((int)(this["frmmain_ucsearchlist4_Column10_width"])); }
            set { this["frmmain_ucsearchlist4_Column10_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist4_Column11_width {
            get { return ((int)(this["frmmain_ucsearchlist4_Column11_width"])); }
            set { this["frmmain_ucsearchlist4_Column11_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int frmmain_ucsearchlist7_Column2_width {
            get { return ((int)(this["frmmain_ucsearchlist7_Column2_width"])); }
            set { this["frmmain_ucsearchlist7_Column2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist7_Column36_width {
            get { return ((int)(this["frmmain_ucsearchlist7_Column36_width"])); }
            set { this["frmmain_ucsearchlist7_Column36_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist7_Column10_width {
            get { return ((int)(this["frmmain_ucsearchlist7_Column10_width"])); }
            set { this["frmmain_ucsearchlist7_Column10_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int frmmain_ucsearchlist7_Column11_width {
            get { return ((int)(this["frmmain_ucsearchlist7_Column11_width"])); }
            set { this["frmmain_ucsearchlist7_Column11_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchkeyword1_comboBox1_text {
            get { return ((string)(this["frmmain_ucsearchkeyword1_comboBox1_text"])); }
            set { this["frmmain_ucsearchkeyword1_comboBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection frmmain_ucsearchkeyword1_comboBox1_datasource {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["frmmain_ucsearchkeyword1_comboBox1_datasource"])); }
            set { this["frmmain_ucsearchkeyword1_comboBox1_datasource"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox14_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox14_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox14_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox9_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox9_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox9_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox8_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox8_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox8_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox3_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox3_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox3_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox9_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox9_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox9_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox4_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox4_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox4_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox10_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox10_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox10_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox5_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox5_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox5_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox11_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox11_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox11_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox6_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox6_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox6_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox12_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox12_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox12_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox7_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox7_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox7_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox13_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox13_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox13_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox8_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox8_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox8_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox15_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox15_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox15_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter1_textBox10_text {
            get { return ((string)(this["frmmain_ucsearchfilter1_textBox10_text"])); }
            set { this["frmmain_ucsearchfilter1_textBox10_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter1_checkBox29_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter1_checkBox29_checked"])); }
            set { this["frmmain_ucsearchfilter1_checkBox29_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox4_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox4_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox4_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_comboBox1_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter2_comboBox1_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter2_comboBox1_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox2_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox2_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox2_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter2_numericupdown1_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter2_numericupdown1_value"])); }
            set { this["frmmain_ucsearchfilter2_numericupdown1_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox3_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox3_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox3_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter2_numericupdown2_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter2_numericupdown2_value"])); }
            set { this["frmmain_ucsearchfilter2_numericupdown2_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox6_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox6_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox6_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox2_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox2_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox2_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox16_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox16_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox16_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox11_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox11_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox11_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox17_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox17_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox17_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox12_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox12_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox12_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox18_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox18_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox18_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox13_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox13_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox13_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox19_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox19_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox19_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox14_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox14_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox14_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox20_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox20_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox20_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter2_textBox15_text {
            get { return ((string)(this["frmmain_ucsearchfilter2_textBox15_text"])); }
            set { this["frmmain_ucsearchfilter2_textBox15_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox5_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox5_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox5_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox7_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox7_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox7_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter2_checkBox21_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter2_checkBox21_checked"])); }
            set { this["frmmain_ucsearchfilter2_checkBox21_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter5_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter5_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox4_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox4_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox4_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_comboBox1_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter5_comboBox1_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter5_comboBox1_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox2_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox2_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox2_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter5_numericupdown1_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter5_numericupdown1_value"])); }
            set { this["frmmain_ucsearchfilter5_numericupdown1_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox3_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox3_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox3_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter5_numericupdown2_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter5_numericupdown2_value"])); }
            set { this["frmmain_ucsearchfilter5_numericupdown2_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox33_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox33_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox33_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter5_numericupdown3_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter5_numericupdown3_value"])); }
            set { this["frmmain_ucsearchfilter5_numericupdown3_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox34_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox34_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox34_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter5_numericupdown4_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter5_numericupdown4_value"])); }
            set { this["frmmain_ucsearchfilter5_numericupdown4_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox19_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox19_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox19_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_textBox14_text {
            get { return ((string)(this["frmmain_ucsearchfilter5_textBox14_text"])); }
            set { this["frmmain_ucsearchfilter5_textBox14_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox32_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox32_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox32_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_comboBox2_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter5_comboBox2_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter5_comboBox2_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox36_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox36_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox36_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_comboBox4_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter5_comboBox4_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter5_comboBox4_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox37_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox37_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox37_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_comboBox5_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter5_comboBox5_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter5_comboBox5_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox35_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox35_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox35_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter5_comboBox3_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter5_comboBox3_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter5_comboBox3_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox7_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox7_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox7_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox22_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox22_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox22_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox38_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox38_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox38_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox39_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox39_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox39_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox40_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox40_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox40_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox41_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox41_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox41_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox42_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox42_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox42_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox43_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox43_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox43_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox44_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox44_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox44_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox45_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox45_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox45_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter5_checkBox46_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter5_checkBox46_checked"])); }
            set { this["frmmain_ucsearchfilter5_checkBox46_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter3_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter3_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox4_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox4_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox4_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_comboBox1_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter3_comboBox1_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter3_comboBox1_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox2_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox2_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox2_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter3_numericupdown1_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter3_numericupdown1_value"])); }
            set { this["frmmain_ucsearchfilter3_numericupdown1_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox3_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox3_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox3_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter3_numericupdown2_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter3_numericupdown2_value"])); }
            set { this["frmmain_ucsearchfilter3_numericupdown2_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox6_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox6_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox6_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_textBox2_text {
            get { return ((string)(this["frmmain_ucsearchfilter3_textBox2_text"])); }
            set { this["frmmain_ucsearchfilter3_textBox2_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox23_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox23_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox23_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_textBox16_text {
            get { return ((string)(this["frmmain_ucsearchfilter3_textBox16_text"])); }
            set { this["frmmain_ucsearchfilter3_textBox16_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox24_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox24_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox24_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_comboBox6_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter3_comboBox6_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter3_comboBox6_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox25_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox25_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox25_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_comboBox7_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter3_comboBox7_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter3_comboBox7_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox26_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox26_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox26_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_comboBox8_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter3_comboBox8_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter3_comboBox8_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox30_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox30_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox30_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter3_comboBox9_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter3_comboBox9_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter3_comboBox9_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox5_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox5_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox5_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox7_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox7_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox7_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox27_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox27_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox27_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter3_checkBox22_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter3_checkBox22_checked"])); }
            set { this["frmmain_ucsearchfilter3_checkBox22_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter6_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter6_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter6_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox4_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox4_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox4_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter6_comboBox1_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter6_comboBox1_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter6_comboBox1_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox2_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox2_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox2_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter6_numericupdown1_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter6_numericupdown1_value"])); }
            set { this["frmmain_ucsearchfilter6_numericupdown1_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox3_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox3_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox3_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter6_numericupdown2_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter6_numericupdown2_value"])); }
            set { this["frmmain_ucsearchfilter6_numericupdown2_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox33_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox33_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox33_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter6_numericupdown3_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter6_numericupdown3_value"])); }
            set { this["frmmain_ucsearchfilter6_numericupdown3_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox34_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox34_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox34_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter6_numericupdown4_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter6_numericupdown4_value"])); }
            set { this["frmmain_ucsearchfilter6_numericupdown4_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox23_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox23_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox23_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter6_textBox16_text {
            get { return ((string)(this["frmmain_ucsearchfilter6_textBox16_text"])); }
            set { this["frmmain_ucsearchfilter6_textBox16_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox36_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox36_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox36_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter6_comboBox4_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter6_comboBox4_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter6_comboBox4_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox31_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox31_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox31_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter6_comboBox10_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter6_comboBox10_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter6_comboBox10_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox42_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox42_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox42_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox47_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox47_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox47_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox48_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox48_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox48_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox7_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox7_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox7_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox22_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox22_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox22_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox49_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox49_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox49_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox50_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox50_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox50_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox51_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox51_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox51_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter6_checkBox52_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter6_checkBox52_checked"])); }
            set { this["frmmain_ucsearchfilter6_checkBox52_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter4_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter4_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter4_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter4_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter4_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter4_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter4_checkBox4_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter4_checkBox4_checked"])); }
            set { this["frmmain_ucsearchfilter4_checkBox4_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter4_comboBox1_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter4_comboBox1_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter4_comboBox1_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter4_checkBox14_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter4_checkBox14_checked"])); }
            set { this["frmmain_ucsearchfilter4_checkBox14_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter4_textBox9_text {
            get { return ((string)(this["frmmain_ucsearchfilter4_textBox9_text"])); }
            set { this["frmmain_ucsearchfilter4_textBox9_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter4_checkBox28_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter4_checkBox28_checked"])); }
            set { this["frmmain_ucsearchfilter4_checkBox28_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter4_textBox17_text {
            get { return ((string)(this["frmmain_ucsearchfilter4_textBox17_text"])); }
            set { this["frmmain_ucsearchfilter4_textBox17_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter7_checkBox1_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter7_checkBox1_checked"])); }
            set { this["frmmain_ucsearchfilter7_checkBox1_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter7_textBox1_text {
            get { return ((string)(this["frmmain_ucsearchfilter7_textBox1_text"])); }
            set { this["frmmain_ucsearchfilter7_textBox1_text"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter7_checkBox4_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter7_checkBox4_checked"])); }
            set { this["frmmain_ucsearchfilter7_checkBox4_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string frmmain_ucsearchfilter7_comboBox1_selectedvalue {
            get { return ((string)(this["frmmain_ucsearchfilter7_comboBox1_selectedvalue"])); }
            set { this["frmmain_ucsearchfilter7_comboBox1_selectedvalue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter7_checkBox53_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter7_checkBox53_checked"])); }
            set { this["frmmain_ucsearchfilter7_checkBox53_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter7_numericupdown5_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter7_numericupdown5_value"])); }
            set { this["frmmain_ucsearchfilter7_numericupdown5_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool frmmain_ucsearchfilter7_checkBox54_checked {
            get { return ((bool)(this["frmmain_ucsearchfilter7_checkBox54_checked"])); }
            set { this["frmmain_ucsearchfilter7_checkBox54_checked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal frmmain_ucsearchfilter7_numericupdown6_value {
            get { return ((decimal)(this["frmmain_ucsearchfilter7_numericupdown6_value"])); }
            set { this["frmmain_ucsearchfilter7_numericupdown6_value"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_iswindowstatesave {
            get { return ((bool)(this["option_iswindowstatesave"])); }
            set { this["option_iswindowstatesave"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isversioncheck {
            get { return ((bool)(this["option_isversioncheck"])); }
            set { this["option_isversioncheck"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool option_ishistorysave {
            get { return ((bool)(this["option_ishistorysave"])); }
            set { this["option_ishistorysave"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchamazonjp {
            get { return ((bool)(this["option_isallsearchamazonjp"])); }
            set { this["option_isallsearchamazonjp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchyahoo {
            get { return ((bool)(this["option_isallsearchyahoo"])); }
            set { this["option_isallsearchyahoo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchyahooauction {
            get { return ((bool)(this["option_isallsearchyahooauction"])); }
            set { this["option_isallsearchyahooauction"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchrakuten {
            get { return ((bool)(this["option_isallsearchrakuten"])); }
            set { this["option_isallsearchrakuten"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchrakutenauction {
            get { return ((bool)(this["option_isallsearchrakutenauction"])); }
            set { this["option_isallsearchrakutenauction"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchfavorite {
            get { return ((bool)(this["option_isallsearchfavorite"])); }
            set { this["option_isallsearchfavorite"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_isallsearchhistory {
            get { return ((bool)(this["option_isallsearchhistory"])); }
            set { this["option_isallsearchhistory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int option_searchkeywordhistorynum {
            get { return ((int)(this["option_searchkeywordhistorynum"])); }
            set { this["option_searchkeywordhistorynum"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font option_categorytreefont {
            get { return ((global::System.Drawing.Font)(this["option_categorytreefont"])); }
            set { this["option_categorytreefont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WindowText")]
        public global::System.Drawing.Color option_categorytreeforecolor {
            get { return ((global::System.Drawing.Color)(this["option_categorytreeforecolor"])); }
            set { this["option_categorytreeforecolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Window")]
        public global::System.Drawing.Color option_categorytreebackcolor {
            get { return ((global::System.Drawing.Color)(this["option_categorytreebackcolor"])); }
            set { this["option_categorytreebackcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool option_categorytreefullrowselect {
            get { return ((bool)(this["option_categorytreefullrowselect"])); }
            set { this["option_categorytreefullrowselect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool option_categorytreehideselection {
            get { return ((bool)(this["option_categorytreehideselection"])); }
            set { this["option_categorytreehideselection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool option_categorytreeshowlines {
            get { return ((bool)(this["option_categorytreeshowlines"])); }
            set { this["option_categorytreeshowlines"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font option_filtertablepanelfont {
            get { return ((global::System.Drawing.Font)(this["option_filtertablepanelfont"])); }
            set { this["option_filtertablepanelfont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color option_filtertablepanelforecolor {
            get { return ((global::System.Drawing.Color)(this["option_filtertablepanelforecolor"])); }
            set { this["option_filtertablepanelforecolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public global::System.Drawing.Color option_filtertablepanelbackcolor {
            get { return ((global::System.Drawing.Color)(this["option_filtertablepanelbackcolor"])); }
            set { this["option_filtertablepanelbackcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font option_listdefaultcellstylefont {
            get { return ((global::System.Drawing.Font)(this["option_listdefaultcellstylefont"])); }
            set { this["option_listdefaultcellstylefont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color option_listdefaultcellstyleforecolor {
            get { return ((global::System.Drawing.Color)(this["option_listdefaultcellstyleforecolor"])); }
            set { this["option_listdefaultcellstyleforecolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Window")]
        public global::System.Drawing.Color option_listdefaultcellstylebackcolor {
            get { return ((global::System.Drawing.Color)(this["option_listdefaultcellstylebackcolor"])); }
            set { this["option_listdefaultcellstylebackcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HighlightText")]
        public global::System.Drawing.Color option_listdefaultcellstyleselectionforecolor {
            get { return ((global::System.Drawing.Color)(this["option_listdefaultcellstyleselectionforecolor"])); }
            set { this["option_listdefaultcellstyleselectionforecolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Highlight")]
        public global::System.Drawing.Color option_listdefaultcellstyleselectionbackcolor {
            get { return ((global::System.Drawing.Color)(this["option_listdefaultcellstyleselectionbackcolor"])); }
            set { this["option_listdefaultcellstyleselectionbackcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font option_listcolumnheadersdefaultcellstylefont {
            get { return ((global::System.Drawing.Font)(this["option_listcolumnheadersdefaultcellstylefont"])); }
            set { this["option_listcolumnheadersdefaultcellstylefont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlDarkDark")]
        public global::System.Drawing.Color option_listgridcolor {
            get { return ((global::System.Drawing.Color)(this["option_listgridcolor"])); }
            set { this["option_listgridcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AppWorkspace")]
        public global::System.Drawing.Color option_listbackgroundcolor {
            get { return ((global::System.Drawing.Color)(this["option_listbackgroundcolor"])); }
            set { this["option_listbackgroundcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int option_listrowtemplateheight {
            get { return ((int)(this["option_listrowtemplateheight"])); }
            set { this["option_listrowtemplateheight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font option_listotherfont {
            get { return ((global::System.Drawing.Font)(this["option_listotherfont"])); }
            set { this["option_listotherfont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ControlText")]
        public global::System.Drawing.Color option_listotherforecolor {
            get { return ((global::System.Drawing.Color)(this["option_listotherforecolor"])); }
            set { this["option_listotherforecolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Control")]
        public global::System.Drawing.Color option_listotherbackcolor {
            get { return ((global::System.Drawing.Color)(this["option_listotherbackcolor"])); }
            set { this["option_listotherbackcolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font option_headerfont {
            get { return ((global::System.Drawing.Font)(this["option_headerfont"])); }
            set { this["option_headerfont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color option_headerforecolor {
            get { return ((global::System.Drawing.Color)(this["option_headerforecolor"])); }
            set { this["option_headerforecolor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color option_headerbackcolor {
            get { return ((global::System.Drawing.Color)(this["option_headerbackcolor"])); }
            set { this["option_headerbackcolor"] = value; }
        }
    }
}
