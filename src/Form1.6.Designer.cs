#pragma warning disable 1591

namespace WTE
{
    partial class Form1 : global::System.Windows.Forms.Form
    {
    }
}

#pragma warning restore 1591
