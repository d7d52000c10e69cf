using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SalesShop.Tests
{
    // Reaches a form's designer fields and raises its controls' events as the program's own wiring does.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static IEnumerable<Type> Types(object form)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType) yield return t;
        }

        public static T Get<T>(object form, string name) =>
            (T)Types(form).Select(t => t.GetField(name, All)).First(f => f != null).GetValue(form);

        /// <summary>
        /// Raises an event of a control or component as the control itself does (its protected
        /// On{Event}), so that exactly the handlers its designer attached run, and none if unwired.
        /// </summary>
        public static void Raise(object sender, string evt, EventArgs e) =>
            Types(sender).SelectMany(t => t.GetMethods(All))
                .First(m => m.Name == "On" + evt && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(e))
                .Invoke(sender, new object[] { e });

        /// <summary>Presses a control of a form (button, icon, picture) by its field name.</summary>
        public static void Press(object form, string control) => Raise(Get<object>(form, control), "Click", EventArgs.Empty);

        /// <summary>Presses a key in a control of a form, as its KeyDown handlers see it.</summary>
        public static void Key(object form, string control, Keys key) => Raise(Get<object>(form, control), "KeyDown", new KeyEventArgs(key));

        /// <summary>
        /// Runs a job while answering every message box it shows with the box's default button
        /// (OK, Yes), as a person pressing Enter would; returns each box's caption and text.
        /// </summary>
        public static List<(string Caption, string Text)> Answering(Action job)
        {
            var seen = new List<(string, string)>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add((box.Text, (string)box.GetType().GetField("msgbox_text", All).GetValue(box)));
                    if (box.AcceptButton != null) box.AcceptButton.PerformClick(); else box.Close();
                }
            };
            timer.Start();
            try { job(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
