using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>What a person does to a form: find its controls by name, hover, click.</summary>
    public static class Forms
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Raises the control's own event (MouseEnter, MouseLeave, Click, ...) as a mouse would.</summary>
        public static void Raise(Control control, string eventName, EventArgs e = null)
        {
            control.GetType().GetMethod("On" + eventName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e ?? EventArgs.Empty });
        }
    }
}
