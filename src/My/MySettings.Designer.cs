using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

namespace AppceleratorLayoutPropertiesMapper.My
{
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        [DebuggerNonUserCodeAttribute()]
        public MySettings()
        {
            
        }

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCodeAttribute()]
        [DefaultSettingValueAttribute(@"D:\Data\Works\projekte\Appcelerator\workspace2\SampleProject\Resources\tools\mapsource.txt")]
        public string SourcePath
        {
            get
            {
                return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["SourcePath"]);
            }
            set
            {
                this["SourcePath"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCodeAttribute()]
        [DefaultSettingValueAttribute(@"D:\Data\Works\projekte\Appcelerator\workspace2\SampleProject\Resources\tools\maptarget.txt")]
        public string OuputPath
        {
            get
            {
                return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["OuputPath"]);
            }
            set
            {
                this["OuputPath"] = value;
            }
        }
    }
}
