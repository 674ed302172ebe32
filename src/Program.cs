/*
 * Starts the Windows Forms app on Form1 from My.MyProject.Forms, which hands out one reused
 * instance of each form and builds a new one when the old one is null or disposed.
 */
using System;
using System.Windows.Forms;

namespace FileReAID
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Running the shared instance means that code reaching My.MyProject.Forms.Form1 gets
            // the window that is on screen.
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}

namespace FileReAID.My
{
    // The default form instances, as Visual Basic's My.Forms keeps them.
    internal static class MyProject
    {
        internal static class Forms
        {
            private static Form1 m_Form1;
            private static about m_about;

            public static Form1 Form1
            {
                get
                {
                    // A closed form is disposed, so the next access builds a fresh one with its
                    // starting state.
                    if (m_Form1 == null || m_Form1.IsDisposed)
                        m_Form1 = new Form1();
                    return m_Form1;
                }
            }

            public static about about
            {
                get
                {
                    if (m_about == null || m_about.IsDisposed)
                        m_about = new about();
                    return m_about;
                }
            }
        }
    }
}
