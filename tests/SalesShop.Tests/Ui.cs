using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SalesShop.Tests
{
    // Reaches a form's designer fields and handlers as the program's own wiring does.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, All).GetValue(form);

        public static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);

        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);
    }
}
