using System.ComponentModel;
using System.Reflection;

namespace gnCommonControls
{
    /// <summary>
    /// Runs a control's Validating handlers one by one, so a Cancel that one sets stays set: under Mono a data binding
    /// of the control (added after the form's own handler) sets Cancel back to false once it writes its value, where
    /// .NET leaves it. Where the runtime keeps its events otherwise, the control raises the event as usual.
    /// </summary>
    internal static class ValidatingHandlers
    {
        private static readonly object Key = typeof(Control).GetField("ValidatingEvent", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
        private static readonly PropertyInfo EventsProperty = typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);

        public static bool Run(Control c, CancelEventArgs e)
        {
            if (Key == null || !(((EventHandlerList)EventsProperty.GetValue(c))[Key] is CancelEventHandler handlers))
                return false;
            bool cancel = e.Cancel;
            foreach (CancelEventHandler h in handlers.GetInvocationList())
            {
                h(c, e);
                cancel |= e.Cancel;
                e.Cancel = cancel;
            }
            return true;
        }
    }
}
