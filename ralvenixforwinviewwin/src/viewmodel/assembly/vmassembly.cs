namespace ralvenix.forwin.view.win.viewmodel.assembly
{
    /// <summary>
    /// アセンブリの設定、情報取得を行うクラスです。
    /// </summary>
    public class vmassembly : vmobject
    {
        /// <summary>
        /// アセンブリ情報クラスです。
        /// </summary>
        private ralvenix.forwin.view.win.model.assembly.mdlassembly assembly;

        /// <summary>
        /// アセンブリ情報取得をコールドします。
        /// </summary>
        public string AssemblyTitle
        {
            get { return assembly.AssemblyTitle; }
        }
        /// <summary>
        /// アセンブリ情報取得をコールドします。
        /// </summary>
        public string AssemblyVersion
        {
            get { return assembly.AssemblyVersion; }
        }
        /// <summary>
        /// アセンブリ情報取得をコールドします。
        /// </summary>
        public string AssemblyDescription
        {
            get { return assembly.AssemblyDescription; }
        }
        /// <summary>
        /// アセンブリ情報取得をコールドします。
        /// </summary>
        public string AssemblyProduct
        {
            get { return assembly.AssemblyProduct; }
        }
        /// <summary>
        /// アセンブリ情報取得をコールドします。
        /// </summary>
        public string AssemblyCopyright
        {
            get { return assembly.AssemblyCopyright; }
        }
        /// <summary>
        /// アセンブリ情報取得をコールドします。
        /// </summary>
        public string AssemblyCompany
        {
            get { return assembly.AssemblyCompany; }
        }


        protected override void initmdl()
        {
            // A new model replaces any earlier one; this class keeps no copies, so every property
            // read goes to this model.
            assembly = new model.assembly.mdlassembly();
        }
    }
}
