/*
 * Hands out one shared Frm_About through MyProject.Forms.Frm_About. The getter keeps the last
 * instance and builds a new one only when none exists yet or the kept one has been disposed.
 */
namespace wellaLor.My
{
    // نمونه پیش فرض فرم ها (My.Forms در VB)
    internal static class MyProject
    {
        internal static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            private wellaLor.Frm_About m_Frm_About;

            public wellaLor.Frm_About Frm_About
            {
                get
                {
                    if (m_Frm_About == null || m_Frm_About.IsDisposed)
                        m_Frm_About = new wellaLor.Frm_About();
                    return m_Frm_About;
                }
            }
        }
    }
}
