using System.ComponentModel;
using System.Reflection;

namespace lanroVio;

/// <summary>
/// Mono's Binding (update mode OnValidation, the default of DataBindings.Add) handles its control's Validating after
/// the form's own handler, which the designer code hooked first, and sets e.Cancel back to false once it has stored the
/// value: a form's required-field or duplicate check is lost. Windows' Binding only ever sets it to true. Binding asks
/// the type description of its control for the control's events right after it hooks Validating; this provider of the
/// controls' descriptions then wraps each Binding handler of that event so that a cancel set before it stays set.
/// </summary>
internal sealed class BindingValidating : TypeDescriptionProvider
{
    // Mono's key of the Validating event in the control's event list; another runtime has no such field.
    private static readonly object ValidatingKey = typeof(Control).GetField("ValidatingEvent", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
    private static readonly PropertyInfo EventsProperty = typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);

    private BindingValidating(TypeDescriptionProvider parent) : base(parent) { }

    internal static void Install()
    {
        if (ValidatingKey != null)
            TypeDescriptor.AddProvider(new BindingValidating(TypeDescriptor.GetProvider(typeof(Control))), typeof(Control));
    }

    public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
    {
        ICustomTypeDescriptor descriptor = base.GetTypeDescriptor(objectType, instance);
        return instance is Control control ? new Descriptor(descriptor, control) : descriptor;
    }

    private sealed class Descriptor(ICustomTypeDescriptor parent, Control control) : CustomTypeDescriptor(parent)
    {
        public override EventDescriptorCollection GetEvents()
        {
            KeepCancel(control);
            return base.GetEvents();
        }

        public override EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            KeepCancel(control);
            return base.GetEvents(attributes);
        }
    }

    private static void KeepCancel(Control control)
    {
        if (((EventHandlerList)EventsProperty.GetValue(control))[ValidatingKey] is not CancelEventHandler handlers) return;
        foreach (CancelEventHandler handler in handlers.GetInvocationList().Cast<CancelEventHandler>().Where(h => h.Target is Binding))
        {
            control.Validating -= handler;
            control.Validating += (sender, e) =>
            {
                bool cancel = e.Cancel;
                handler(sender, e);
                e.Cancel |= cancel;
            };
        }
    }
}
