// Stand-in for the .NET runtime's part in COM events: it makes the event provider for a component.
namespace Components
{
    using System;
    using System.Runtime.InteropServices;

    public static class EventProviders
    {
        /// <summary>
        /// Reads the ComEventInterface attribute of the event interface TEvent and makes the
        /// provider it names over the component, as the runtime does when a caller subscribes.
        /// </summary>
        public static TEvent Create<TEvent>(object component)
        {
            ComEventInterfaceAttribute attr = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent) Activator.CreateInstance(attr.EventProvider, component);
        }
    }
}
