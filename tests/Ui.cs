using System;
using System.Windows.Forms;

namespace PharMS.Tests
{
    /// <summary>
    /// Answers a modal dialog that the code under test opens: once a form of type T is shown,
    /// act runs on it.
    /// </summary>
    static class Ui
    {
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T t && t.Visible)
                    {
                        Application.Idle -= h;
                        act(t);
                        return;
                    }
                }
            };
            Application.Idle += h;
        }

        public static void Click(Form f, string button)
        {
            ((Button)f.Controls.Find(button, true)[0]).PerformClick();
        }
    }
}
