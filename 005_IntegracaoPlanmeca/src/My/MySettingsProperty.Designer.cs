namespace IntegracaoPlanmeca.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    static class MySettingsProperty
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::IntegracaoPlanmeca.My.MySettings Settings
        {
            get
            {
                return global::IntegracaoPlanmeca.My.MySettings.Default;
            }
        }
    }
}
