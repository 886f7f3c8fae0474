using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WTE.My.Resources
{
    [Microsoft.VisualBasic.HideModuleName()]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [StandardModule]
    internal sealed class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WTE.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap wsetitlelogo1
        {
            get
            {
                object obj = ResourceManager.GetObject("wsetitlelogo1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtm1
        {
            get
            {
                object obj = ResourceManager.GetObject("wtm1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtm11
        {
            get
            {
                object obj = ResourceManager.GetObject("wtm11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt1
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt10
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt11
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt12
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt13
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt13", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt14
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt14", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt15
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt15", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt16
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt17
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt17", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt18
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt18", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt18b
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt18b", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt19a
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt19a", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt19b
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt19b", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt2
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt20a
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt20a", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt20b
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt20b", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt21
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt22
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt22", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt23
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt23", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt24
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt25
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt25", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt26
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt26", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt27
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt27", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt28
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt28", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt29
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt29", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt29b
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt29b", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt3
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt30
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt30", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt31
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt31", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt32
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt33
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt33", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt34
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt34", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt35
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt35", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt36
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt36", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt4
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt5
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt6
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt7a
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt7a", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt7b
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt7b", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt7b1
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt7b1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt8
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wtt9
        {
            get
            {
                object obj = ResourceManager.GetObject("wtt9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
