using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MES_JALTETOR_Z200.Tests
{
    /// <summary>
    /// Drives the controls as a user would: on one STA thread, through their own protected
    /// event raisers, with modal dialogs answered from a timer on that thread.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "the UI thread did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Shows the control on a form of its own and lets it lay out.</summary>
        public static Form Show(Control control, int width = 600, int height = 400)
        {
            var form = new Form { Width = width, Height = height };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Answers the next visible form of exactly type T once it is open.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(form => form.GetType() == typeof(T), form => answer((T)form));
        }

        /// <summary>Answers the next visible form that matches, such as a message box by its caption.</summary>
        public static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Stop();
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>A private field of the control, such as an inner picture box.</summary>
        public static T Part<T>(object owner, string name)
        {
            FieldInfo field = null;
            for (Type type = owner.GetType(); field == null; type = type.BaseType)
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)field.GetValue(owner);
        }

        /// <summary>Raises a control's event the way Windows Forms does, through its On* method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        public static void Click(Control control, int x, int y)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            Raise(control, "OnMouseDown", args);
            Raise(control, "OnMouseUp", args);
            Raise(control, "OnClick", args);
            Raise(control, "OnMouseClick", args);
        }
    }
}
