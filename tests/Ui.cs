/*
 * Lets a test answer forms that open while the code under test runs by hooking Application.Idle,
 * which also fires inside a modal dialog's message loop. WhenShown acts once on the first visible
 * form of type T. MsgBoxes answers message boxes until it is disposed. Each must be set up before
 * the click that opens the form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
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
                        // The handler refers to itself through h, which is why h starts as null,
                        // and it unhooks before act so that act runs only once.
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

    /// <summary>Answers every message box with Answer and keeps their texts.</summary>
    sealed class MsgBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        readonly EventHandler h;

        public MsgBoxes()
        {
            h = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Skipping a box that already has a result makes sure each box is recorded and
                    // answered once while it closes.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Answer;
                        return;
                    }
                }
            };
            Application.Idle += h;
        }

        public void Dispose()
        {
            Application.Idle -= h;
        }
    }
}
