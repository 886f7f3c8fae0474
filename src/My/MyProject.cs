using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WTE.My
{
    /// <summary>
    /// The program's application: Form1 is the main form and Form8 the splash screen.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            // Every launch runs on its own, and a second launch is not passed to the first.
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            // Closing Form1 ends the program even while other forms are still open.
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        protected override void OnCreateMainForm()
        {
            // The main window is the shared default instance, so MyProject.Forms.Form1 elsewhere
            // reaches this same window.
            MainForm = MyProject.Forms.Form1;
        }

        protected override void OnCreateSplashScreen()
        {
            SplashScreen = new Form8();
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }
    }

    [StandardModule]
    [Microsoft.VisualBasic.HideModuleName]
    internal static class MyProject
    {
        private static MyApplication m_Application;
        private static MyForms m_Forms;

        internal static MyApplication Application
        {
            get { return m_Application ?? (m_Application = new MyApplication()); }
        }

        internal static MyForms Forms
        {
            get { return m_Forms ?? (m_Forms = new MyForms()); }
        }

        /// <summary>
        /// One default instance of each form, made on first use and made anew once the last one
        /// was closed and disposed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            private Form1 m_Form1;
            private Form2 m_Form2;
            private Form3 m_Form3;
            private Form5 m_Form5;
            private Form7 m_Form7;

            /// <summary>
            /// The getter stores what Create returns, so every access yields the same instance
            /// until that one is disposed.
            /// </summary>
            public Form1 Form1 { get { return m_Form1 = Create(m_Form1); } set { m_Form1 = value; } }
            public Form2 Form2 { get { return m_Form2 = Create(m_Form2); } set { m_Form2 = value; } }
            public Form3 Form3 { get { return m_Form3 = Create(m_Form3); } set { m_Form3 = value; } }
            public Form5 Form5 { get { return m_Form5 = Create(m_Form5); } set { m_Form5 = value; } }
            public Form7 Form7 { get { return m_Form7 = Create(m_Form7); } set { m_Form7 = value; } }

            private static T Create<T>(T instance) where T : Form, new()
            {
                // A disposed form, such as one shown modelessly and then closed, is replaced by a
                // new instance, while a merely hidden form is kept.
                return instance == null || instance.IsDisposed ? new T() : instance;
            }
        }
    }
}
