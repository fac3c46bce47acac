using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace AppceleratorLayoutPropertiesMapper.My
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer()
        {
            
        }
    }
}
