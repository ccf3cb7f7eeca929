// Stands in for the utility library.
using System;
using System.ComponentModel;

namespace DevExpress.Utils {
    public static class Guard {
        public static void ArgumentNotNull(object value, string name) {
            if(value == null) {
                throw new ArgumentNullException(name);
            }
        }
    }
    public static class ContainerExtensions {
        public static void RemoveAll(this IContainer container) {
            IComponent[] components = new IComponent[container.Components.Count];
            container.Components.CopyTo(components, 0);
            foreach(IComponent component in components) {
                container.Remove(component);
            }
        }
    }
}
